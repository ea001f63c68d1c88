/*
 * Declares the SuccessResponse message for protobuf-net: one optional nested message, plus a store
 * for fields this class does not declare.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Answer to a request that succeeded with no data. The GeneralResponse part is nested in
	/// field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuccessResponse")]
	public class SuccessResponse : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentSuccessResponse = null;
		/// <summary>
		/// Null matches the DefaultValue and is not written; after reading a message without field
		/// 1 the property stays null, so check it before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSuccessResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentSuccessResponse
		{
			get { return _parentSuccessResponse; }
			set { _parentSuccessResponse = value; }
		}
		/// <summary>
		/// Filled by protobuf-net with fields whose numbers are not declared here, so writing the
		/// object out again keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
