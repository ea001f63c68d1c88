/*
 * Groups an item id and count with player info and a nested SystemNotify into a protobuf-net
 * contract of four tags. It stores whatever values are assigned.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice of type 22: the SystemNotify part, then the fields of its data class.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_22")]
	public class SystemNoticeNotify_22 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null, so consumers reading a notice that omits tag 1 see null here.
		/// </summary>
		private SystemNotify _parentSystemNoticeNotify_22;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_22", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public SystemNotify parentSystemNoticeNotify_22
		{
			get { return _parentSystemNoticeNotify_22; }
			set { _parentSystemNoticeNotify_22 = value; }
		}
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		/// <summary>
		/// Count and id are independent varints. Nothing keeps the count positive, and a negative
		/// value costs ten bytes on the wire.
		/// </summary>
		private int _itemCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemCount
		{
			get { return _itemCount; }
			set { _itemCount = value; }
		}
		/// <summary>
		/// A nested player message at tag 4. When present in the stream, it merges into the
		/// existing instance if one is already set.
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
