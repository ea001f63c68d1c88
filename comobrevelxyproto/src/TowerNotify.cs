/*
 * Defines a protobuf-net message whose only field is remainCount at tag 1. That optional int is
 * left off the wire when it is 0, so a notice with a zero count can encode to no field bytes at
 * all.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TowerNotify")]
	public class TowerNotify : global::ProtoBuf.IExtensible
	{		
		private int _remainCount;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainCount
		{
			get { return _remainCount; }
			set { _remainCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
