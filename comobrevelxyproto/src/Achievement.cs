/*
 * This is a protobuf-net contract for one achievement's static data. Each property maps to the
 * numbered field in its ProtoMember attribute. Values equal to their DefaultValue (0 or "") are
 * left out when written and come back as those defaults.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static achievement entry: name, description, points and the logic that checks it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Achievement")]
	public class Achievement : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Encoded as a plain varint.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Starts as "", so an unset name reads as an empty string, not null.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _desc = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private int _points = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int points
		{
			get { return _points; }
			set { _points = value; }
		}
		/// <summary>
		/// Together with param, this selects and parameterises the check; 0 for both when the
		/// fields are absent.
		/// </summary>
		private int _logicId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int logicId
		{
			get { return _logicId; }
			set { _logicId = value; }
		}
		private int _param = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param
		{
			get { return _param; }
			set { _param = value; }
		}
		/// <summary>
		/// Keeps fields that this contract does not know, created only on request.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
