/*
 * Defines a protobuf-net message that carries one flat set of 43 integer stats, on tags 1 through
 * 43, with no nested messages or lists. Each stat is a private int field behind a plain get/set
 * property, and the serializer reads and writes only through those properties, which carry the tag
 * and the encoding. Fields left at zero are not written, and fields that arrive with unknown tags
 * are kept in the extension object. The class is partial, so other parts can add behaviour without
 * touching the wire layout.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"BattlePropertiesDto")]
  [global::System.Serializable]
  public partial class BattlePropertiesDto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Each backing field starts at 0, the same value the property's DefaultValueAttribute
    /// declares. With IsRequired false, protobuf-net skips a member whose value equals that default
    /// and leaves an absent member at its initializer when reading. If the two ever disagree, a
    /// value can change on a round trip. For example, with an initializer of 5 and a default of 0,
    /// a 0 is skipped on write and then reads back as 5.
    /// </summary>
    private int _hp = default(int);
    private int _maxHp = default(int);
    private int _mp = default(int);
    private int _maxMp = default(int);
    private int _weapon = default(int);
    private int _phyAttack = default(int);
    private int _phyDefense = default(int);
    private int _phyCritRate = default(int);
    private int _phyHitRate = default(int);
    private int _phyDodgeRate = default(int);
    private int _magicAttack = default(int);
    private int _magicDefense = default(int);
    private int _magicCritRate = default(int);
    private int _magicHitRate = default(int);
    private int _magicDodgeRate = default(int);
    private int _batterRate = default(int);
    private int _treatment = default(int);
    private int _blockRate = default(int);
    private int _parryRate = default(int);
    private int _actionSpeed = default(int);
    private int _squelchRate = default(int);
    private int _squelchStrengthen = default(int);
    /// <summary>
    /// The member keeps the spelling reoundPercent here and in its wire Name. Only the tag number
    /// travels in the binary encoding, so renaming the C# property alone does not change what goes
    /// over the wire.
    /// </summary>
    private int _reoundPercent = default(int);
    private int _absorbPercent = default(int);
    private int _ice = default(int);
    private int _iceDeepen = default(int);
    private int _iceDefense = default(int);
    private int _fire = default(int);
    private int _fireDeepen = default(int);
    private int _fireDefense = default(int);
    private int _thunder = default(int);
    private int _thunderDeepen = default(int);
    private int _thunderDefense = default(int);
    private int _toxin = default(int);
    private int _toxinDeepen = default(int);
    private int _toxinDefense = default(int);
    private int _phy = default(int);
    private int _chaos = default(int);
    private int _lethargy = default(int);
    private int _frantic = default(int);
    private int _petrifaction = default(int);
    private int _demon = default(int);
    private int _batter = default(int);
    /// <summary>
    /// Holds wire fields whose tags match no member of this class. GetExtensionObject creates it
    /// lazily, it stays null until such data arrives, and protobuf-net writes its contents back
    /// when serializing, so a message passed through this class keeps those fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Tag 1 is the field's identity on the wire, and both peers must agree on it. IsRequired false
    /// lets the field be absent. TwosComplement writes the int as a plain varint, so small
    /// non-negative values are short, but any negative value is sign-extended to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int hp {
      // The getter and setter only copy the value. Any int is accepted, including negatives or an
      // hp above maxHp, and nothing here relates one stat to another.
      get { return _hp; }
      set { _hp = value; }
    }
    
    /// <summary>
    /// Worked encoding: maxHp = 300 uses key (2 &lt;&lt; 3) | 0 = 0x10, followed by the varint 0xAC
    /// 0x02, for three bytes in all. maxHp = 0 writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int maxHp {
      get { return _maxHp; }
      set { _maxHp = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mp {
      get { return _mp; }
      set { _mp = value; }
    }
    
    /// <summary>
    /// Because zero is the declared default, a reader cannot tell a maxMp that was sent as 0 from
    /// one that was never sent. Both come back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int maxMp {
      get { return _maxMp; }
      set { _maxMp = value; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int weapon {
      get { return _weapon; }
      set { _weapon = value; }
    }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"phyAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int phyAttack {
      get { return _phyAttack; }
      set { _phyAttack = value; }
    }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"phyDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int phyDefense {
      get { return _phyDefense; }
      set { _phyDefense = value; }
    }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"phyCritRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int phyCritRate {
      get { return _phyCritRate; }
      set { _phyCritRate = value; }
    }
    
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"phyHitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int phyHitRate {
      get { return _phyHitRate; }
      set { _phyHitRate = value; }
    }
    
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"phyDodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int phyDodgeRate {
      get { return _phyDodgeRate; }
      set { _phyDodgeRate = value; }
    }
    
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"magicAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int magicAttack {
      get { return _magicAttack; }
      set { _magicAttack = value; }
    }
    
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"magicDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int magicDefense {
      get { return _magicDefense; }
      set { _magicDefense = value; }
    }
    
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"magicCritRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int magicCritRate {
      get { return _magicCritRate; }
      set { _magicCritRate = value; }
    }
    
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"magicHitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int magicHitRate {
      get { return _magicHitRate; }
      set { _magicHitRate = value; }
    }
    
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"magicDodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int magicDodgeRate {
      get { return _magicDodgeRate; }
      set { _magicDodgeRate = value; }
    }
    
    /// <summary>
    /// Tags 16 and above need a two-byte key. For tag 16, (16 &lt;&lt; 3) | 0 = 128, which encodes
    /// as 0x80 0x01, so every member from here to tag 43 costs one more byte than members with tags
    /// 1 to 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"batterRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int batterRate {
      get { return _batterRate; }
      set { _batterRate = value; }
    }
    
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"treatment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int treatment {
      get { return _treatment; }
      set { _treatment = value; }
    }
    
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"blockRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int blockRate {
      get { return _blockRate; }
      set { _blockRate = value; }
    }
    
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"parryRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int parryRate {
      get { return _parryRate; }
      set { _parryRate = value; }
    }
    
    /// <summary>
    /// Worked example: actionSpeed = -1 becomes key 0xA0 0x01 (tag 20) plus a ten-byte varint,
    /// twelve bytes in total, because TwosComplement does not zig-zag encode negatives.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"actionSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int actionSpeed {
      get { return _actionSpeed; }
      set { _actionSpeed = value; }
    }
    
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"squelchRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int squelchRate {
      get { return _squelchRate; }
      set { _squelchRate = value; }
    }
    
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"squelchStrengthen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int squelchStrengthen {
      get { return _squelchStrengthen; }
      set { _squelchStrengthen = value; }
    }
    
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"reoundPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int reoundPercent {
      get { return _reoundPercent; }
      set { _reoundPercent = value; }
    }
    
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"absorbPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int absorbPercent {
      get { return _absorbPercent; }
      set { _absorbPercent = value; }
    }
    
    /// <summary>
    /// The same pattern of a base value, a Deepen value and a Defense value repeats for ice, fire,
    /// thunder and toxin on consecutive tags 25 to 36. Each value is independent on the wire, and
    /// the class enforces no link between them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"ice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ice {
      get { return _ice; }
      set { _ice = value; }
    }
    
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"iceDeepen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int iceDeepen {
      get { return _iceDeepen; }
      set { _iceDeepen = value; }
    }
    
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"iceDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int iceDefense {
      get { return _iceDefense; }
      set { _iceDefense = value; }
    }
    
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"fire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int fire {
      get { return _fire; }
      set { _fire = value; }
    }
    
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"fireDeepen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int fireDeepen {
      get { return _fireDeepen; }
      set { _fireDeepen = value; }
    }
    
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"fireDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int fireDefense {
      get { return _fireDefense; }
      set { _fireDefense = value; }
    }
    
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"thunder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int thunder {
      get { return _thunder; }
      set { _thunder = value; }
    }
    
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"thunderDeepen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int thunderDeepen {
      get { return _thunderDeepen; }
      set { _thunderDeepen = value; }
    }
    
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"thunderDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int thunderDefense {
      get { return _thunderDefense; }
      set { _thunderDefense = value; }
    }
    
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"toxin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int toxin {
      get { return _toxin; }
      set { _toxin = value; }
    }
    
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"toxinDeepen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int toxinDeepen {
      get { return _toxinDeepen; }
      set { _toxinDeepen = value; }
    }
    
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"toxinDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int toxinDefense {
      get { return _toxinDefense; }
      set { _toxinDefense = value; }
    }
    
    /// <summary>
    /// Tags 37 through 43 continue the same int layout. Reordering these properties in source does
    /// not change the encoding, but changing any tag number does.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"phy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int phy {
      get { return _phy; }
      set { _phy = value; }
    }
    
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"chaos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int chaos {
      get { return _chaos; }
      set { _chaos = value; }
    }
    
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"lethargy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int lethargy {
      get { return _lethargy; }
      set { _lethargy = value; }
    }
    
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"frantic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int frantic {
      get { return _frantic; }
      set { _frantic = value; }
    }
    
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"petrifaction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int petrifaction {
      get { return _petrifaction; }
      set { _petrifaction = value; }
    }
    
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"demon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int demon {
      get { return _demon; }
      set { _demon = value; }
    }
    
    /// <summary>
    /// Tag 43 is the highest used. A new member needs a tag not used above, because giving an
    /// existing number a new meaning makes the two sides decode each other's data into the wrong
    /// property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"batter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int batter {
      get { return _batter; }
      set { _batter = value; }
    }
    
    /// <summary>
    /// Implements IExtensible explicitly, so it is reachable only through the interface. It passes
    /// the extension field by ref so that Extensible can create and store the instance when
    /// createIfMissing is true. When that flag is false it returns the current value, which may be
    /// null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}


#pragma warning restore 1591, 0612
