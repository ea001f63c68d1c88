/*
 * Protobuf-net message laid out like SystemNoticeNotify_4, with an equipment id in field 2 where
 * that class has a pet id: a nested SystemNotify at 1, the scene id at 3 and a PlayerInfoNotify at
 * 4. The nested members are length-prefixed sub-messages and the ints are plain varints. Fields
 * the class does not know are held by extensionObject and written back out.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice of type 5: the SystemNotify part, then the fields of its data class.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_5")]
	public class SystemNoticeNotify_5 : global::ProtoBuf.IExtensible
	{
		private SystemNotify _parentSystemNoticeNotify_5;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public SystemNotify parentSystemNoticeNotify_5
		{
			get { return _parentSystemNoticeNotify_5; }
			set { _parentSystemNoticeNotify_5 = value; }
		}
		private int _equipmentId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int equipmentId
		{
			get { return _equipmentId; }
			set { _equipmentId = value; }
		}
		private int _sceneId = default(int);
		/// <summary>
		/// A sceneId of 300 is sent as key 0x18 then 0xAC 0x02, and a value of 0 is left out and
		/// reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}
		private PlayerInfoNotify _playerInfo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PlayerInfoNotify playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With createIfMissing false, this returns null as long as no unknown field has been
		/// stored.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
