/*
 * Protobuf-net contract carrying an AcceptCondition at field 1 and a maxGrade int at field 2. Like
 * the other condition messages, it has a lazily created store for unrecognised fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 最大等级
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AcceptCondition_2")]
	[global::System.Serializable]
	public class AcceptCondition_2 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default. A decoder that finds no field 1 leaves it null, so callers reading the
		/// parent must check for null first.
		/// </summary>
		private AcceptCondition _parentAcceptCondition_2 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAcceptCondition_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public AcceptCondition parentAcceptCondition_2
		{
			get { return _parentAcceptCondition_2; }
			set { _parentAcceptCondition_2 = value; }
		}
		private int _maxGrade = default(int);
		/// <summary>
		/// The default 0 is never written, so a maxGrade of 0 and a missing field decode to the
		/// same value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int maxGrade
		{
			get { return _maxGrade; }
			set { _maxGrade = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
