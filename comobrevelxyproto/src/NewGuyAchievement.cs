/*
 * Holds one achievement row, an id, a name string and an item config id in tags 1 to 3, with a
 * store for unknown fields. Like GradeReward, it names an item by its config id alone, with no
 * count.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static newcomer achievement: name and the item it rewards.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewGuyAchievement")]
	public class NewGuyAchievement : global::ProtoBuf.IExtensible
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
		/// name starts as "". An empty or null name is not written, and a row read without tag 2
		/// gets "".
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// itemConfigId 0 is skipped on write and reads back as 0, so a row with item 0 looks the
		/// same as a row that names no item.
		/// </summary>
		private int _itemConfigId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemConfigId
		{
			get { return _itemConfigId; }
			set { _itemConfigId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
