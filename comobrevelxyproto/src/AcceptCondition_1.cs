/*
 * Protobuf-net contract that nests a whole AcceptCondition at field 1 and adds a minGrade int at
 * field 2. Unknown fields read from the wire are kept for re-encoding.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 最小等级
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AcceptCondition_1")]
	[global::System.Serializable]
	public class AcceptCondition_1 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The AcceptCondition's id and nested fields are read through this reference. While it is
		/// null, field 1 is left out of the encoded bytes.
		/// </summary>
		private AcceptCondition _parentAcceptCondition_1 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAcceptCondition_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public AcceptCondition parentAcceptCondition_1
		{
			get { return _parentAcceptCondition_1; }
			set { _parentAcceptCondition_1 = value; }
		}
		private int _minGrade = default(int);
		/// <summary>
		/// TwosComplement encodes the int as a varint, so a negative minGrade costs ten bytes. A
		/// value of 0 is omitted and decodes back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int minGrade
		{
			get { return _minGrade; }
			set { _minGrade = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
