/*
 * A protobuf-net message for one achievement: its id, its state and a list of per-condition
 * messages, with an optional GeneralResponse on tag 1. Deserialization fills the conditions list
 * with NewGuyAchievementConditionDto objects, each decoded from its own length-prefixed
 * sub-message.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// State of one newcomer achievement and of each of its conditions.
	/// The GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewGuyAchievementDto")]
	public class NewGuyAchievementDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stays null when tag 1 is missing from the input; a null value is omitted on write.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentNewGuyAchievementDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNewGuyAchievementDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentNewGuyAchievementDto
		{
			get { return _parentNewGuyAchievementDto; }
			set { _parentNewGuyAchievementDto = value; }
		}
		private int _achievementId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"achievementId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int achievementId
		{
			get { return _achievementId; }
			set { _achievementId = value; }
		}
		/// <summary>
		/// A zero state is the default and is not serialized.
		/// </summary>
		private int _state = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// Read-only and never null; each element is written as a separate tag-4 record, key 0x22,
		/// then a length, then its bytes, and an empty list adds nothing to the output.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.NewGuyAchievementConditionDto> _conditions = new global::System.Collections.Generic.List<com.obrevel.xy.proto.NewGuyAchievementConditionDto>();
		[global::ProtoBuf.ProtoMember(4, Name=@"conditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.NewGuyAchievementConditionDto> conditions
		{
			get { return _conditions; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
