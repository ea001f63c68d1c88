/*
 * Pairs a nested GeneralResponse with one grade number in a protobuf-net message.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Highest grade whose reward the player has taken.
	/// The GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGradeRewardDto")]
	public class PlayerGradeRewardDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts as null and stays null after decoding when tag 1 is absent, so readers must check
		/// it before use; DefaultValue(null) keeps an unset value off the wire.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentPlayerGradeRewardDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerGradeRewardDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentPlayerGradeRewardDto
		{
			get { return _parentPlayerGradeRewardDto; }
			set { _parentPlayerGradeRewardDto = value; }
		}
		private int _grade = default(int);
		/// <summary>
		/// Grade 0 equals the default and is not written, and a missing tag 2 reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
