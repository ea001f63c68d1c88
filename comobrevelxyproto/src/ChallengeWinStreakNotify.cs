/*
 * Carries one integer, winStreak, as protobuf field 1, which protobuf-net writes as a varint. A
 * value of zero matches the declared default and is omitted on write, so readers see zero both
 * when the streak is zero and when the field is absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="ChallengeWinStreakNotify"), Serializable]
  public class ChallengeWinStreakNotify : IExtensible
  {
    private int _winStreak = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"winStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int winStreak
    {
      get { return _winStreak; }
      set { _winStreak = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
