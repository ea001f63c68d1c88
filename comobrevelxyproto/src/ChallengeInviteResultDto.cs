/*
 * Response message that nests a GeneralResponse as field 1 and adds a remaining time, a code and a
 * target id as fields 2 to 4. Field 1 is an embedded message rather than a base class, so the
 * shared response data is reached through parentChallengeInviteResultDto.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///挑战
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeInviteResultDto")]
  public class ChallengeInviteResultDto : global::ProtoBuf.IExtensible
  {
    private com.obrevel.xy.proto.GeneralResponse _parentChallengeInviteResultDto = default(com.obrevel.xy.proto.GeneralResponse);
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentChallengeInviteResultDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.GeneralResponse))]
    public com.obrevel.xy.proto.GeneralResponse parentChallengeInviteResultDto
    {
      get { return _parentChallengeInviteResultDto; }
      set { _parentChallengeInviteResultDto = value; }
    }
    
    /// <summary>
    /// These auto-properties behave on the wire like the field-backed ones. The tag number, not the
    /// storage style, identifies the value, and 0 is left unwritten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int remainTime { get; set;  }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int code { get; set; }
    /// <summary>
    /// Initialised to match its DefaultValue attribute. A fresh instance and one decoded without
    /// field 4 therefore hold the same value.
    /// </summary>
    private string _targetId = "";
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string targetId
    {
      get { return _targetId; }
      set { _targetId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
