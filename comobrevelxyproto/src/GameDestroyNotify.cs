using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// No fields, so it serializes to zero bytes, and the message type alone carries the meaning.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GameDestroyNotify")]
	public class GameDestroyNotify : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
