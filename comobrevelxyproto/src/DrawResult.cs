/*
 * Pairs a nested GameVideoResult under tag 1 with a list of ItemDto records under tag 2, as a
 * protobuf-net message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DrawResult")]
	public class DrawResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default, and null means no tag 1 bytes are written.
		/// </summary>
		private com.obrevel.xy.proto.GameVideoResult _parentDrawResult = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentDrawResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoResult parentDrawResult
		{
			get { return _parentDrawResult; }
			set { _parentDrawResult = value; }
		}

		/// <summary>
		/// A readonly list with no setter. Decoding appends into it, so items are added with Add. A
		/// message with no items writes no tag 2 at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.ItemDto> _items = new global::System.Collections.Generic.List<com.obrevel.xy.proto.ItemDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.ItemDto> items
		{
			get { return _items; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
