/*
 * Carries one activity record as a protocol buffer message handled by protobuf-net: scalar fields
 * describe the activity and two time windows, a nested GeneralResponse travels under tag 17, and
 * two repeated lists carry reward entries and player rankings. The serializer reads and writes the
 * public properties by their ProtoMember tag numbers, and any field equal to its declared default
 * is left off the wire. Tags the class does not recognise are kept in the extension object, so
 * they survive a decode and re-encode.
 */
namespace com.obrevel.xy.proto
{
    /// <summary>
    /// The contract name is the message name protobuf-net reports for this type; the wire bytes
    /// depend only on tag numbers and formats, so renaming the C# class or a property does not
    /// change them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityDto")]
    public class ActivityDto : global::ProtoBuf.IExtensible
    {
        public ActivityDto() { }

        private int _id;
        private string _subject = "";
        private int _type;
        private string _summary = "";
        private string _descs = "";
        private int _logicId;
        /// <summary>
        /// The four long timestamps use TwosComplement, a plain varint, so small positive values
        /// take few bytes and any negative value costs ten. Zero is the default and is not sent, so
        /// a zero time and an absent time decode identically.
        /// </summary>
        private long _activityBeginTime;
        private long _activityEndTime;
        private long _rewardBeginTime;
        private long _rewardEndTime;
        private string _remarks = "";
        private bool _hasCompleted;
        /// <summary>
        /// Null is the default for this nested message, so a null reference is not written and an
        /// absent field decodes back to null; callers must check before dereferencing.
        /// </summary>
        private GeneralResponse _parentActivityDto = null;
        /// <summary>
        /// Both list fields are readonly, so code can only add to or clear them. Decoding appends
        /// each repeated element in arrival order, so merging into an existing instance adds to the
        /// lists rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityRewardItemDto> _rewardItemDto = new global::System.Collections.Generic.List<ActivityRewardItemDto>();
        private readonly global::System.Collections.Generic.List<ActivityPlayerRankDto> _activityPlayerRanks = new global::System.Collections.Generic.List<ActivityPlayerRankDto>();
        /// <summary>
        /// Holds fields with unrecognised tags and is created on demand through GetExtensionObject,
        /// so data under unknown numbers is written back out instead of dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"subject", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string subject
      {
        get { return _subject; }
        set { _subject = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string summary
      {
        get { return _summary; }
        set { _summary = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"descs", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string descs
      {
        get { return _descs; }
        set { _descs = value; }
      }

      /// <summary>
      /// Tags 6 and 14 to 16 are unassigned in this message. The number, not the property name,
      /// identifies a field, so changing any tag here breaks decoding against peers that use the
      /// old number.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int logicId
      {
        get { return _logicId; }
        set { _logicId = value; }
      }

      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"activityBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long activityBeginTime
      {
        get { return _activityBeginTime; }
        set { _activityBeginTime = value; }
      }

      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"activityEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long activityEndTime
      {
        get { return _activityEndTime; }
        set { _activityEndTime = value; }
      }

      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rewardBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long rewardBeginTime
      {
        get { return _rewardBeginTime; }
        set { _rewardBeginTime = value; }
      }

      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rewardEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long rewardEndTime
      {
        get { return _rewardEndTime; }
        set { _rewardEndTime = value; }
      }

      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"remarks", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string remarks
      {
        get { return _remarks; }
        set { _remarks = value; }
      }

      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"hasCompleted", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool hasCompleted
      {
        get { return _hasCompleted; }
        set { _hasCompleted = value; }
      }

      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"parentActivityDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public GeneralResponse parentActivityDto
      {
        get { return _parentActivityDto; }
        set { _parentActivityDto = value; }
      }

      /// <summary>
      /// Repeated fields carry no IsRequired or DefaultValue: an empty list writes nothing, and
      /// each element is written as its own length-delimited tag-18 submessage.
      /// </summary>
      [global::ProtoBuf.ProtoMember(18, Name=@"rewardItemDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<ActivityRewardItemDto> rewardItemDto
      {
        get { return _rewardItemDto; }
      }

      [global::ProtoBuf.ProtoMember(19, Name=@"activityPlayerRanks", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<ActivityPlayerRankDto> activityPlayerRanks
      {
        get { return _activityPlayerRanks; }
      }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
