/*
 * Nests a CycleSubmitCondition message as tag 1 and adds a copy id and a pass count as integer
 * tags 2 and 3 for protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitCondition_34")]
	public class SubmitCondition_34 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// These backing fields have no initializers, so a new instance starts with a null parent
		/// and zeros. Those values match the DefaultValue attributes, so none of the three fields
		/// is written until it is set.
		/// </summary>
		private CycleSubmitCondition _parentSubmitCondition_34;
		private int _copyId;
		private int _passCount;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_34", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public CycleSubmitCondition parentSubmitCondition_34
		{
			get { return _parentSubmitCondition_34; }
			set { _parentSubmitCondition_34 = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"passCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int passCount
		{
			get { return _passCount; }
			set { _passCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
