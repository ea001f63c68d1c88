/*
 * Holds one reward-level row of nine integers as a protobuf-net contract. Each property maps to a
 * fixed tag from 1 to 9 and is encoded as a varint. The serializer reads and writes the properties
 * by those tags, not by declaration order or name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"CycleRefreshRewardLevel")]
	public class CycleRefreshRewardLevel : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Because DefaultValue is 0, an id of 0 is never written and cannot be told apart from a
		/// missing tag 1. A value of 300 is written as the key byte 0x08 followed by 0xAC 0x02.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _expFactor1 = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"expFactor1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int expFactor1
		{
			get { return _expFactor1; }
			set { _expFactor1 = value; }
		}
		private int _expFactor2 = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expFactor2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int expFactor2
		{
			get { return _expFactor2; }
			set { _expFactor2 = value; }
		}
		/// <summary>
		/// The tag numbers, not these property names, identify the fields on the wire. Renaming a
		/// property leaves the wire format unchanged, but renumbering a tag makes existing data
		/// read into the wrong fields.
		/// </summary>
		private int _sliverFactor1 = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sliverFactor1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int sliverFactor1
		{
			get { return _sliverFactor1; }
			set { _sliverFactor1 = value; }
		}
		private int _sliverFactor2 = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sliverFactor2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int sliverFactor2
		{
			get { return _sliverFactor2; }
			set { _sliverFactor2 = value; }
		}
		private int _missionId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int missionId
		{
			get { return _missionId; }
			set { _missionId = value; }
		}
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _rate = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rate
		{
			get { return _rate; }
			set { _rate = value; }
		}
		private int _itemConfigId = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"itemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemConfigId
		{
			get { return _itemConfigId; }
			set { _itemConfigId = value; }
		}
		/// <summary>
		/// Stores fields whose tags are not declared here, so a message with extra tags keeps them
		/// when it is read and written back. It stays null until protobuf-net asks for it with
		/// createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
