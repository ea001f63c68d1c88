/*
 * Two-int message pairing mallItemId as field 1 with residueNum as field 2, both varint-encoded
 * and optional.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="MallItemUpdateNotify")]
	public class MallItemUpdateNotify : global::ProtoBuf.IExtensible
	{
		private int _mallItemId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="mallItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mallItemId
		{
			get { return _mallItemId; }
			set { _mallItemId = value; }
		}

		private int _residueNum = default(int);
		/// <summary>
		/// residueNum 0 is omitted on the wire and read back as 0, so a receiver cannot distinguish
		/// a zero count from an unset one. For example, mallItemId 7 with residueNum 0 encodes as
		/// just 0x08 0x07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="residueNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int residueNum
		{
			get { return _residueNum; }
			set { _residueNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
