/*
 * Single-field message whose int seconds travels as varint field 1.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DisableTalkNotify")]
	public class DisableTalkNotify : global::ProtoBuf.IExtensible
	{
		private int _seconds = default(int);
		/// <summary>
		/// A value of 0 is not written, so the message then encodes to zero bytes and arrives with
		/// seconds still 0. A value of 60 encodes as 0x08 0x3C, and negatives take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seconds
		{
			get { return _seconds; }
			set { _seconds = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
