/*
 * Wraps a TrickParam as field 1 and adds a repeated int triggerTrickType as field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TrickParam_5")]
	public class TrickParam_5 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The TrickParam base is a nested message under key 0x0A, and null omits it while leaving
		/// the list intact.
		/// </summary>
		private com.obrevel.xy.proto.TrickParam _parentTrickParam_5 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentTrickParam_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.TrickParam))]
		public com.obrevel.xy.proto.TrickParam parentTrickParam_5
		{
			get { return _parentTrickParam_5; }
			set { _parentTrickParam_5 = value; }
		}
		/// <summary>
		/// Readonly and never null. An instance with no trigger types has an empty list and writes
		/// no field 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _triggerTrickType = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Unpacked repeated varints, one key per element: [3, 7] encodes as 0x10 0x03 0x10 0x07,
		/// and duplicates are kept in their original order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name="triggerTrickType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> triggerTrickType
		{
			get { return _triggerTrickType; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
