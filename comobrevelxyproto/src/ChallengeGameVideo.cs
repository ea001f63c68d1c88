/*
 * Wraps one PvpGameVideo as the nested message at tag 1 for protobuf-net. Fields under any tag it
 * does not declare are kept in an extension object, so a read followed by a re-write does not lose
 * them.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeGameVideo")]
  public class ChallengeGameVideo : global::ProtoBuf.IExtensible
  {
    public ChallengeGameVideo() {}
    
    /// <summary>
    /// Null leaves tag 1 off the wire, and reading a message without tag 1 leaves this null.
    /// </summary>
    private PvpGameVideo _parentChallengeGameVideo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentChallengeGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PvpGameVideo parentChallengeGameVideo
    {
      get { return _parentChallengeGameVideo; }
      set { _parentChallengeGameVideo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
