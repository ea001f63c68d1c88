/*
 * Defines a protobuf-net message with an integer count at tag 1 and a SubmitCondition sub-message
 * at tag 2. It has the same layout as SubmitCondition_16 under its own contract name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SubmitCondition_15")]
	public class SubmitCondition_15 : global::ProtoBuf.IExtensible
	{		
		private int _count;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// Null until set or decoded, and not written while null. When present, the wrapped
		/// SubmitCondition is serialized length-delimited under tag 2.
		/// </summary>
		private SubmitCondition _parentSubmitCondition_15;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="parentSubmitCondition_15", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SubmitCondition parentSubmitCondition_15
		{
			get { return _parentSubmitCondition_15; }
			set { _parentSubmitCondition_15 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
