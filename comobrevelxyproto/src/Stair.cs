/*
 * Stores one stair entry by id and name together with two thresholds, minScore and minJoinCount.
 * The class only holds these values and performs no comparison against them. CrossLobby and
 * CrossPlayerScoreRankDto hold an int stairId and never embed this type.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Stair")]
	public class Stair : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		/// <summary>
		/// id 0 is not written and reads back as 0, so an entry must use a non-zero id to be
		/// distinguishable from an unset one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _name = "";
		/// <summary>
		/// Empty by default, so an unnamed stair sends no name field. A set name goes out as UTF-8
		/// after key 0x12 and its byte length.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _minScore = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="minScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int minScore
		{
			get { return _minScore; }
			set { _minScore = value; }
		}

		private int _minJoinCount = default(int);
		/// <summary>
		/// Both thresholds are ints defaulting to 0. A threshold of 0 is omitted on the wire and
		/// read back as 0, and minJoinCount 5 encodes as 0x20 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="minJoinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int minJoinCount
		{
			get { return _minJoinCount; }
			set { _minJoinCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
