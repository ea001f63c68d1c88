/*
 * Carries an npc id and a repeated list of nested PlayerInfoNotify messages, one list per seat.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A seat of a resource npc and the players on it.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceSeatDto")]
	public class ResourceSeatDto : global::ProtoBuf.IExtensible
	{
		private int _npcId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int npcId
		{
			get { return _npcId; }
			set { _npcId = value; }
		}
		/// <summary>
		/// Readonly list with no setter: a read appends each player to it, and an empty list writes
		/// no field 2 at all.
		/// </summary>
		private readonly List<PlayerInfoNotify> _playerInfos = new List<PlayerInfoNotify>();
		[global::ProtoBuf.ProtoMember(2, Name=@"playerInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PlayerInfoNotify> playerInfos
		{
			get { return _playerInfos; }
		}
		/// <summary>
		/// Unknown tags read from a message are kept here for the next write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
