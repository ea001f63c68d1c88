namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A number effect shown on a battle target. No field of it is read yet; unread fields are
	/// kept in the extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NumberEffectDto")]
	public class NumberEffectDto : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
