/*
 * Carries only a PlayerGameReport nested as field 1, so its wire form is that report's bytes
 * behind key 0x0A and a length prefix.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CrossPlayerGameReport")]
	public class CrossPlayerGameReport : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stays null until set or read, and a null value is not written, which leaves a zero-byte
		/// message.
		/// </summary>
		private com.obrevel.xy.proto.PlayerGameReport _parentCrossPlayerGameReport = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentCrossPlayerGameReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.PlayerGameReport))]
		public com.obrevel.xy.proto.PlayerGameReport parentCrossPlayerGameReport
		{
			get { return _parentCrossPlayerGameReport; }
			set { _parentCrossPlayerGameReport = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
