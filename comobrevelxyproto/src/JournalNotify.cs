/*
 * Sends a list of journal ids as one protobuf-net message. Each id is a separate tag 1 varint, so
 * an empty list produces no bytes apart from any extension fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"JournalNotify")]
	public class JournalNotify : global::ProtoBuf.IExtensible
	{
		private readonly List<int> _journalId = new List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"journalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> journalId
		{
			get { return _journalId; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
