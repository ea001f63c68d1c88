/*
 * Pairs a nested GeneralResponse in field 1 with the ranked players, sent as repeated
 * ChallengePlayerDto messages in field 2.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The top ranks of the challenge lobby. The GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeHeroRank")]
	public class ChallengeHeroRank : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentChallengeHeroRank = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentChallengeHeroRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentChallengeHeroRank
		{
			get { return _parentChallengeHeroRank; }
			set { _parentChallengeHeroRank = value; }
		}
		/// <summary>
		/// The list is read-only and created up front, so it is never null. Decoding appends each
		/// field-2 entry in wire order, which keeps the order the sender wrote. Merging into an
		/// instance that already holds players adds to the players already there.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengePlayerDto> _heroRanks = new global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengePlayerDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"heroRanks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengePlayerDto> heroRanks
		{
			get { return _heroRanks; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
