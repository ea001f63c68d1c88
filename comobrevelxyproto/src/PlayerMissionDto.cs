/*
 * Carries one mission entry: an optional GeneralResponse at field 1, missionId and status ints at
 * fields 2 and 3, and a nested SubmitConditions at field 4. Every field is optional, and values
 * equal to their defaults are not sent. Unknown fields are kept for re-sending.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="PlayerMissionDto")]
    public partial class PlayerMissionDto : global::ProtoBuf.IExtensible {   
        #region Codes for proper functioning of the extensible type PlayerMissionDto
        /// <summary>
        /// Null by default and omitted from output while null. It is filled only if field 1 appears
        /// in the input.
        /// </summary>
        private global::com.obrevel.xy.proto.GeneralResponse _parentPlayerMissionDto;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentPlayerMissionDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.GeneralResponse parentPlayerMissionDto
        {
          get { return (_parentPlayerMissionDto); }
          set { _parentPlayerMissionDto = value; }
        }
        /// <summary>
        /// A missionId of 0 is never written, so it cannot be told apart from an absent one after
        /// decoding.
        /// </summary>
        private int _missionId;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int missionId
        {
          get { return _missionId; }
          set { _missionId = value; }
        }
        /// <summary>
        /// status is a bare int with no enum attached. Any value received, including ones the
        /// program does not expect, is kept as is.
        /// </summary>
        private int _status;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int status
        {
          get { return _status; }
          set { _status = value; }
        }
        /// <summary>
        /// When present, decoding fills a SubmitConditions whose list gathers every field-1 entry
        /// of that nested message in arrival order.
        /// </summary>
        private global::com.obrevel.xy.proto.SubmitConditions _completions;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="completions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.SubmitConditions completions
        {
          get { return _completions; }
          set { _completions = value; }
        }
        /// <summary>
        /// Stores fields with numbers this class lacks and writes them back on serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
