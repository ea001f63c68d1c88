/*
 * A protobuf-net message describing one backpack slot: a string unique id, slot index, item id,
 * count, bind type, an expiry as a 64-bit integer and an optional nested GameObjectTypedMessage.
 * Every field is optional on the wire; values equal to their DefaultValue (empty string, zero or
 * null) are skipped on write and come back as those defaults on read.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// One slot of the backpack; extra is a typed message.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PackItemDto")]
	public class PackItemDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Written as key 0x0A, a length, then UTF-8 bytes; an empty id is not written.
		/// </summary>
		private string _uniqueId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string uniqueId
		{
			get { return _uniqueId; }
			set { _uniqueId = value; }
		}
		private int _index = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		/// <summary>
		/// A count of 0 matches the default and so is not sent.
		/// </summary>
		private int _count = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private int _bindType = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bindType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bindType
		{
			get { return _bindType; }
			set { _bindType = value; }
		}
		/// <summary>
		/// A long varint: 300 encodes as 0x30 0xAC 0x02, and zero, the default, is omitted.
		/// </summary>
		private long _expireAt = default(long);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"expireAt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long expireAt
		{
			get { return _expireAt; }
			set { _expireAt = value; }
		}
		/// <summary>
		/// No initializer, so it is null until tag 7 is read; callers must handle a slot with no
		/// extra.
		/// </summary>
		private GameObjectTypedMessage _extra;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"extra", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GameObjectTypedMessage extra
		{
			get { return _extra; }
			set { _extra = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
