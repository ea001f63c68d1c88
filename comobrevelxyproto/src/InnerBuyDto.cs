/*
 * Protobuf-net message wrapping a repeated field 1 of InnerBuyNotify entries. Fields it does not
 * recognize are kept in the extension object so they survive re-serialization.
 */
namespace com.obrevel.xy.proto {
	[global::ProtoBuf.ProtoContract(Name="InnerBuyDto")]
	[global::System.Serializable]
	public class InnerBuyDto : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;
		public InnerBuyDto() {}
		
		private readonly global::System.Collections.Generic.List<InnerBuyNotify> _list = new global::System.Collections.Generic.List<InnerBuyNotify>();
		[global::ProtoBuf.ProtoMember(1, Name="list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<InnerBuyNotify> list {
			get { return _list; }
		}
		
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
