/*
 * Protobuf-net message with a nested SystemNotify at field 1, an npc master id as a varint at
 * field 2 and a PlayerInfoNotify at field 3. IsRequired = false on every member lets a message
 * leave any of them out, so readers must allow a null parent or playerInfo and a zero npcMasterId.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice of type 9: the SystemNotify part, then the fields of its data class.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_9")]
	public class SystemNoticeNotify_9 : global::ProtoBuf.IExtensible
	{
		private SystemNotify _parentSystemNoticeNotify_9;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_9", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public SystemNotify parentSystemNoticeNotify_9
		{
			get { return _parentSystemNoticeNotify_9; }
			set { _parentSystemNoticeNotify_9 = value; }
		}
		private int _npcMasterId = default(int);
		/// <summary>
		/// The key byte for this varint field is 0x10, which is (2 &lt;&lt; 3) | 0, and a negative
		/// id would take ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"npcMasterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int npcMasterId
		{
			get { return _npcMasterId; }
			set { _npcMasterId = value; }
		}
		private PlayerInfoNotify _playerInfo;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PlayerInfoNotify playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
