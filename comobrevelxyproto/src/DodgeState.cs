/*
 * Wraps a GameVideoTargetState as its only member, tag 1, and adds no fields of its own. When that
 * member is null the message encodes to zero bytes, apart from any unknown fields kept by the
 * extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DodgeState")]
	public class DodgeState : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GameVideoTargetState _parentDodgeState = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentDodgeState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoTargetState parentDodgeState
		{
			get { return _parentDodgeState; }
			set { _parentDodgeState = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
