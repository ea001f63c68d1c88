/*
 * Holds the settings of a Copy record for protobuf-net: grade limits, counts, scene ids and fall
 * group ids as ints, a position and radius as floats, and several int lists split into easy and
 * hard variants. Each scalar is optional and is omitted when equal to its default. Each list is a
 * read-only collection that reading fills by appending, written unpacked with one key per element.
 * Tags 6, 7, 20 and 21 are not declared, so values under them survive only in the extension
 * object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Copy")]
  public class Copy : global::ProtoBuf.IExtensible
  {
    public Copy() {}
    
    /// <summary>
    /// An id of 0 is not written, so a Copy with id 0 reads back the same as one that never set it.
    /// </summary>
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _description = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }
    /// <summary>
    /// minGrade, maxCount and minHardGrade are independent optional ints, and nothing in this class
    /// relates their values to each other.
    /// </summary>
    private int _minGrade = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minGrade
    {
      get { return _minGrade; }
      set { _minGrade = value; }
    }
    private int _maxCount = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxCount
    {
      get { return _maxCount; }
      set { _maxCount = value; }
    }
    /// <summary>
    /// This is an unpacked repeated field. easy = [3, 7] is written as key 64, 3, key 64, 7, four
    /// bytes in all, where 64 is (8 &lt;&lt; 3) | 0. An empty list writes nothing and reads back
    /// empty.
    /// </summary>
    private readonly List<int> _easy = new List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"easy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> easy
    {
      get { return _easy; }
    }

    private readonly List<int> _hard = new List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"hard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> hard
    {
      get { return _hard; }
    }

    private int _exitSceneId = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"exitSceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exitSceneId
    {
      get { return _exitSceneId; }
      set { _exitSceneId = value; }
    }
    /// <summary>
    /// FixedSize stores the float as four raw bytes after key (11 &lt;&lt; 3) | 5 = 93, so a
    /// non-zero x always takes five bytes, while 0.0 matches the default and is omitted.
    /// </summary>
    private float _x = default(float);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }
    private float _y = default(float);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }
    /// <summary>
    /// radius uses the same fixed four-byte float encoding as x and y, and nothing here limits it
    /// to non-negative values.
    /// </summary>
    private float _radius = default(float);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float radius
    {
      get { return _radius; }
      set { _radius = value; }
    }
    /// <summary>
    /// The teleport lists for each mode sit at tags 14 and 15, apart from the easy and hard lists
    /// at tags 8 and 9, and this class does not check that their lengths agree.
    /// </summary>
    private readonly List<int> _easyTeleport = new List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"easyTeleport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> easyTeleport
    {
      get { return _easyTeleport; }
    }

    private readonly List<int> _hardTeleport = new List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"hardTeleport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> hardTeleport
    {
      get { return _hardTeleport; }
    }

    /// <summary>
    /// From tag 16 on the key no longer fits in one byte. (16 &lt;&lt; 3) | 0 = 128 is written as
    /// the two-byte varint 0x80 0x01, so each passPets element costs at least three bytes.
    /// </summary>
    private readonly List<int> _passPets = new List<int>();
    [global::ProtoBuf.ProtoMember(16, Name=@"passPets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> passPets
    {
      get { return _passPets; }
    }

    private int _toSceneId = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"toSceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int toSceneId
    {
      get { return _toSceneId; }
      set { _toSceneId = value; }
    }
    /// <summary>
    /// The fall group ids at tags 18 and 19 are plain ints, one per mode, and a value of 0 is
    /// omitted on write.
    /// </summary>
    private int _easyFallGroupId = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"easyFallGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int easyFallGroupId
    {
      get { return _easyFallGroupId; }
      set { _easyFallGroupId = value; }
    }
    private int _hardFallGroupId = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"hardFallGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hardFallGroupId
    {
      get { return _hardFallGroupId; }
      set { _hardFallGroupId = value; }
    }
    /// <summary>
    /// The showcase lists at tags 22 and 23 follow the same append-on-read rule as the other lists,
    /// so merging into a reused instance keeps its old entries unless they are cleared first.
    /// </summary>
    private readonly List<int> _easyItemIdShowcase = new List<int>();
    [global::ProtoBuf.ProtoMember(22, Name=@"easyItemIdShowcase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> easyItemIdShowcase
    {
      get { return _easyItemIdShowcase; }
    }

    private readonly List<int> _hardItemIdShowcase = new List<int>();
    [global::ProtoBuf.ProtoMember(23, Name=@"hardItemIdShowcase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> hardItemIdShowcase
    {
      get { return _hardItemIdShowcase; }
    }

    private int _minHardGrade = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"minHardGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minHardGrade
    {
      get { return _minHardGrade; }
      set { _minHardGrade = value; }
    }
    /// <summary>
    /// hardPassPets at tag 25 sits beside passPets at tag 16, and both carry two-byte keys per
    /// element.
    /// </summary>
    private readonly List<int> _hardPassPets = new List<int>();
    [global::ProtoBuf.ProtoMember(25, Name=@"hardPassPets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> hardPassPets
    {
      get { return _hardPassPets; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
