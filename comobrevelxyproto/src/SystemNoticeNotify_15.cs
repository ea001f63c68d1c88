/*
 * Wraps a single nested SystemNotify message for protobuf-net and declares no other fields.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_15")]
	public class SystemNoticeNotify_15 : global::ProtoBuf.IExtensible
	{
		public SystemNoticeNotify_15() {}
		
		/// <summary>
		/// When this is null, only unknown fields, if any, are written. Otherwise the SystemNotify
		/// is encoded as a length-prefixed sub-message under field 1.
		/// </summary>
		private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_15 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_15", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_15
		{
			get { return _parentSystemNoticeNotify_15; }
			set { _parentSystemNoticeNotify_15 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
