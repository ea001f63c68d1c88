/*
 * Holds one key and one value, each a GameObjectTypedMessage sub-message in tags 1 and 2, with a
 * store for unknown fields. Nothing here checks that key is set or that keys are unique across
 * entries.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// One dictionary entry: key and value, each as a typed message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MapObjectMessage")]
	public class MapObjectMessage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// key and value start null. A null one writes no tag and reads back as null, so either may
		/// be missing after reading.
		/// </summary>
		private com.obrevel.xy.proto.GameObjectTypedMessage _key = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameObjectTypedMessage key
		{
			get { return _key; }
			set { _key = value; }
		}
		/// <summary>
		/// Inside this setter, value is the setter's implicit parameter rather than the property of
		/// the same name, so the assignment stores the incoming value.
		/// </summary>
		private com.obrevel.xy.proto.GameObjectTypedMessage _value = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameObjectTypedMessage value
		{
			get { return _value; }
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
