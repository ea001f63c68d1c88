/*
 * Nests a GeneralResponse as field 1 and adds five scalar fields, numbered 2 to 6, beside it. Each
 * property passes its value straight through with no checks, so ranges are whatever the sender
 * writes. A field equal to its default (0, false or null) is skipped when written and left at that
 * default when absent on read. A reader therefore cannot tell a sent zero from a missing one.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CrossLobby")]
	public class CrossLobby : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The base response travels as a nested length-delimited message under key 0x0A ((1
		/// &lt;&lt; 3) | 2), and null leaves the field out entirely.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentCrossLobby = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentCrossLobby", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.GeneralResponse))]
		public com.obrevel.xy.proto.GeneralResponse parentCrossLobby
		{
			get { return _parentCrossLobby; }
			set { _parentCrossLobby = value; }
		}

		private int _stairId = default(int);
		/// <summary>
		/// TwosComplement writes a plain varint. A stairId of 3 costs key 0x10 plus one value byte,
		/// while -1 is sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="stairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stairId
		{
			get { return _stairId; }
			set { _stairId = value; }
		}

		private int _localRank = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="localRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int localRank
		{
			get { return _localRank; }
			set { _localRank = value; }
		}

		private int _joinCount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="joinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int joinCount
		{
			get { return _joinCount; }
			set { _joinCount = value; }
		}

		private int _score = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		/// <summary>
		/// Encoded as varint 0 or 1 under key 0x30, and because false is the default, only true is
		/// actually written.
		/// </summary>
		private bool _crossStatus = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="crossStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool crossStatus
		{
			get { return _crossStatus; }
			set { _crossStatus = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class doesn't declare, so they survive a read-then-write
		/// round trip. GetExtensionObject creates this storage only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
