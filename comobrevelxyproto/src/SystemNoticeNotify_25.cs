/*
 * Notice that nests a SystemNotify as field 1 and a PlayerInfoNotify as field 2, then adds the
 * ints petId and cultivationId. Its first three tags and types match SystemNoticeNotify_26, which
 * lacks only cultivationId. Bytes written by _26 therefore decode into this type with
 * cultivationId left at 0.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SystemNoticeNotify_25")]
	public class SystemNoticeNotify_25 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The SystemNotify base is a length-delimited nested message under key 0x0A, and null
		/// omits it.
		/// </summary>
		private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_25 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentSystemNoticeNotify_25", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.SystemNotify))]
		public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_25
		{
			get { return _parentSystemNoticeNotify_25; }
			set { _parentSystemNoticeNotify_25 = value; }
		}

		private com.obrevel.xy.proto.PlayerInfoNotify _playerInfo = null;
		/// <summary>
		/// Nested under key 0x12. Readers must allow for null, since an absent field leaves it
		/// unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.PlayerInfoNotify))]
		public com.obrevel.xy.proto.PlayerInfoNotify playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}

		private int _petId = default(int);
		/// <summary>
		/// petId 0 is not written, and petId 12 encodes as 0x18 0x0C.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int petId
		{
			get { return _petId; }
			set { _petId = value; }
		}

		private int _cultivationId = default(int);
		/// <summary>
		/// Field 4 with key 0x20, and 0 is not sent, so a reader cannot tell an unset cultivationId
		/// from a zero one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="cultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cultivationId
		{
			get { return _cultivationId; }
			set { _cultivationId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
