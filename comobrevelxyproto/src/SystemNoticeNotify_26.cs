/*
 * Notice with a nested SystemNotify as field 1, a nested PlayerInfoNotify as field 2 and an int
 * petId as field 3. Its tags match the first three of SystemNoticeNotify_25, so a _25 message read
 * as this type keeps cultivationId in the extension storage and writes it back on reserialization.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SystemNoticeNotify_26")]
	public class SystemNoticeNotify_26 : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_26 = null;
		/// <summary>
		/// Null by default and omitted when null, and when set it is written as a nested message
		/// under key 0x0A.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentSystemNoticeNotify_26", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.SystemNotify))]
		public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_26
		{
			get { return _parentSystemNoticeNotify_26; }
			set { _parentSystemNoticeNotify_26 = value; }
		}

		private com.obrevel.xy.proto.PlayerInfoNotify _playerInfo = null;
		/// <summary>
		/// Same tag and type as playerInfo in SystemNoticeNotify_25, so the two types read each
		/// other's player data identically.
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
		/// <summary>
		/// Created only on demand through GetExtensionObject, so a message with no undeclared
		/// fields carries no extension storage.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
