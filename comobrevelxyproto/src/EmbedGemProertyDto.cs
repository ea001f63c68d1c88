/*
 * Defines a protobuf-net message that pairs a nested ExtraPropertyDto with two ints, position and
 * gemId, on tags 1, 3 and 4. All three are plain get/set properties. Unknown tags go to the
 * extension object.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"EmbedGemProertyDto")]
  [global::System.Serializable]
  public partial class EmbedGemProertyDto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The nested message starts null, which matches DefaultValueAttribute(null), so an unset value
    /// is not written and reads back as null. Callers must check for null before using it.
    /// </summary>
    private global::com.obrevel.xy.proto.ExtraPropertyDto _extraProperty = null;
    private int _position = default(int);
    private int _gemId = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"extraProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.obrevel.xy.proto.ExtraPropertyDto extraProperty {
      get { return _extraProperty; }
      set { _extraProperty = value; }
    }
    
    /// <summary>
    /// Tag 2 is not used by any member of this class. If data arrives with that tag, it is kept in
    /// the extension object and written back unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int position {
      get { return _position; }
      set { _position = value; }
    }
    
    /// <summary>
    /// gemId is a plain varint int. 0 is omitted, and a negative value costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int gemId {
      get { return _gemId; }
      set { _gemId = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}


#pragma warning restore 1591, 0612
