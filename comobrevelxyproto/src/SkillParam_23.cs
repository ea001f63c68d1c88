/*
 * Describes a skill parameter message holding a formula string, one integer rate and two integer
 * lists beside a nested SkillParam, for protobuf-net serialization. The scalar properties have
 * setters, while the two lists are exposed get-only and are filled in place.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Skill parameter with a formula, a rate and the AI and skill types it applies to. The base
	/// SkillParam is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillParam_23")]
	public class SkillParam_23 : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.SkillParam _parentSkillParam_23 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSkillParam_23", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.SkillParam parentSkillParam_23
		{
			get { return _parentSkillParam_23; }
			set { _parentSkillParam_23 = value; }
		}
		/// <summary>
		/// Starts as the empty string, which is the declared default. An unset formula is not
		/// written, and a missing tag 2 reads back as empty rather than null.
		/// </summary>
		private string _formula = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string formula
		{
			get { return _formula; }
			set { _formula = value; }
		}
		private int _rate = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rate
		{
			get { return _rate; }
			set { _rate = value; }
		}
		/// <summary>
		/// Readonly and created with the object, so it is never null. Protobuf-net appends each
		/// incoming element to it, so reading into an instance that already has entries adds to
		/// them instead of replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _skillAiType = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"skillAiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> skillAiType
		{
			get { return _skillAiType; }
		}
		private readonly global::System.Collections.Generic.List<int> _skillType = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// An unpacked repeated field: each entry goes out with its own tag 5, and an empty list
		/// writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"skillType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> skillType
		{
			get { return _skillType; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
