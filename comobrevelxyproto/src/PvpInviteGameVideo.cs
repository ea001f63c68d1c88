/*
 * Wraps a single nested PvpGameVideo message at field 1. It adds no fields of its own beyond
 * unknown-field storage.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpInviteGameVideo")]
	public class PvpInviteGameVideo : global::ProtoBuf.IExtensible
	{
		public PvpInviteGameVideo() {}
		
		/// <summary>
		/// Held by composition, not inheritance. When it is null and no unknown fields are stored,
		/// the encoded message is zero bytes long and decodes back to an instance whose member is
		/// null.
		/// </summary>
		private com.obrevel.xy.proto.PvpGameVideo _parentPvpInviteGameVideo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPvpInviteGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.PvpGameVideo parentPvpInviteGameVideo
		{
			get { return _parentPvpInviteGameVideo; }
			set { _parentPvpInviteGameVideo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
