/*
 * Holds one nature row: an id in tag 1 and seven int values in tags 2 to 8 (phyAttack, phyDefense,
 * magicAttack, magicDefense, treat, hp and speed), plus a store for unknown fields. Every value is
 * a varint with default 0, and each 0 is left off the wire. For example, a row with id 3, speed 2
 * and everything else 0 writes only tags 1 and 8.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static pet nature: the growth of each pet property.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Nature")]
	public class Nature : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// id 0 is omitted on write, so a row sent with id 0 reads back the same as one with no id.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Nothing in this class scales, bounds or combines the seven values; it only carries them.
		/// TwosComplement does not use zigzag, so any negative value encodes as a ten-byte varint.
		/// </summary>
		private int _phyAttack = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"phyAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int phyAttack
		{
			get { return _phyAttack; }
			set { _phyAttack = value; }
		}
		private int _phyDefense = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"phyDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int phyDefense
		{
			get { return _phyDefense; }
			set { _phyDefense = value; }
		}
		private int _magicAttack = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"magicAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int magicAttack
		{
			get { return _magicAttack; }
			set { _magicAttack = value; }
		}
		private int _magicDefense = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"magicDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int magicDefense
		{
			get { return _magicDefense; }
			set { _magicDefense = value; }
		}
		private int _treat = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"treat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int treat
		{
			get { return _treat; }
			set { _treat = value; }
		}
		/// <summary>
		/// hp is handled exactly like the other six values: an int, 0 by default, skipped at 0.
		/// </summary>
		private int _hp = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		/// <summary>
		/// Tag numbers, not property names, identify fields on the wire. Reordering these
		/// properties is harmless, but changing a ProtoMember number stops existing data from
		/// reading into the right property.
		/// </summary>
		private int _speed = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		/// <summary>
		/// Fields beyond tag 8 that arrive on the wire are kept in this store, created only when
		/// asked for, so they survive a read and a rewrite.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
