/*
 * Carries a nested SystemNotify message in tag 1 and a PlayerInfoNotify message in tag 2. Both
 * start as null, and either may be missing on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_24")]
	public class SystemNoticeNotify_24 : global::ProtoBuf.IExtensible
	{
		private SystemNotify _parentSystemNoticeNotify_24;
		private PlayerInfoNotify _playerInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_24", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public SystemNotify parentSystemNoticeNotify_24
		{
			get { return _parentSystemNoticeNotify_24; }
			set { _parentSystemNoticeNotify_24 = value; }
		}
		/// <summary>
		/// A null playerInfo is not written and reads back as null, so code reading this message
		/// sees null whenever the sender left it out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
