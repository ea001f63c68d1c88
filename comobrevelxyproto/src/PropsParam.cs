/*
 * Pairs a nested LogicParamAdapter with an integer probability as a protobuf-net contract. When
 * absent from the input, the nested member stays null and the probability stays 0. Neither value
 * is range-checked.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam")]
	public partial class PropsParam : global::ProtoBuf.IExtensible
	{
		
		private LogicParamAdapter _parentPropsParam = default(LogicParamAdapter);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(LogicParamAdapter))]
		public LogicParamAdapter parentPropsParam
		{
			get { return _parentPropsParam; }
			set { _parentPropsParam = value; }
		}

		/// <summary>
		/// The probability is a raw int with no scale attached here. 0 is both its default and the
		/// value that is left out when writing.
		/// </summary>
		private int _probability = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int probability
		{
			get { return _probability; }
			set { _probability = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
