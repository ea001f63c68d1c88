/*
 * Holds a ChallengePlayerDto record for protobuf-net. It has a GeneralResponse at tag 1, rank,
 * protectTime and fighting as varints, and the player and lineup as nested messages. Tags 2 to 4
 * and 8 are not declared, so values a sender puts under them land in the extension object rather
 * than in a property. Zero ints and null messages are omitted on write and read back as zero and
 * null.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengePlayerDto")]
  public class ChallengePlayerDto : global::ProtoBuf.IExtensible
  {
    public ChallengePlayerDto() {}
    
    private GeneralResponse _parentChallengePlayerDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentChallengePlayerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentChallengePlayerDto
    {
      get { return _parentChallengePlayerDto; }
      set { _parentChallengePlayerDto = value; }
    }
    /// <summary>
    /// Rank uses key (5 &lt;&lt; 3) | 0 = 40, one byte, so a rank of 12 costs two bytes in total.
    /// </summary>
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _protectTime = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"protectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int protectTime
    {
      get { return _protectTime; }
      set { _protectTime = value; }
    }
    private ShortXYPlayerDto _player = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShortXYPlayerDto player
    {
      get { return _player; }
      set { _player = value; }
    }
    private int _fighting = default(int);
    /// <summary>
    /// Fighting's key (9 &lt;&lt; 3) | 0 = 72 is still one byte, and a value of 200 needs a
    /// two-byte varint, making three bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fighting
    {
      get { return _fighting; }
      set { _fighting = value; }
    }
    private ShortLineupDto _shortLineupDto = null;
    /// <summary>
    /// A null lineup is skipped on write. A non-null one is always written length-prefixed, even
    /// when all its own fields are defaults, which gives a key followed by length 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"shortLineupDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ShortLineupDto shortLineupDto
    {
      get { return _shortLineupDto; }
      set { _shortLineupDto = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
