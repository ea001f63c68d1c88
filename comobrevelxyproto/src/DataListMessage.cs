/*
 * Combines a nested GeneralResponse in field 1 with repeated GameObjectTypedMessage entries in
 * field 2.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A list of messages of any class, the wire form of DataList. The GeneralResponse part is
	/// nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DataListMessage")]
	public class DataListMessage : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentDataListMessage = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentDataListMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentDataListMessage
		{
			get { return _parentDataListMessage; }
			set { _parentDataListMessage = value; }
		}
		/// <summary>
		/// Each item is decoded only as a GameObjectTypedMessage; no conversion to a concrete class
		/// happens in this class. The list is never null, is filled in place and keeps wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage> _items = new global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage>();
		[global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage> items
		{
			get { return _items; }
		}
		/// <summary>
		/// protobuf-net keeps any unknown fields found while decoding in this store, so serializing
		/// the message again writes them back.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
