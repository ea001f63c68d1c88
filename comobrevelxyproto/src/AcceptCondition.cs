/*
 * Protobuf-net message contract with an optional nested LogicParamAdapter at field 1 and an int id
 * at field 2. Fields this class does not declare are kept in an extension object, so a decoded
 * message can be re-encoded without losing them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 规则
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AcceptCondition")]
	[global::System.Serializable]
	public class AcceptCondition : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stays null unless it is assigned or decoded from field 1, and a null value is not
		/// written.
		/// </summary>
		private LogicParamAdapter _parentAcceptCondition = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAcceptCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public LogicParamAdapter parentAcceptCondition
		{
			get { return _parentAcceptCondition; }
			set { _parentAcceptCondition = value; }
		}
		/// <summary>
		/// Written as a plain varint. With DefaultValue 0, protobuf-net skips it when id is 0, so a
		/// reader sees 0 whether or not the field was sent.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
