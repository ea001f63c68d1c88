/*
 * Wraps a GameVideoStateAction under tag 1 and adds no fields. With that member null, encoding
 * writes only the unknown fields held in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoApplyItemAction")]
	public class GameVideoApplyItemAction : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null is the default and is skipped on write. Decoding a message without tag 1 leaves it
		/// null, so callers get null back.
		/// </summary>
		private com.obrevel.xy.proto.GameVideoStateAction _parentGameVideoApplyItemAction = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameVideoApplyItemAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoStateAction parentGameVideoApplyItemAction
		{
			get { return _parentGameVideoApplyItemAction; }
			set { _parentGameVideoApplyItemAction = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
