/*
 * Defines a protobuf-net message holding three integers: id at tag 1 and factor1 and factor2 at
 * tags 2 and 3, each a plain get/set over its field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GameFactor")]
	public class GameFactor : global::ProtoBuf.IExtensible
	{		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// A zero factor equals the declared default and is left out when serializing. A reader
		/// that sees no tag 2 keeps the field at 0, so zero and absent arrive the same way.
		/// </summary>
		private int _factor1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="factor1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int factor1
		{
			get { return _factor1; }
			set { _factor1 = value; }
		}
		private int _factor2;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="factor2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int factor2
		{
			get { return _factor2; }
			set { _factor2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
