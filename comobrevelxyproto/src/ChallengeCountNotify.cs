/*
 * Reports arena challenge counts. Field 1 nests a GeneralResponse, and fields 2 to 4 hold three
 * int counters: buyCount, maxCount and remainCount. Every counter defaults to zero, so a zero
 * counter is not sent and a missing one reads back as zero; the receiver cannot tell an unset
 * count from a real zero.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The player's arena challenge counts have changed.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeCountNotify")]
	public class ChallengeCountNotify : global::ProtoBuf.IExtensible
	{
		private GeneralResponse _parentChallengeCountNotify = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentChallengeCountNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GeneralResponse parentChallengeCountNotify
		{
			get { return _parentChallengeCountNotify; }
			set { _parentChallengeCountNotify = value; }
		}
		/// <summary>
		/// TwosComplement writes the int as a plain varint. Small positive counts take one byte,
		/// while a negative count would take ten bytes on the wire.
		/// </summary>
		private int _buyCount = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buyCount
		{
			get { return _buyCount; }
			set { _buyCount = value; }
		}
		private int _maxCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxCount
		{
			get { return _maxCount; }
			set { _maxCount = value; }
		}
		private int _remainCount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainCount
		{
			get { return _remainCount; }
			set { _remainCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
