/*
 * Pairs two integer ids and player info with a nested SystemNotify as one protobuf-net contract.
 * The properties only store values and do no lookups.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice of type 10: the SystemNotify part, then the fields of its data class.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_10")]
	public class SystemNoticeNotify_10 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null and is written only when set, so a notice read without tag 1 has no common
		/// notify part.
		/// </summary>
		private SystemNotify _parentSystemNoticeNotify_10;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_10", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public SystemNotify parentSystemNoticeNotify_10
		{
			get { return _parentSystemNoticeNotify_10; }
			set { _parentSystemNoticeNotify_10 = value; }
		}
		/// <summary>
		/// Varint-encoded. The default of zero is skipped on write, so after reading, zero cannot
		/// be told apart from an unset id.
		/// </summary>
		private int _petDrawId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petDrawId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int petDrawId
		{
			get { return _petDrawId; }
			set { _petDrawId = value; }
		}
		private int _petId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int petId
		{
			get { return _petId; }
			set { _petId = value; }
		}
		/// <summary>
		/// Sits at tag 4 here, while SystemNoticeNotify_1 keeps player info at tag 3. Tags must not
		/// be copied between these classes.
		/// </summary>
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
