/*
 * Defines a protobuf-net message for a treasure entry: an id and grade type, a scene id with x, y
 * and radius, and two integer lists, eventRate and eventId. The lists are declared before sceneId
 * yet carry tags 7 and 8. This is harmless because members are matched by tag number, not by
 * source position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Treasure")]
	public class Treasure : global::ProtoBuf.IExtensible
	{		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _gradeType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="gradeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gradeType
		{
			get { return _gradeType; }
			set { _gradeType = value; }
		}
		
		/// <summary>
		/// eventRate at tag 7 and eventId at tag 8 are separate repeated fields, and nothing in
		/// this class keeps their lengths equal. Code that reads them pairwise must check the
		/// counts itself. Both are readonly lists that are appended to on decode.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _eventRate = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(7, Name="eventRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> eventRate
		{
			get { return _eventRate; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _eventId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(8, Name="eventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> eventId
		{
			get { return _eventId; }
		}
		private int _sceneId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}
		/// <summary>
		/// x, y and radius are plain ints at tags 4 to 6 with 0 as the default. A value of 0 is not
		/// written, and under TwosComplement each negative value is encoded as a ten-byte varint.
		/// </summary>
		private int _x;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}
		private int _y;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}
		private int _radius;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int radius
		{
			get { return _radius; }
			set { _radius = value; }
		}
		/// <summary>
		/// Stores any fields whose tags this class does not declare, allocated on first need, so
		/// re-serializing keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
