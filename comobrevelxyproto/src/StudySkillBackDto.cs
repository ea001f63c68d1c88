/*
 * Groups a nested GeneralResponse, a pet id string, a repeated list of integers and a repeated
 * list of SkillSeriesDto entries into one protobuf-net message under tags 1 to 4. The two lists
 * exist from construction and have no setters. A reader appends decoded elements to them, and
 * senders add items instead of assigning a new list.
 */
using System;
using System.Collections.Generic;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="StudySkillBackDto")]
  public class StudySkillBackDto : global::ProtoBuf.IExtensible
  {
    public StudySkillBackDto() {}
    
    private GeneralResponse _parentStudySkillBackDto = null;
    /// <summary>
    /// Empty by default, and an id equal to that default is not written for tag 2.
    /// </summary>
    private string _petId = "";
    /// <summary>
    /// Each integer is written as its own tag 3 varint in list order, so duplicates and ordering
    /// are preserved across a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _delSkill = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<SkillSeriesDto> _studySkills = new global::System.Collections.Generic.List<SkillSeriesDto>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentStudySkillBackDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentStudySkillBackDto
    {
      get { return _parentStudySkillBackDto; }
      set { _parentStudySkillBackDto = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="petId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string petId
    {
      get { return _petId; }
      set { _petId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, Name="delSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> delSkill
    {
      get { return _delSkill; }
    }

    [global::ProtoBuf.ProtoMember(4, Name="studySkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SkillSeriesDto> studySkills
    {
      get { return _studySkills; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
