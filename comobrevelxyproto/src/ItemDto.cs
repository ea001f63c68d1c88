/*
 * Pairs an item id with an item count, both varint ints in tags 1 and 2, with a store for unknown
 * fields.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// An item id with a count.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemDto")]
	public class ItemDto : global::ProtoBuf.IExtensible
	{
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		/// <summary>
		/// A count of 0 is not written, so itemId 7 with itemCount 0 goes out as tag 1 only and
		/// reads back with count 0. A negative count is not rejected and costs ten bytes.
		/// </summary>
		private int _itemCount = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemCount
		{
			get { return _itemCount; }
			set { _itemCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
