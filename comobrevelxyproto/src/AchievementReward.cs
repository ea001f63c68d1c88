/*
 * This is a protobuf-net contract for one reward row. The fields are numbered as in the
 * ProtoMember attributes, and defaults (0, "") are omitted on the wire. A reward names its item
 * both by codeKey and by codeId.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static achievement shop entry: the points it costs and the item code it grants.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementReward")]
	public class AchievementReward : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// This is the cost in achievement points, read as 0 when absent.
		/// </summary>
		private int _points = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int points
		{
			get { return _points; }
			set { _points = value; }
		}
		/// <summary>
		/// An empty string stands for an absent field, since "" is its DefaultValue.
		/// </summary>
		private string _codeKey = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"codeKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string codeKey
		{
			get { return _codeKey; }
			set { _codeKey = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Field 5 comes after name, so field order differs from the reading order of the
		/// properties.
		/// </summary>
		private int _codeId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"codeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int codeId
		{
			get { return _codeId; }
			set { _codeId = value; }
		}
		/// <summary>
		/// Keeps fields unknown to this contract.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
