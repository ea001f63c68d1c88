/*
 * Holds a reward row as three optional fields in tags 1 to 3: an id, an item config id and a
 * reward text, plus a store for undeclared fields. Each field equal to its default is skipped when
 * written.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static reward granted on reaching a grade.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GradeReward")]
	public class GradeReward : global::ProtoBuf.IExtensible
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
		/// itemConfigId is a bare int rather than an ItemDto, so the row carries no count. A value
		/// of 0 is not sent and reads back as 0.
		/// </summary>
		private int _itemConfigId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemConfigId
		{
			get { return _itemConfigId; }
			set { _itemConfigId = value; }
		}
		/// <summary>
		/// rewardDesc starts as the empty string, so reading a message without tag 3 yields ""
		/// rather than null.
		/// </summary>
		private string _rewardDesc = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rewardDesc
		{
			get { return _rewardDesc; }
			set { _rewardDesc = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
