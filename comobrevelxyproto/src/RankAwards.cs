/*
 * Static row that ties an id to the list of item config ids awarded for it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static row: the items awarded for a rank.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"RankAwards")]
	public class RankAwards : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Readonly with no setter, so deserialization appends to this list rather than replacing
		/// it. The list is not packed, so each entry goes out as its own tagged varint, and an
		/// empty list writes nothing at all.
		/// </summary>
		private readonly List<int> _itemConfigId = new List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"itemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> itemConfigId
		{
			get { return _itemConfigId; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
