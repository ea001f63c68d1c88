/*
 * Declares no fields of its own. Any field it receives lands in the extension store and is written
 * back when the instance is serialised again.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///玩家充值活动数据
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FirstDepositDto")]
  public class FirstDepositDto : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
