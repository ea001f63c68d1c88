/*
 * Defines a protobuf-net message whose wire layout matches SubmitCondition_15: a count at tag 1
 * and a nested SubmitCondition at tag 2, with plain accessors.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SubmitCondition_16")]
	public class SubmitCondition_16 : global::ProtoBuf.IExtensible
	{		
		/// <summary>
		/// A count of 0 equals the default and is omitted on write. Decoding a message without tag
		/// 1 leaves it at 0.
		/// </summary>
		private int _count;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// Stays null unless assigned or present on the wire, so code that reads it must handle
		/// null.
		/// </summary>
		private SubmitCondition _parentSubmitCondition_16;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="parentSubmitCondition_16", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SubmitCondition parentSubmitCondition_16
		{
			get { return _parentSubmitCondition_16; }
			set { _parentSubmitCondition_16 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
