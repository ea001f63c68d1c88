/*
 * Holds one record of fifteen integer stats keyed by id, mapped onto a protobuf-net contract so it
 * can be written out and read back. Every property is a plain get and set over its backing field
 * with no checks, so any int, negatives included, is accepted. Each member has a fixed wire tag
 * from 1 to 15 and a default of 0. A field still at 0 is left out of the output, and a field
 * absent on reading keeps 0, so zero and missing look the same. Fields the contract does not
 * declare are kept in the extension object and written back out.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropertyEffect")]
	public partial class PropertyEffect : global::ProtoBuf.IExtensible
	{
		
		private int _id = default(int);
		/// <summary>
		/// The tag number, not the property name or its place in the class, identifies the field on
		/// the wire, so changing it stops data written under the old tag from reading into this
		/// property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _physique = default(int);
		/// <summary>
		/// TwosComplement writes a plain varint: 5 takes one byte and 300 takes two, but a negative
		/// value such as -1 is sign-extended and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"physique", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int physique
		{
			get { return _physique; }
			set { _physique = value; }
		}

		private int _power = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}

		private int _spirituality = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"spirituality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int spirituality
		{
			get { return _spirituality; }
			set { _spirituality = value; }
		}

		private int _shenfa = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"shenfa", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shenfa
		{
			get { return _shenfa; }
			set { _shenfa = value; }
		}

		private int _hp = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}

		private int _maxHp = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxHp
		{
			get { return _maxHp; }
			set { _maxHp = value; }
		}

		private int _phyAttack = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"phyAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int phyAttack
		{
			get { return _phyAttack; }
			set { _phyAttack = value; }
		}

		private int _phyDefense = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"phyDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int phyDefense
		{
			get { return _phyDefense; }
			set { _phyDefense = value; }
		}

		private int _magicAttack = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"magicAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int magicAttack
		{
			get { return _magicAttack; }
			set { _magicAttack = value; }
		}

		private int _magicDefense = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"magicDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int magicDefense
		{
			get { return _magicDefense; }
			set { _magicDefense = value; }
		}

		private int _hit = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hit
		{
			get { return _hit; }
			set { _hit = value; }
		}

		private int _escape = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"escape", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int escape
		{
			get { return _escape; }
			set { _escape = value; }
		}

		private int _crit = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crit
		{
			get { return _crit; }
			set { _crit = value; }
		}

		private int _uprising = default(int);
		/// <summary>
		/// Tag 15 is the highest tag whose field key fits in one byte: (15 &lt;&lt; 3) | 0 = 120. A
		/// member numbered 16 or higher would need a two-byte key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"uprising", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int uprising
		{
			get { return _uprising; }
			set { _uprising = value; }
		}

		/// <summary>
		/// Stores fields read from the input that this contract does not declare, so they are
		/// written back unchanged. It stays null until first needed.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject through a ref to the field. With
		/// createIfMissing false it returns the current store, which may be null; with true it
		/// creates the store on first use.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
