/*
 * Nests a GameVideoStateAction as its sole member under tag 1, with no fields of its own, as a
 * protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoBuffAction")]
	public class GameVideoBuffAction : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GameVideoStateAction _parentGameVideoBuffAction = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameVideoBuffAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoStateAction parentGameVideoBuffAction
		{
			get { return _parentGameVideoBuffAction; }
			set { _parentGameVideoBuffAction = value; }
		}

		/// <summary>
		/// Unknown tags met while decoding are kept here and written back on re-encode. The store
		/// is created lazily, only when asked for with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
