/*
 * Holds the ordered rounds of a recorded game as a list of GameVideoRound messages under tag 1.
 * GameVideo reaches it through its proccess member.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoProcess")]
	public class GameVideoProcess : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Round order is the list order. It is kept across encoding because each round is written,
		/// and read back, in sequence into this same readonly list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.GameVideoRound> _gameVideoRounds = new global::System.Collections.Generic.List<com.obrevel.xy.proto.GameVideoRound>();
		[global::ProtoBuf.ProtoMember(1, Name=@"gameVideoRounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.GameVideoRound> gameVideoRounds
		{
			get { return _gameVideoRounds; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
