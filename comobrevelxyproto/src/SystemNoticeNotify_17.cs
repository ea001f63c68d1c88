/*
 * Carries an item id, a props id and player info beside a nested SystemNotify. Protobuf-net
 * serializes them through fixed tags 1 to 4, and the accessors contain no logic.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice about a player who obtained an item through a props.
	/// The SystemNotify part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_17")]
	public class SystemNoticeNotify_17 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null unless assigned or read. The serializer leaves out a null reference, so both ends
		/// must treat a missing common part as possible.
		/// </summary>
		private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_17 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_17", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_17
		{
			get { return _parentSystemNoticeNotify_17; }
			set { _parentSystemNoticeNotify_17 = value; }
		}
		/// <summary>
		/// Both ids use two's-complement varints, so ids up to 127 fit in one byte. Zero is omitted
		/// as the default.
		/// </summary>
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		private int _propId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"propId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int propId
		{
			get { return _propId; }
			set { _propId = value; }
		}
		private com.obrevel.xy.proto.PlayerInfoNotify _playerInfo = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.PlayerInfoNotify playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		/// <summary>
		/// Collects fields with tags other than 1 to 4 so they survive a read and re-write. It is
		/// only allocated when protobuf-net calls with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
