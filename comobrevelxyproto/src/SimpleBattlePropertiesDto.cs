/*
 * Nests a GeneralResponse as field 1 and adds nine int stats as fields 2 to 10, each
 * varint-encoded and optional. The setters do no checking, so nothing here keeps mp at or below
 * maxMp or any value non-negative. Any stat left at 0 is not sent, so a receiver reading 0 cannot
 * tell a real zero from a missing value.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SimpleBattlePropertiesDto")]
	public class SimpleBattlePropertiesDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The base response is a length-delimited nested message under key 0x0A, and when it is
		/// null only the stats are written.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentSimpleBattlePropertiesDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentSimpleBattlePropertiesDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.GeneralResponse))]
		public com.obrevel.xy.proto.GeneralResponse parentSimpleBattlePropertiesDto
		{
			get { return _parentSimpleBattlePropertiesDto; }
			set { _parentSimpleBattlePropertiesDto = value; }
		}

		private int _maxHp = default(int);
		/// <summary>
		/// HP is carried only as a maximum: the message has no current-HP field, unlike the mp and
		/// maxMp pair.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxHp
		{
			get { return _maxHp; }
			set { _maxHp = value; }
		}

		private int _mp = default(int);
		/// <summary>
		/// mp and maxMp are separate fields with no link in code. A message may carry mp 120 with
		/// maxMp 100, and both serialize unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mp
		{
			get { return _mp; }
			set { _mp = value; }
		}

		private int _maxMp = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="maxMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxMp
		{
			get { return _maxMp; }
			set { _maxMp = value; }
		}

		private int _actionSpeed = default(int);
		/// <summary>
		/// actionSpeed 250 encodes as key 0x28 then varint 0xFA 0x01, because 250 needs eight bits
		/// and a varint holds seven per byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="actionSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int actionSpeed
		{
			get { return _actionSpeed; }
			set { _actionSpeed = value; }
		}

		private int _phyAttack = default(int);
		/// <summary>
		/// The physical and magic attack and defense values are four separate optional ints.
		/// Setting one leaves the others at 0, and they are then omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="phyAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int phyAttack
		{
			get { return _phyAttack; }
			set { _phyAttack = value; }
		}

		private int _phyDefense = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="phyDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int phyDefense
		{
			get { return _phyDefense; }
			set { _phyDefense = value; }
		}

		private int _magicAttack = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="magicAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int magicAttack
		{
			get { return _magicAttack; }
			set { _magicAttack = value; }
		}

		private int _magicDefense = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="magicDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int magicDefense
		{
			get { return _magicDefense; }
			set { _magicDefense = value; }
		}

		private int _treatment = default(int);
		/// <summary>
		/// Tag 10 is the last member, and its key is 0x50 ((10 &lt;&lt; 3) | 0). It is still a
		/// single byte, since keys for fields 1 to 15 fit in one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="treatment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int treatment
		{
			get { return _treatment; }
			set { _treatment = value; }
		}
		/// <summary>
		/// Unknown tags above 10 or otherwise undeclared are kept here, so reserializing a received
		/// message writes them back unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
