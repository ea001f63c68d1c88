/*
 * Protobuf-net message for one skill parameter variant. It holds an optional nested SkillParam at
 * field 1, a formula string at field 2, and four integers for count, buff id, round and type at
 * fields 3 to 6. Unknown fields are kept through the extension object.
 */
namespace com.obrevel.xy.proto {
	[global::ProtoBuf.ProtoContract(Name="SkillParam_24")]
	[global::System.Serializable]
	public class SkillParam_24 : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Null until set; a null parent is left out of the output rather than written as an empty
		/// message.
		/// </summary>
		private SkillParam _parentSkillParam_24;
		/// <summary>
		/// Starts as the empty string, matching its DefaultValue, so an unset formula is omitted
		/// from the wire and reads back as empty rather than null.
		/// </summary>
		private string _formula = "";
		private int _count;
		private int _buffId;
		private int _round;
		private int _type;
		private global::ProtoBuf.IExtension extensionObject;
		public SkillParam_24() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentSkillParam_24", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SkillParam parentSkillParam_24 {
			get { return _parentSkillParam_24; }
			set { _parentSkillParam_24 = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string formula {
			get { return _formula; }
			set { _formula = value; }
		}
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative count takes ten bytes on the wire;
		/// zero matches the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count {
			get { return _count; }
			set { _count = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buffId {
			get { return _buffId; }
			set { _buffId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int round {
			get { return _round; }
			set { _round = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type {
			get { return _type; }
			set { _type = value; }
		}
		
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
