/*
 * Couples a single mall id and player info with a nested SystemNotify in a three-tag protobuf-net
 * contract.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice of type 27: the SystemNotify part, then the fields of its data class.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_27")]
	public class SystemNoticeNotify_27 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null at construction, and the serializer omits it while it is still null.
		/// </summary>
		private SystemNotify _parentSystemNoticeNotify_27;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_27", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public SystemNotify parentSystemNoticeNotify_27
		{
			get { return _parentSystemNoticeNotify_27; }
			set { _parentSystemNoticeNotify_27 = value; }
		}
		/// <summary>
		/// Zero is the default and is not transmitted, so a reader cannot tell a zero mall id from
		/// a missing one.
		/// </summary>
		private int _mallId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mallId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int mallId
		{
			get { return _mallId; }
			set { _mallId = value; }
		}
		/// <summary>
		/// Embedded at tag 3. An incoming tag 3 merges into an instance already assigned here.
		/// </summary>
		private PlayerInfoNotify _playerInfo;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PlayerInfoNotify playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		/// <summary>
		/// Keeps tags other than 1 to 3 for re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
