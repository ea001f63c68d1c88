/*
 * Protobuf-net contract for one mail: id, subject, body, sender id and name, type, read status and
 * creation time, followed by a repeated list of MailAttachmentDto. Scalar fields carry
 * DefaultValue attributes and are written only when they differ from that default. The attachment
 * list is written entry by entry and omitted when empty. Unknown fields are kept in the extension
 * object, so re-encoding preserves them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 主体 - 正文
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MailDto")]
	[global::System.Serializable]
	public class MailDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A string id, unlike the int id in MailTemeplate, so the two are different types and
		/// cannot be swapped without conversion.
		/// </summary>
		private string _id = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _subject = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"subject", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string subject
		{
			get { return _subject; }
			set { _subject = value; }
		}
		private string _body = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string body
		{
			get { return _body; }
			set { _body = value; }
		}
		/// <summary>
		/// Sender id and display name are independent fields, and nothing here keeps them
		/// consistent.
		/// </summary>
		private string _fromId = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fromId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string fromId
		{
			get { return _fromId; }
			set { _fromId = value; }
		}
		private string _fromName = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fromName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string fromName
		{
			get { return _fromName; }
			set { _fromName = value; }
		}
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// An int rather than a bool, so a reader must not assume only two values. 0 is the default
		/// and is omitted.
		/// </summary>
		private int _readStatus = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"readStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int readStatus
		{
			get { return _readStatus; }
			set { _readStatus = value; }
		}
		/// <summary>
		/// A 64-bit signed varint. This contract does not set the time unit.
		/// </summary>
		private long _createTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long createTime
		{
			get { return _createTime; }
			set { _createTime = value; }
		}

		/// <summary>
		/// Getter-only and readonly, so decoding appends to the list built at construction. Merging
		/// a second message into the same object adds its attachments after the existing ones.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MailAttachmentDto> _attachment = new global::System.Collections.Generic.List<MailAttachmentDto>();
		[global::ProtoBuf.ProtoMember(9, Name=@"attachment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MailAttachmentDto> attachment
		{
			get { return _attachment; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
