/*
 * Encodes a failed flee as a protobuf-net message made of a nested GameVideoAction under tag 1 and
 * a GameVideoActionTrigger under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoFleeFailedAction")]
	public class GameVideoFleeFailedAction : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both nested members default to null and are written only when set. An instance with
		/// neither set encodes to zero bytes plus any unknown fields.
		/// </summary>
		private com.obrevel.xy.proto.GameVideoAction _parentGameVideoFleeFailedAction = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameVideoFleeFailedAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoAction parentGameVideoFleeFailedAction
		{
			get { return _parentGameVideoFleeFailedAction; }
			set { _parentGameVideoFleeFailedAction = value; }
		}

		private com.obrevel.xy.proto.GameVideoActionTrigger _trigger = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoActionTrigger trigger
		{
			get { return _trigger; }
			set { _trigger = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
