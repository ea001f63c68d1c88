/*
 * Protobuf-net message with a nested SystemNotify in field 1, a pet id and a scene id as varints
 * in fields 2 and 3, and a PlayerInfoNotify in field 4. Sibling notices put the same member names
 * under other tags, such as playerInfo at 2 in SystemNoticeNotify_30, so tags cannot be copied
 * from one class to another. extensionObject keeps the fields this class does not declare.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice of type 4: the SystemNotify part, then the fields of its data class.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_4")]
	public class SystemNoticeNotify_4 : global::ProtoBuf.IExtensible
	{
		private SystemNotify _parentSystemNoticeNotify_4;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public SystemNotify parentSystemNoticeNotify_4
		{
			get { return _parentSystemNoticeNotify_4; }
			set { _parentSystemNoticeNotify_4 = value; }
		}
		private int _petId = default(int);
		/// <summary>
		/// A petId of 0 equals its DefaultValue and is not written, and a reader then leaves the
		/// field at 0, so zero and absent look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int petId
		{
			get { return _petId; }
			set { _petId = value; }
		}
		private int _sceneId = default(int);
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
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
