/*
 * A protobuf-net message carrying an optional nested GeneralResponse followed by six int values:
 * nature on tag 2 and the five aptitudes on tags 3 through 7. Every int is a plain varint written
 * only when non-zero, so a pet whose values are all zero serializes to nothing but a possible tag
 * 1 block. Reading an absent tag leaves the matching property at 0.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Qualification values of a pet: nature and the five aptitudes.
	/// The GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetQualificationDto")]
	public class PetQualificationDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null when tag 1 is not present; writers skip it while null.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentPetQualificationDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPetQualificationDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentPetQualificationDto
		{
			get { return _parentPetQualificationDto; }
			set { _parentPetQualificationDto = value; }
		}
		private int _nature = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nature
		{
			get { return _nature; }
			set { _nature = value; }
		}
		/// <summary>
		/// Tags 3 to 7 follow one pattern, a key byte of tag times eight: power 150 encodes as 0x18
		/// 0x96 0x01.
		/// </summary>
		private int _power = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}
		private int _agility = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"agility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int agility
		{
			get { return _agility; }
			set { _agility = value; }
		}
		private int _intelligence = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"intelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int intelligence
		{
			get { return _intelligence; }
			set { _intelligence = value; }
		}
		private int _endurance = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"endurance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int endurance
		{
			get { return _endurance; }
			set { _endurance = value; }
		}
		/// <summary>
		/// Spirit is on tag 7, key 0x38; a value up to 127 fits one byte after the key.
		/// </summary>
		private int _spirit = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"spirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int spirit
		{
			get { return _spirit; }
			set { _spirit = value; }
		}
		/// <summary>
		/// Holds any tags beyond 7 found on read so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
