/*
 * Defines a protobuf-net message with an id, an open flag and two integer lists, npcMonsterId and
 * fallGroupId. Members are declared out of tag order, with tag 3 before tag 2. This has no effect
 * on the wire because protobuf-net matches members by tag number, not by source order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Tower")]
	public class Tower : global::ProtoBuf.IExtensible
	{		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}		
		/// <summary>
		/// A read-only list filled in place: each decoded tag-3 value is appended. Because the
		/// field is not packed, each element is written as its own varint entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _npcMonsterId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name="npcMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> npcMonsterId
		{
			get { return _npcMonsterId; }
		}
		/// <summary>
		/// False is the default and is not written, so a message without tag 2 decodes with open
		/// set to false.
		/// </summary>
		private bool _open;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="open", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool open
		{
			get { return _open; }
			set { _open = value; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _fallGroupId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name="fallGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> fallGroupId
		{
			get { return _fallGroupId; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
