/*
 * Wraps a single nested SkillParam message at wire tag 1 so protobuf-net can serialize it. Fields
 * that the contract does not declare are kept in the extension object and written back when the
 * object is serialized again.
 */
using System;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DefaultSkillParam")]
  public class DefaultSkillParam : global::ProtoBuf.IExtensible
  {
    public DefaultSkillParam() {}
    
    /// <summary>
    /// Null means the nested message is absent, and nothing is written for tag 1.
    /// </summary>
    private SkillParam _parentDefaultSkillParam = null;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentDefaultSkillParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkillParam parentDefaultSkillParam
    {
      get { return _parentDefaultSkillParam; }
      set { _parentDefaultSkillParam = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
