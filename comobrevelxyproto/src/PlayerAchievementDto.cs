/*
 * A protobuf-net message combining an optional GeneralResponse, a total points value and a list of
 * PlayerAchievement sub-messages, one per achievement.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Total achievement points and the player's progress on each achievement.
	/// The GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerAchievementDto")]
	public class PlayerAchievementDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Left null when tag 1 is absent; read its members only after a null check.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentPlayerAchievementDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerAchievementDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentPlayerAchievementDto
		{
			get { return _parentPlayerAchievementDto; }
			set { _parentPlayerAchievementDto = value; }
		}
		/// <summary>
		/// Points of zero are not written, so a missing tag 2 also reads as 0.
		/// </summary>
		private int _points = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int points
		{
			get { return _points; }
			set { _points = value; }
		}
		/// <summary>
		/// Read-only and never null; each tag-3 record is decoded into a new PlayerAchievement and
		/// added here in wire order, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.PlayerAchievement> _playerAchievements = new global::System.Collections.Generic.List<com.obrevel.xy.proto.PlayerAchievement>();
		[global::ProtoBuf.ProtoMember(3, Name=@"playerAchievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.PlayerAchievement> playerAchievements
		{
			get { return _playerAchievements; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
