/*
 * Maps a goods id, a varint in tag 1, to a description string in tag 2, with a store that keeps
 * fields this class does not declare. An id of 0 and an empty description are not written,
 * matching their DefaultValue attributes.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static goods entry: id and description.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Goods")]
	public class Goods : global::ProtoBuf.IExtensible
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
		/// A null description is also skipped on write. When tag 2 is absent, it reads back as the
		/// empty-string initializer.
		/// </summary>
		private string _description = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
