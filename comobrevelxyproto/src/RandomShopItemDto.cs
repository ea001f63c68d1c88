/*
 * Holds two ints, a shop item id and a remaining count, as protobuf-net fields 1 and 2.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomShopItemDto")]
	public class RandomShopItemDto : global::ProtoBuf.IExtensible
	{
		public RandomShopItemDto() {}
		
		private int _shopItemId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shopItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int shopItemId
		{
			get { return _shopItemId; }
			set { _shopItemId = value; }
		}
		/// <summary>
		/// Negative values are stored as given and cost ten bytes on the varint path. Zero is
		/// omitted.
		/// </summary>
		private int _remainBuyTimes = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int remainBuyTimes
		{
			get { return _remainBuyTimes; }
			set { _remainBuyTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
