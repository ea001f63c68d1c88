/*
 * Protobuf-net contract for one mail attachment, given as an item id and a count, both optional
 * varint ints. MailDto holds a list of these.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 附件 - 物品，材料
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MailAttachmentDto")]
	[global::System.Serializable]
	public class MailAttachmentDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The default 0 is not written, so an attachment with itemId 0 decodes as if the field
		/// were absent.
		/// </summary>
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		/// <summary>
		/// A signed int with no range check here. A negative count is encoded as a ten-byte varint
		/// and accepted on decode.
		/// </summary>
		private int _count = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
