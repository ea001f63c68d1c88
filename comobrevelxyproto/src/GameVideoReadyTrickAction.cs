/*
 * Nests a GameVideoStateAction under tag 1 and declares nothing else. It has the same shape as the
 * buff, apply-item and promote-defense actions.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoReadyTrickAction")]
	public class GameVideoReadyTrickAction : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default and skipped on write, so an empty instance encodes to zero bytes apart
		/// from unknown fields.
		/// </summary>
		private com.obrevel.xy.proto.GameVideoStateAction _parentGameVideoReadyTrickAction = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameVideoReadyTrickAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoStateAction parentGameVideoReadyTrickAction
		{
			get { return _parentGameVideoReadyTrickAction; }
			set { _parentGameVideoReadyTrickAction = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
