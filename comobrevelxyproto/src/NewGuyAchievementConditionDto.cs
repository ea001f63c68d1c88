/*
 * A protobuf-net message holding one condition's id and state, plus an optional nested
 * GeneralResponse. Each property maps to the tag in its ProtoMember attribute, and values equal to
 * their DefaultValue are not written.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// State of one condition of a newcomer achievement.
	/// The GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewGuyAchievementConditionDto")]
	public class NewGuyAchievementConditionDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null unless a field 1 arrives, and skipped on write while null, so code reading its
		/// members must check for null first.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentNewGuyAchievementConditionDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNewGuyAchievementConditionDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentNewGuyAchievementConditionDto
		{
			get { return _parentNewGuyAchievementConditionDto; }
			set { _parentNewGuyAchievementConditionDto = value; }
		}
		private int _conditionId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"conditionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int conditionId
		{
			get { return _conditionId; }
			set { _conditionId = value; }
		}
		/// <summary>
		/// Encoded as a plain varint: state 3 becomes bytes 0x18 0x03, while a negative value would
		/// take ten bytes after the key.
		/// </summary>
		private int _state = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
