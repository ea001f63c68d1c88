/*
 * Sends one int, remainTime, as varint tag 1, with a store for unknown fields.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The guild battle has begun; remainTime is the seconds left.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBattleBeginNotify")]
	public class GuildBattleBeginNotify : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A remainTime of 0 is omitted on write and reads back as 0, so a reader cannot tell zero
		/// seconds left from a message that lacks the field.
		/// </summary>
		private int _remainTime = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
