/*
 * Protobuf-net contract carrying a single int type. When type is 0, nothing but unknown fields is
 * written, so the encoded message can be empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 邮件通知
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"MailNotify")]
	[global::System.Serializable]
	public class MailNotify : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Encoded as a varint at field 1. A receiver that decodes an empty message gets type 0.
		/// </summary>
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
