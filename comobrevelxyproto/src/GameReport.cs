/*
 * Holds a nested GameVideoResult and an ordered list of GameObjectTypedMessage report entries,
 * encoded by protobuf-net under tags 1 and 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameReport")]
	public class GameReport : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GameVideoResult _parentGameReport = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoResult parentGameReport
		{
			get { return _parentGameReport; }
			set { _parentGameReport = value; }
		}

		/// <summary>
		/// Each entry is written as a separate tag 2 record in list order. Decoding appends in that
		/// same order into this readonly instance, so the order of entries is kept.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage> _reports = new global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage>();
		[global::ProtoBuf.ProtoMember(2, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage> reports
		{
			get { return _reports; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
