/*
 * Carries a nested GameVideoAction under tag 1 and nothing else. DrawResult and GameReport in turn
 * nest this message as their own tag 1 field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoResult")]
	public class GameVideoResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Left null unless set. The nested action, with its target-state list, is written only
		/// when present.
		/// </summary>
		private com.obrevel.xy.proto.GameVideoAction _parentGameVideoResult = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameVideoResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoAction parentGameVideoResult
		{
			get { return _parentGameVideoResult; }
			set { _parentGameVideoResult = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
