/*
 * Holds an NPC monster id, a boss grade, an item id and count, and player info next to a nested
 * SystemNotify. Together they form a six-tag protobuf-net contract with plain stored properties.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice of type 20: the SystemNotify part, then the fields of its data class.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_20")]
	public class SystemNoticeNotify_20 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null. A sender that leaves it unset produces no tag 1, and the reader then gets
		/// null here.
		/// </summary>
		private SystemNotify _parentSystemNoticeNotify_20;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_20", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public SystemNotify parentSystemNoticeNotify_20
		{
			get { return _parentSystemNoticeNotify_20; }
			set { _parentSystemNoticeNotify_20 = value; }
		}
		/// <summary>
		/// Uses tag 2 as SystemNoticeNotify_19 does, but bossGrade is inserted at tag 3. As a
		/// result, item id and count sit one tag later than in that class.
		/// </summary>
		private int _npcMonsterId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"npcMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int npcMonsterId
		{
			get { return _npcMonsterId; }
			set { _npcMonsterId = value; }
		}
		/// <summary>
		/// No range is enforced and any int is stored; a negative grade would be written as a
		/// ten-byte varint.
		/// </summary>
		private int _bossGrade = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bossGrade
		{
			get { return _bossGrade; }
			set { _bossGrade = value; }
		}
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		private int _itemCount = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemCount
		{
			get { return _itemCount; }
			set { _itemCount = value; }
		}
		/// <summary>
		/// An embedded message at tag 6. Null is omitted, and an incoming tag 6 merges into an
		/// already assigned instance.
		/// </summary>
		private PlayerInfoNotify _playerInfo;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
