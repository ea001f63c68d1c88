/*
 * Describes one mount record of fifteen optional int values as a protobuf-net message, with id on
 * tag 1 and the remaining fields on tags 2 to 15. Every property is a plain field wrapper with no
 * checks, so the serializer alone decides what goes on the wire. Fields it does not recognise are
 * kept through the extension object, so a read-then-write round trip does not drop them.
 */
using System;
using ProtoBuf;
namespace com.obrevel.xy.proto {
[Serializable, ProtoContract(Name = @"MountUpGrade")]
public class MountUpGrade : IExtensible {
    /// <summary>
    /// Each backing field starts at 0, equal to its DefaultValue, so a new instance serializes to
    /// an empty message until some property is set to a non-zero value.
    /// </summary>
    private int _id;
    /// <summary>
    /// Tags are the wire identity: renaming a property is harmless, but changing a number breaks
    /// reading data written with the old one. Because DefaultValue is 0, an id of 0 is not written,
    /// and a reader sees it only as absent, which decodes back to 0.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int id {
        get { return _id; }
        set { _id = value; }
    }
    private int _needExp;
    [ProtoMember(2, IsRequired = false, Name = @"needExp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int needExp {
        get { return _needExp; }
        set { _needExp = value; }
    }
    private int _feedIncreaseExp;
    [ProtoMember(3, IsRequired = false, Name = @"feedIncreaseExp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int feedIncreaseExp {
        get { return _feedIncreaseExp; }
        set { _feedIncreaseExp = value; }
    }
    private int _feedDecreaseSilver;
    [ProtoMember(4, IsRequired = false, Name = @"feedDecreaseSilver", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int feedDecreaseSilver {
        get { return _feedDecreaseSilver; }
        set { _feedDecreaseSilver = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint, so a value like 50 costs one byte but any negative
    /// value takes ten bytes; no range is enforced here.
    /// </summary>
    private int _feedOccurCritRate;
    [ProtoMember(5, IsRequired = false, Name = @"feedOccurCritRate", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int feedOccurCritRate {
        get { return _feedOccurCritRate; }
        set { _feedOccurCritRate = value; }
    }
    private int _teachIncreaseExp;
    [ProtoMember(6, IsRequired = false, Name = @"teachIncreaseExp", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int teachIncreaseExp {
        get { return _teachIncreaseExp; }
        set { _teachIncreaseExp = value; }
    }
    private int _teachDecreaseGold;
    [ProtoMember(7, IsRequired = false, Name = @"teachDecreaseGold", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int teachDecreaseGold {
        get { return _teachDecreaseGold; }
        set { _teachDecreaseGold = value; }
    }
    private int _teachDecreasePropId;
    [ProtoMember(8, IsRequired = false, Name = @"teachDecreasePropId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int teachDecreasePropId {
        get { return _teachDecreasePropId; }
        set { _teachDecreasePropId = value; }
    }
    private int _teachOccurCritRate;
    [ProtoMember(9, IsRequired = false, Name = @"teachOccurCritRate", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int teachOccurCritRate {
        get { return _teachOccurCritRate; }
        set { _teachOccurCritRate = value; }
    }
    private int _addMoveSpeed;
    [ProtoMember(10, IsRequired = false, Name = @"addMoveSpeed", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int addMoveSpeed {
        get { return _addMoveSpeed; }
        set { _addMoveSpeed = value; }
    }
    private int _power;
    [ProtoMember(11, IsRequired = false, Name = @"power", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int power {
        get { return _power; }
        set { _power = value; }
    }
    private int _agility;
    [ProtoMember(12, IsRequired = false, Name = @"agility", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int agility {
        get { return _agility; }
        set { _agility = value; }
    }
    private int _intelligence;
    [ProtoMember(13, IsRequired = false, Name = @"intelligence", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int intelligence {
        get { return _intelligence; }
        set { _intelligence = value; }
    }
    private int _endurance;
    [ProtoMember(14, IsRequired = false, Name = @"endurance", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int endurance {
        get { return _endurance; }
        set { _endurance = value; }
    }
    /// <summary>
    /// Tag 15 is the last field number whose key fits in one byte: key = (15 &lt;&lt; 3) | 0 = 120
    /// for a varint, while a new field on tag 16 would need a two-byte key.
    /// </summary>
    private int _spirit;
    [ProtoMember(15, IsRequired = false, Name = @"spirit", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int spirit {
        get { return _spirit; }
        set { _spirit = value; }
    }
    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject only when createIfMissing is true, so it can
    /// remain null while no unknown fields have been seen.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing){
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
