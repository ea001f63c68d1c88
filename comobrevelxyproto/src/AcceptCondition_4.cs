/*
 * Protobuf-net contract joining an AcceptCondition at field 1 with a propsId int at field 2. Any
 * undeclared wire fields are kept in an extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 道具
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AcceptCondition_4")]
	[global::System.Serializable]
	public class AcceptCondition_4 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Only the reference is stored, so changes made to the shared AcceptCondition object are
		/// visible through every holder of it.
		/// </summary>
		private AcceptCondition _parentAcceptCondition_4 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAcceptCondition_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public AcceptCondition parentAcceptCondition_4
		{
			get { return _parentAcceptCondition_4; }
			set { _parentAcceptCondition_4 = value; }
		}
		/// <summary>
		/// Zero is the default and is skipped when encoding, so a propsId of 0 cannot be told apart
		/// from an unset one.
		/// </summary>
		private int _propsId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"propsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int propsId
		{
			get { return _propsId; }
			set { _propsId = value; }
		}
		/// <summary>
		/// Created on first demand when GetExtensionObject is called with createIfMissing true.
		/// Otherwise it may remain null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
