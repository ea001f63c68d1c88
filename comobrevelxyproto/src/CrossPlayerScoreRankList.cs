/*
 * Response that carries a GeneralResponse as field 1 and an ordered list of
 * CrossPlayerScoreRankDto entries as repeated field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CrossPlayerScoreRankList")]
	public class CrossPlayerScoreRankList : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentCrossPlayerScoreRankList = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentCrossPlayerScoreRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.GeneralResponse))]
		public com.obrevel.xy.proto.GeneralResponse parentCrossPlayerScoreRankList
		{
			get { return _parentCrossPlayerScoreRankList; }
			set { _parentCrossPlayerScoreRankList = value; }
		}
		/// <summary>
		/// Readonly and created up front, so the list is never null and callers fill it with Add
		/// instead of assignment. Merging bytes into an existing instance appends the decoded
		/// entries after any already present.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.CrossPlayerScoreRankDto> _rankList = new global::System.Collections.Generic.List<com.obrevel.xy.proto.CrossPlayerScoreRankDto>();
		/// <summary>
		/// Not packed: each entry is written as its own key 0x12 plus a length-prefixed message, in
		/// list order, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name="rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.CrossPlayerScoreRankDto> rankList
		{
			get { return _rankList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
