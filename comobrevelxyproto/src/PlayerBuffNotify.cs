/*
 * A protobuf-net message with a buff id, an operation type, an effect value and a remaining time
 * on tags 1 to 4, all plain varints omitted when zero.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A buff added to or removed from the player: opType 1 adds, 2 removes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerBuffNotify")]
	public class PlayerBuffNotify : global::ProtoBuf.IExtensible
	{
		private int _buffId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buffId
		{
			get { return _buffId; }
			set { _buffId = value; }
		}
		/// <summary>
		/// Because zero is the default and is not sent, a message lacking tag 2 reads opType as 0,
		/// which is neither listed operation.
		/// </summary>
		private int _opType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int opType
		{
			get { return _opType; }
			set { _opType = value; }
		}
		/// <summary>
		/// Effect is on tag 3, key 0x18; a negative effect would take ten bytes after the key.
		/// </summary>
		private int _effect = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int effect
		{
			get { return _effect; }
			set { _effect = value; }
		}
		/// <summary>
		/// Int varint on tag 4, key 0x20; remainTime 60 encodes as 0x20 0x3C.
		/// </summary>
		private int _remainTime = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
