/*
 * Bundles a nested GeneralResponse at tag 1 with two repeated fields for protobuf-net: integer ids
 * at tag 2 and SkillSeriesDto entries at tag 3. The lists are created with the object and have no
 * setters. The deserializer appends into them, and callers fill them through Add rather than
 * replacing them.
 */
using System;
using System.Collections.Generic;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PetSkillDto")]
  public class PetSkillDto : global::ProtoBuf.IExtensible
  {
    public PetSkillDto() {}
    
    private GeneralResponse _parentPetSkillDto = null;
    /// <summary>
    /// Readonly and never null, so an object with no entries still yields an empty list and writes
    /// nothing for tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _trickId = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<SkillSeriesDto> _skillSeriesDtos = new global::System.Collections.Generic.List<SkillSeriesDto>();

    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentPetSkillDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentPetSkillDto
    {
      get { return _parentPetSkillDto; }
      set { _parentPetSkillDto = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name="trickId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> trickId
    {
      get { return _trickId; }
    }

    [global::ProtoBuf.ProtoMember(3, Name="skillSeriesDtos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SkillSeriesDto> skillSeriesDtos
    {
      get { return _skillSeriesDtos; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
