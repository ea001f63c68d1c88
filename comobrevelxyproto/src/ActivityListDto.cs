/*
 * Wraps a repeated list of ActivityDto messages under tag 1 together with an optional
 * GeneralResponse under tag 2, so a whole set of activities travels as one message.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityListDto")]
    public class ActivityListDto : global::ProtoBuf.IExtensible
    {
        public ActivityListDto() { }
        
        /// <summary>
        /// Each ActivityDto is written as its own length-delimited tag-1 entry in list order.
        /// Decoding appends, so merging a second payload into the same instance adds to the list
        /// rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityDto> _activities = new global::System.Collections.Generic.List<ActivityDto>();

      [global::ProtoBuf.ProtoMember(1, Name=@"activities", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<ActivityDto> activities
      {
        get { return _activities; }
      }
  
        private GeneralResponse _parentActivityListDto;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"parentActivityListDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public GeneralResponse parentActivityListDto
      {
        get { return _parentActivityListDto; }
        set { _parentActivityListDto = value; }
      }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
