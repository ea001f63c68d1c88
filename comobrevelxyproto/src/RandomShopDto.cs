/*
 * Groups an id, an int counter, a repeated list of RandomShopItemDto entries and a nested
 * GeneralResponse into one protobuf-net message. The nested response sits at field 4, after the
 * list. Decoders match fields by number, so the order of members in the class does not affect
 * reading.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomShopDto")]
	public class RandomShopDto : global::ProtoBuf.IExtensible
	{
		public RandomShopDto() {}
		
		private int _shopId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int shopId
		{
			get { return _shopId; }
			set { _shopId = value; }
		}
		private int _refreshRemainTime = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refreshRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int refreshRemainTime
		{
			get { return _refreshRemainTime; }
			set { _refreshRemainTime = value; }
		}
		/// <summary>
		/// Read-only list created up front. protobuf-net adds decoded entries to it, appending when
		/// an instance is reused, and writes each entry as its own field-3 record. An empty list
		/// adds no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.RandomShopItemDto> _items = new global::System.Collections.Generic.List<com.obrevel.xy.proto.RandomShopItemDto>();
		[global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.RandomShopItemDto> items
		{
			get { return _items; }
		}
		
		/// <summary>
		/// Null unless it is set or present in the decoded data, so readers must check it before
		/// use.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentRandomShopDto = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"parentRandomShopDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.GeneralResponse parentRandomShopDto
		{
			get { return _parentRandomShopDto; }
			set { _parentRandomShopDto = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
