/*
 * A protobuf-net contract for one static newcomer-achievement condition: five scalar fields plus a
 * repeated float list, each bound to a fixed wire tag by its ProtoMember attribute. Scalars equal
 * to their DefaultValue are left off the wire and read back as that default, so a zero id and an
 * absent id look the same to a reader.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static condition of a newcomer achievement: logic id and its float parameters.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewGuyAchievementCondition")]
	public class NewGuyAchievementCondition : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _achievementId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"achievementId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int achievementId
		{
			get { return _achievementId; }
			set { _achievementId = value; }
		}
		/// <summary>
		/// Starts as an empty string, matching the DefaultValue, so an unset memo is not
		/// serialized.
		/// </summary>
		private string _memo = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"memo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string memo
		{
			get { return _memo; }
			set { _memo = value; }
		}
		private int _logicId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int logicId
		{
			get { return _logicId; }
			set { _logicId = value; }
		}
		/// <summary>
		/// Read-only and created with the object, so it is never null; deserialization adds each
		/// decoded float to this list, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<float> _logicParams = new global::System.Collections.Generic.List<float>();
		/// <summary>
		/// Not packed, so each float is written as its own key byte 0x2D plus four bytes: two
		/// params take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"logicParams", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public global::System.Collections.Generic.List<float> logicParams
		{
			get { return _logicParams; }
		}
		private int _version = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int version
		{
			get { return _version; }
			set { _version = value; }
		}
		/// <summary>
		/// Lazily created store for fields whose tags this class does not declare; protobuf-net
		/// keeps them here so they are written back on reserialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
