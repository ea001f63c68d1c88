/*
 * Defines a protobuf-net message with two ints, id on tag 1 and effect on tag 2, behind plain
 * get/set properties. The class is used as a nested element by the gem and equipment messages.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ExtraPropertyDto")]
  [global::System.Serializable]
  public partial class ExtraPropertyDto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Both ints default to 0 and are omitted at 0, so an entry with id 0 and effect 0 is written
    /// as an empty submessage with zero length.
    /// </summary>
    private int _id = default(int);
    private int _effect = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int effect {
      get { return _effect; }
      set { _effect = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}


#pragma warning restore 1591, 0612
