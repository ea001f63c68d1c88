/*
 * Combines a nested SceneDto in tag 1 with a state int, a remainTime int and a nested
 * PlayerGuildBattleInfoDto in tags 2 to 4, plus a store for unknown fields. Both nested parts
 * start null and stay null after reading if their tags are absent.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The guild battle scene: the SceneDto part in field 1, then the phase (1 ready, 2 in
	/// progress), the seconds left and the player's own battle info.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBattleSceneDto")]
	public class GuildBattleSceneDto : global::ProtoBuf.IExtensible
	{
		private SceneDto _parentGuildBattleSceneDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGuildBattleSceneDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SceneDto parentGuildBattleSceneDto
		{
			get { return _parentGuildBattleSceneDto; }
			set { _parentGuildBattleSceneDto = value; }
		}
		/// <summary>
		/// state 0 is the default and is not written. A reader that receives neither phase value
		/// therefore sees 0, which is neither 1 nor 2, and must handle that case.
		/// </summary>
		private int _state = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// remainTime is a varint int. Like state, 0 is skipped on write and reads back as 0.
		/// </summary>
		private int _remainTime = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		/// <summary>
		/// playerInfo is null unless the sender set it, so code that reads the player's own numbers
		/// must handle null.
		/// </summary>
		private PlayerGuildBattleInfoDto _playerInfo = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlayerGuildBattleInfoDto playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
