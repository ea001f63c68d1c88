/*
 * Wraps a bare list of string ids as a protobuf-net message with no other fields.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Ids of the player's goods that have expired.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGoodsExpiredNotify")]
	public class PlayerGoodsExpiredNotify : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly and always non-null; decoding adds each id read under tag 1 in stream order, so
		/// an empty notice yields an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _ids = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name=@"ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> ids
		{
			get { return _ids; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
