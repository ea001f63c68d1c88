/*
 * This is a protobuf-net contract in which the base response is carried as the nested field 1, not
 * inherited. The three id lists are repeated int fields. None of the lists sets IsPacked, so each
 * id is written with its own tag and can be read back in either form.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Achievement reward ids split into claimed, claimable and not yet claimable. The
	/// GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementRewardDto")]
	public class AchievementRewardDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null unless the decoded message held field 1.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentAchievementRewardDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAchievementRewardDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentAchievementRewardDto
		{
			get { return _parentAchievementRewardDto; }
			set { _parentAchievementRewardDto = value; }
		}
		/// <summary>
		/// A readonly list filled by appending during decoding; it is never null, and it is empty
		/// when the field is absent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _rewardeds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"rewardeds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> rewardeds
		{
			get { return _rewardeds; }
		}
		/// <summary>
		/// Fields 2 to 4 are independent lists; nothing here keeps an id out of more than one.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _rewardables = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"rewardables", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> rewardables
		{
			get { return _rewardables; }
		}
		private readonly global::System.Collections.Generic.List<int> _unreward = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"unreward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> unreward
		{
			get { return _unreward; }
		}
		/// <summary>
		/// Keeps fields unknown to this contract.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
