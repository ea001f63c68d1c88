/*
 * Carries thirteen 32-bit integer values for one record keyed by id. protobuf-net reads and writes
 * them by their ProtoMember field numbers, not by the property names. The values are split by
 * manual or auto and by win or lose: members 2 to 9 hold player and pet experience, and members 10
 * to 13 hold copper. Each property is a plain backing-field accessor with no validation, so any
 * int, including negatives, is accepted and sent as-is. A value left at zero matches the declared
 * default and is not written, so a reader cannot tell an explicit zero from an absent field.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeBonus")]
	public class ChallengeBonus : global::ProtoBuf.IExtensible
	{
		public ChallengeBonus() {}
		
		private int _id = default(int);
		/// <summary>
		/// Field number 1 is the wire identity. Renumbering it breaks every peer that decodes with
		/// the old number, while renaming the property does not. TwosComplement means a plain
		/// varint: values 0 to 127 take one byte, but any negative value, such as -1, is
		/// sign-extended and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _manualWinPlayerExp = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"manualWinPlayerExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int manualWinPlayerExp
		{
			get { return _manualWinPlayerExp; }
			set { _manualWinPlayerExp = value; }
		}
		private int _manualWinPetExp = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"manualWinPetExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int manualWinPetExp
		{
			get { return _manualWinPetExp; }
			set { _manualWinPetExp = value; }
		}
		private int _manualLosePlayerExp = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"manualLosePlayerExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int manualLosePlayerExp
		{
			get { return _manualLosePlayerExp; }
			set { _manualLosePlayerExp = value; }
		}
		private int _manualLosePetExp = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"manualLosePetExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int manualLosePetExp
		{
			get { return _manualLosePetExp; }
			set { _manualLosePetExp = value; }
		}
		private int _autoWinPlayerExp = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"autoWinPlayerExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int autoWinPlayerExp
		{
			get { return _autoWinPlayerExp; }
			set { _autoWinPlayerExp = value; }
		}
		private int _autoWinPetExp = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"autoWinPetExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int autoWinPetExp
		{
			get { return _autoWinPetExp; }
			set { _autoWinPetExp = value; }
		}
		private int _autoLosePlayerExp = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"autoLosePlayerExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int autoLosePlayerExp
		{
			get { return _autoLosePlayerExp; }
			set { _autoLosePlayerExp = value; }
		}
		private int _autoLosePetExp = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"autoLosePetExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int autoLosePetExp
		{
			get { return _autoLosePetExp; }
			set { _autoLosePetExp = value; }
		}
		private int _manualWinCopper = default(int);
		/// <summary>
		/// Copper values follow the same encoding. The key byte for field 10 as a varint is (10
		/// &lt;&lt; 3) | 0 = 80, so a value of 300 is written as 80 followed by the two varint
		/// bytes 172 and 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"manualWinCopper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int manualWinCopper
		{
			get { return _manualWinCopper; }
			set { _manualWinCopper = value; }
		}
		private int _manualLoseCopper = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"manualLoseCopper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int manualLoseCopper
		{
			get { return _manualLoseCopper; }
			set { _manualLoseCopper = value; }
		}
		private int _autoWinCopper = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"autoWinCopper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int autoWinCopper
		{
			get { return _autoWinCopper; }
			set { _autoWinCopper = value; }
		}
		private int _autoLoseCopper = default(int);
		/// <summary>
		/// This is the highest field number in the class. A new member needs a number above 13,
		/// because reusing an existing number makes old and new peers misread each other's values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"autoLoseCopper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int autoLoseCopper
		{
			get { return _autoLoseCopper; }
			set { _autoLoseCopper = value; }
		}
		/// <summary>
		/// Holds fields that this class does not declare, so data from a peer with a wider contract
		/// survives a decode and re-encode. It stays null until protobuf-net first needs it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface member used by protobuf-net. With createIfMissing false it returns
		/// null when no unknown fields were read. With true it creates the holder and stores it in
		/// extensionObject through the ref argument.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
