/*
 * Message with an int id as field 1 and a repeated int itemConfigId as field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Score")]
	public class Score : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Created once and readonly, so it is never null. Callers add items to it, and
		/// deserialization appends decoded values to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemConfigId = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Not packed, so each value gets its own key: [5, 9] encodes as 0x10 0x05 0x10 0x09, and
		/// an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name="itemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemConfigId
		{
			get { return _itemConfigId; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
