/*
 * Forms a protobuf-net message whose only field is a list of GameObjectTypedMessage target-state
 * entries. The catch-pet, flee-failed and result messages nest it as their tag 1 field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoAction")]
	public class GameVideoAction : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly and getter-only, so decoding fills this same list. An empty list encodes to
		/// nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage> _allTargetState = new global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage>();
		[global::ProtoBuf.ProtoMember(1, Name=@"allTargetState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage> allTargetState
		{
			get { return _allTargetState; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
