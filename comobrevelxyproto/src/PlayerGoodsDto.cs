/*
 * Holds one goods record as a protobuf-net message in which each property maps to a fixed tag from
 * 1 to 5, and the contained items are nested ItemDto messages. Scalars equal to their default are
 * left off the wire, so the receiver sees 0 or an empty string for them.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Goods held by the player: the items inside, their receive status and time left.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGoodsDto")]
	public class PlayerGoodsDto : global::ProtoBuf.IExtensible
	{
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _receiveStatus = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"receiveStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int receiveStatus
		{
			get { return _receiveStatus; }
			set { _receiveStatus = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so decoding appends the ItemDto entries into
		/// this instance, and callers edit it in place rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.ItemDto> _items = new global::System.Collections.Generic.List<com.obrevel.xy.proto.ItemDto>();
		[global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.ItemDto> items
		{
			get { return _items; }
		}
		private long _remainTime = default(long);
		/// <summary>
		/// TwosComplement writes the long as a plain varint, so a negative remainTime costs ten
		/// bytes on the wire while small positive values stay short.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		private int _goodsId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goodsId
		{
			get { return _goodsId; }
			set { _goodsId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
