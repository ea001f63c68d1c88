/*
 * Holds four varint fields: id (1), needExp as a long (2), maxPoint (3) and talentPoint (4). Every
 * field defaults to zero, so a zero field is not written and a missing one decodes as zero.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static row for a player grade (id): the exp needed to reach the next grade and the points
	/// the grade gives.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpGrade")]
	public class ExpGrade : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// needExp is a long rather than an int, so it can hold values above 2147483647. It is
		/// still written as a signed varint and can take up to ten bytes.
		/// </summary>
		private long _needExp = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"needExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long needExp
		{
			get { return _needExp; }
			set { _needExp = value; }
		}
		private int _maxPoint = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxPoint
		{
			get { return _maxPoint; }
			set { _maxPoint = value; }
		}
		/// <summary>
		/// talentPoint sits beside maxPoint in the same row. This class relates neither of them to
		/// the other or to needExp.
		/// </summary>
		private int _talentPoint = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"talentPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int talentPoint
		{
			get { return _talentPoint; }
			set { _talentPoint = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
