/*
 * Nests an NpcStateDto under tag 1 and a repeated list of ResourceSeatDto under tag 2, so one
 * message carries the npc's state together with every one of its seats.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// State of a resource npc: the npc state part and its seats.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceNpcStateDto")]
	public class ResourceNpcStateDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts as null, and a null value is not written, so the reader may get null here too.
		/// </summary>
		private NpcStateDto _parentResourceNpcStateDto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentResourceNpcStateDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public NpcStateDto parentResourceNpcStateDto
		{
			get { return _parentResourceNpcStateDto; }
			set { _parentResourceNpcStateDto = value; }
		}
		/// <summary>
		/// Getter-only list that a read adds seats to; each seat is written as its own
		/// length-prefixed entry.
		/// </summary>
		private readonly List<ResourceSeatDto> _seats = new List<ResourceSeatDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"seats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ResourceSeatDto> seats
		{
			get { return _seats; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
