namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Progress of the player's cycle missions. No field of it is read yet; unread fields are
	/// kept in the extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycleMissionProgressNotify")]
	public class CycleMissionProgressNotify : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
