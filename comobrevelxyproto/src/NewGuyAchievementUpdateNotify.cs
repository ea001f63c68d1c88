/*
 * A protobuf-net notice carrying an achievement id on tag 1 and its new state on tag 2, both plain
 * varints. A zero in either field is not written, so a receiver cannot tell zero from absent.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// New state of one newcomer achievement.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewGuyAchievementUpdateNotify")]
	public class NewGuyAchievementUpdateNotify : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// With id 12 the encoding starts 0x08 0x0C; tag 1 varints use key byte 0x08.
		/// </summary>
		private int _achievementId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"achievementId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int achievementId
		{
			get { return _achievementId; }
			set { _achievementId = value; }
		}
		private int _state = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
