/*
 * Holds a ChallengeLobby record for protobuf-net. It has a GeneralResponse at tag 1, three nested
 * messages at tags 2 to 4, and the top win streak with its player nickname at tags 5 and 6. Every
 * member is optional, and protobuf-net writes a member only when it differs from its DefaultValue.
 * So null messages, a zero streak and an empty nickname take no bytes, and they read back as their
 * initial values.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeLobby")]
  public class ChallengeLobby : global::ProtoBuf.IExtensible
  {
    public ChallengeLobby() {}
    
    /// <summary>
    /// Tag 1 carries the GeneralResponse as a length-prefixed sub-message that this class contains
    /// rather than inherits from.
    /// </summary>
    private GeneralResponse _parentChallengeLobby = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentChallengeLobby", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentChallengeLobby
    {
      get { return _parentChallengeLobby; }
      set { _parentChallengeLobby = value; }
    }
    private ChallengeHeroRank _heroRank = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChallengeHeroRank heroRank
    {
      get { return _heroRank; }
      set { _heroRank = value; }
    }
    private ChallengeInfo _challengeInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"challengeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChallengeInfo challengeInfo
    {
      get { return _challengeInfo; }
      set { _challengeInfo = value; }
    }
    private ChallengeList _challengeList = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"challengeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChallengeList challengeList
    {
      get { return _challengeList; }
      set { _challengeList = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint, so a streak of 5 takes one byte after its one-byte key
    /// (5 &lt;&lt; 3) | 0 = 40, while any negative value takes ten bytes.
    /// </summary>
    private int _topWinStreak = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"topWinStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int topWinStreak
    {
      get { return _topWinStreak; }
      set { _topWinStreak = value; }
    }
    private string _topWinStreakPlayerNickName = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"topWinStreakPlayerNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string topWinStreakPlayerNickName
    {
      get { return _topWinStreakPlayerNickName; }
      set { _topWinStreakPlayerNickName = value; }
    }
    /// <summary>
    /// protobuf-net keeps fields read under any tag other than 1 to 6 here and writes them out
    /// again on serialize, so passing the message on does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
