/*
 * Defines a protobuf-net message that holds a nested GeneralResponse, a string uniqueId, a nested
 * EquipmentExtraDto, and two ints on tags 1 to 5. Each member is a plain get/set property with no
 * checks. Null references, empty strings and zero ints are omitted when writing and come back as
 * null, string.Empty or 0. Unknown tags are kept in the extension object.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"EquipmentDto")]
  [global::System.Serializable]
  public partial class EquipmentDto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds a GeneralResponse message on tag 1. It starts null and is skipped while null, so
    /// readers must allow for it being absent.
    /// </summary>
    private global::com.obrevel.xy.proto.GeneralResponse _parentEquipmentDto = null;
    /// <summary>
    /// uniqueId starts empty, so an empty id is not sent, and a null assigned through the setter
    /// reads back as string.Empty.
    /// </summary>
    private string _uniqueId = string.Empty;
    /// <summary>
    /// The nested EquipmentExtraDto is written as a length-prefixed submessage only when it is
    /// non-null. A reader gets null when it was not sent.
    /// </summary>
    private global::com.obrevel.xy.proto.EquipmentExtraDto _equipmentExtraDto = null;
    private int _equipmentId = default(int);
    private int _bindType = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentEquipmentDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.obrevel.xy.proto.GeneralResponse parentEquipmentDto {
      get { return _parentEquipmentDto; }
      set { _parentEquipmentDto = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string uniqueId {
      get { return _uniqueId; }
      set { _uniqueId = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equipmentExtraDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.obrevel.xy.proto.EquipmentExtraDto equipmentExtraDto {
      get { return _equipmentExtraDto; }
      set { _equipmentExtraDto = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"equipmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int equipmentId {
      get { return _equipmentId; }
      set { _equipmentId = value; }
    }
    
    /// <summary>
    /// bindType is a plain varint int with default 0. The class does not limit which ints it
    /// accepts.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bindType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int bindType {
      get { return _bindType; }
      set { _bindType = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}


#pragma warning restore 1591, 0612
