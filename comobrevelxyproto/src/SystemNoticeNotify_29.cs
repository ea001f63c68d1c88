/*
 * Bundles player info, a list of item ids and a day count with a nested SystemNotify for
 * protobuf-net. Unlike the other notices here that carry player info, this one puts it at tag 2,
 * ahead of the item data.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice about a player who obtained items over a number of days.
	/// The SystemNotify part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_29")]
	public class SystemNoticeNotify_29 : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_29 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_29", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_29
		{
			get { return _parentSystemNoticeNotify_29; }
			set { _parentSystemNoticeNotify_29 = value; }
		}
		private com.obrevel.xy.proto.PlayerInfoNotify _playerInfo = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.PlayerInfoNotify playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		/// <summary>
		/// Readonly and never null. There is no setter, so callers fill it in place, and
		/// deserializing into an instance with entries appends to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemIds = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Not packed, so each id is written with its own tag 3. An empty list sends nothing and
		/// reads back empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"itemIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemIds
		{
			get { return _itemIds; }
		}
		/// <summary>
		/// Zero is the default and is not sent. Nothing links days to the number of item ids.
		/// </summary>
		private int _days = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int days
		{
			get { return _days; }
			set { _days = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
