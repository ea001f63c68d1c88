/*
 * Protobuf-net contract holding an AcceptCondition at field 1 and a requireGuild int at field 2,
 * plus an extension store for fields this class does not declare.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 所需帮会 0无
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AcceptCondition_3")]
	[global::System.Serializable]
	public class AcceptCondition_3 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nested as a length-delimited submessage. Null means the field is absent from the encoded
		/// form.
		/// </summary>
		private AcceptCondition _parentAcceptCondition_3 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAcceptCondition_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public AcceptCondition parentAcceptCondition_3
		{
			get { return _parentAcceptCondition_3; }
			set { _parentAcceptCondition_3 = value; }
		}
		/// <summary>
		/// 0 is both the declared default and the value the summary gives for no guild. A 0 is
		/// omitted on write, and an absent field reads back as 0.
		/// </summary>
		private int _requireGuild = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requireGuild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int requireGuild
		{
			get { return _requireGuild; }
			set { _requireGuild = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
