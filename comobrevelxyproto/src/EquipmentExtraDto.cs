/*
 * Defines a protobuf-net message that holds a nested GeneralResponse, two repeated lists of nested
 * messages (ExtraPropertyDto and EmbedGemProertyDto), and six ints. The ints use tags 4 to 7 and 9
 * to 10, while the lists use tags 2 and 3. The lists are readonly and have getters only, so
 * protobuf-net fills them by adding items to the existing instances. The scalar members are plain
 * get/set properties with zero and null defaults, and these are omitted on the wire.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"EquipmentExtraDto")]
  [global::System.Serializable]
  public partial class EquipmentExtraDto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The nested GeneralResponse starts null. It is skipped while null and reads back as null when
    /// absent.
    /// </summary>
    private global::com.obrevel.xy.proto.GeneralResponse _parentEquipmentExtraDto = null;
    private int _starId = default(int);
    private int _highStar = default(int);
    private int _lowStar = default(int);
    private int _holeCount = default(int);
    private int _refineCount = default(int);
    private int _nimbus = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Both lists are created once and can never be replaced, so they are never null. Deserializing
    /// into an existing instance appends to them rather than clearing them, so merging twice
    /// duplicates the entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ExtraPropertyDto> _extraPropertyList = new global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ExtraPropertyDto>();
    private readonly global::System.Collections.Generic.List<global::com.obrevel.xy.proto.EmbedGemProertyDto> _embedGemList = new global::System.Collections.Generic.List<global::com.obrevel.xy.proto.EmbedGemProertyDto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentEquipmentExtraDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.obrevel.xy.proto.GeneralResponse parentEquipmentExtraDto {
      get { return _parentEquipmentExtraDto; }
      set { _parentEquipmentExtraDto = value; }
    }
    
    /// <summary>
    /// Each element is written as its own length-prefixed entry on tag 2, because the list is not
    /// packed. An empty list writes nothing, and element order on the wire follows list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"extraPropertyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ExtraPropertyDto> extraPropertyList {
      get { return _extraPropertyList; }
    }
    
    /// <summary>
    /// Embedded gem entries follow the same rules on tag 3. Each EmbedGemProertyDto carries its own
    /// nested property and ints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"embedGemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.obrevel.xy.proto.EmbedGemProertyDto> embedGemList {
      get { return _embedGemList; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"starId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int starId {
      get { return _starId; }
      set { _starId = value; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"highStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int highStar {
      get { return _highStar; }
      set { _highStar = value; }
    }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lowStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int lowStar {
      get { return _lowStar; }
      set { _lowStar = value; }
    }
    
    /// <summary>
    /// holeCount is stored independently of embedGemList, and the class does not check one against
    /// the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"holeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int holeCount {
      get { return _holeCount; }
      set { _holeCount = value; }
    }
    
    /// <summary>
    /// Tag 8 is not used by any member here, so refineCount sits on tag 9. A field arriving with
    /// tag 8 is kept in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"refineCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int refineCount {
      get { return _refineCount; }
      set { _refineCount = value; }
    }
    
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nimbus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int nimbus {
      get { return _nimbus; }
      set { _nimbus = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}


#pragma warning restore 1591, 0612
