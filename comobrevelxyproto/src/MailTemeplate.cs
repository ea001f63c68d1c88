/*
 * Protobuf-net contract for a mail template: an int id plus sender name, subject and body strings.
 * MailDto has the same three texts, but its field numbers for them differ from the ones here.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 邮件
	/// 邮件 - 邮件模板
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MailTemeplate")]
	[global::System.Serializable]
	public class MailTemeplate : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Int template id at field 1. MailDto's id is a string, so the two are not interchangeable
		/// on the wire.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Field 2 here but field 5 in MailDto, so copying a template into a mail must go by
		/// property, not by field number.
		/// </summary>
		private string _fromName = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fromName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string fromName
		{
			get { return _fromName; }
			set { _fromName = value; }
		}
		private string _subject = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"subject", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string subject
		{
			get { return _subject; }
			set { _subject = value; }
		}
		private string _body = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string body
		{
			get { return _body; }
			set { _body = value; }
		}
		/// <summary>
		/// Holds undeclared fields read from the wire. GetExtensionObject creates it only when
		/// asked with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
