/*
 * Carries a skill parameter message with two integer rates on top of a nested SkillParam, for
 * protobuf-net to read and write. Each property maps to a fixed tag and does nothing beyond
 * storing its value.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Skill parameter with two rates. The base SkillParam is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillParam_22")]
	public class SkillParam_22 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null, and a null value is not written. A message without tag 1 reads back with no
		/// nested part, so callers must check before use.
		/// </summary>
		private com.obrevel.xy.proto.SkillParam _parentSkillParam_22 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSkillParam_22", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.SkillParam parentSkillParam_22
		{
			get { return _parentSkillParam_22; }
			set { _parentSkillParam_22 = value; }
		}
		private int _rate1 = default(int);
		/// <summary>
		/// Written as a plain varint, so a negative rate costs ten bytes. Zero equals the declared
		/// default and is left off the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rate1
		{
			get { return _rate1; }
			set { _rate1 = value; }
		}
		private int _rate2 = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rate2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rate2
		{
			get { return _rate2; }
			set { _rate2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
