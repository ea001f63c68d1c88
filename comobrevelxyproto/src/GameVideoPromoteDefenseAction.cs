/*
 * Wraps a GameVideoStateAction under tag 1 as a protobuf-net message with no further fields, so
 * all its data lives in that nested message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoPromoteDefenseAction")]
	public class GameVideoPromoteDefenseAction : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default. When unset, no tag 1 bytes are written and decoding gives null back.
		/// </summary>
		private com.obrevel.xy.proto.GameVideoStateAction _parentGameVideoPromoteDefenseAction = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameVideoPromoteDefenseAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoStateAction parentGameVideoPromoteDefenseAction
		{
			get { return _parentGameVideoPromoteDefenseAction; }
			set { _parentGameVideoPromoteDefenseAction = value; }
		}

		/// <summary>
		/// The extension store keeps unknown tags from decoding so they can be re-encoded.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
