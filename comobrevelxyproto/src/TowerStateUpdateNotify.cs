/*
 * Sends a tower id together with one boolean flag, which protobuf-net serializes as varints in
 * tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerStateUpdateNotify")]
	public class TowerStateUpdateNotify : global::ProtoBuf.IExtensible
	{
		private bool _goldExec;
		private int _towerId;
		/// <summary>
		/// A bool is written as a varint: true becomes the key 0x08 followed by 0x01, while false
		/// matches the DefaultValue and is left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goldExec", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool goldExec
		{
			get { return _goldExec; }
			set { _goldExec = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"towerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int towerId
		{
			get { return _towerId; }
			set { _towerId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
