/*
 * Carries only a PvpGameVideo nested as field 1, so its bytes are that video's encoding behind key
 * 0x0A and a length prefix.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CrossPvpGameVideo")]
	public class CrossPvpGameVideo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default, and a null value is not written, which leaves a zero-byte message.
		/// </summary>
		private com.obrevel.xy.proto.PvpGameVideo _parentCrossPvpGameVideo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentCrossPvpGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.PvpGameVideo))]
		public com.obrevel.xy.proto.PvpGameVideo parentCrossPvpGameVideo
		{
			get { return _parentCrossPvpGameVideo; }
			set { _parentCrossPvpGameVideo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
