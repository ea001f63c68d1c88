/*
 * A protobuf-net message for a backpack change: a list of updated slot messages, a list of deleted
 * ints and a trace type id. Both lists are read-only and never null, so handlers can iterate them
 * without a null check.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Backpack change notice: updated slots and the ids of deleted ones.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PackItemNotify")]
	public class PackItemNotify : global::ProtoBuf.IExtensible
	{
		private readonly List<PackItemDto> _updateItems = new List<PackItemDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"updateItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PackItemDto> updateItems
		{
			get { return _updateItems; }
		}
		/// <summary>
		/// Not packed: each deleted int is its own tag-2 varint, so ids 4 and 9 become 0x10 0x04
		/// 0x10 0x09.
		/// </summary>
		private readonly List<int> _deleteItems = new List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"deleteItems", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> deleteItems
		{
			get { return _deleteItems; }
		}
		/// <summary>
		/// Zero is the default and is not written.
		/// </summary>
		private int _traceTypeId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"traceTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int traceTypeId
		{
			get { return _traceTypeId; }
			set { _traceTypeId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
