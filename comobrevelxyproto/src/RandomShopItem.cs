/*
 * Extends a nested ShopItem message with an int rate, an int limit and a flag, as protobuf-net
 * fields 1 to 4.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomShopItem")]
	public class RandomShopItem : global::ProtoBuf.IExtensible
	{
		public RandomShopItem() {}
		
		/// <summary>
		/// The ShopItem is embedded as a sub-message at field 1 and may be null. Its values are not
		/// copied into this class.
		/// </summary>
		private com.obrevel.xy.proto.ShopItem _parentRandomShopItem = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentRandomShopItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.ShopItem parentRandomShopItem
		{
			get { return _parentRandomShopItem; }
			set { _parentRandomShopItem = value; }
		}
		/// <summary>
		/// Any int is accepted, including zero and negatives. Nothing in this class bounds or
		/// normalises it.
		/// </summary>
		private int _rate = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rate
		{
			get { return _rate; }
			set { _rate = value; }
		}
		private int _maxBuyTimes = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int maxBuyTimes
		{
			get { return _maxBuyTimes; }
			set { _maxBuyTimes = value; }
		}
		/// <summary>
		/// False is the default and is skipped, so only true values add bytes.
		/// </summary>
		private bool _valueable = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"valueable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool valueable
		{
			get { return _valueable; }
			set { _valueable = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
