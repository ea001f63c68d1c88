/*
 * Protobuf-net message with the SystemNotify data nested in field 1, a PlayerInfoNotify in field 2
 * and an item id in field 3. Readers match fields by these tag numbers, not by member order, so
 * changing a number breaks the reader on the other side of the wire.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice about a player who obtained an item.
	/// The SystemNotify part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_30")]
	public class SystemNoticeNotify_30 : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_30 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_30", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_30
		{
			get { return _parentSystemNoticeNotify_30; }
			set { _parentSystemNoticeNotify_30 = value; }
		}
		private com.obrevel.xy.proto.PlayerInfoNotify _playerInfo = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.PlayerInfoNotify playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		private int _itemId = default(int);
		/// <summary>
		/// TwosComplement writes itemId as a plain varint, so 150 goes out as key 0x18 then 0x96
		/// 0x01. A value of 0 is skipped under the DefaultValue rule, and any negative id takes ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
