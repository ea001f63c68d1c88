/*
 * Groups a nested GeneralResponse, a repeated list of NewGuyAchievementDto messages and one long
 * value into a protobuf-net message under tags 1 to 3.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The player's newcomer achievements and when the event ends.
	/// The GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerNewGuyAchievementDto")]
	public class PlayerNewGuyAchievementDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stays null when the stream has no tag 1, so code reading the response part must check it
		/// first.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentPlayerNewGuyAchievementDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerNewGuyAchievementDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentPlayerNewGuyAchievementDto
		{
			get { return _parentPlayerNewGuyAchievementDto; }
			set { _parentPlayerNewGuyAchievementDto = value; }
		}
		/// <summary>
		/// Always present and readonly; each decoded achievement is appended, and removing entries
		/// means editing this list rather than assigning a new one.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.NewGuyAchievementDto> _achievements = new global::System.Collections.Generic.List<com.obrevel.xy.proto.NewGuyAchievementDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.NewGuyAchievementDto> achievements
		{
			get { return _achievements; }
		}
		private long _expireAt = default(long);
		/// <summary>
		/// A zero expireAt matches the default and is not written, so 0 on the receiving side also
		/// stands for a missing value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expireAt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long expireAt
		{
			get { return _expireAt; }
			set { _expireAt = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
