/*
 * Adds one int to a base message by nesting, so the base part and the extra field are read and
 * written as separate tags.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Props parameter carrying a pact value. The base PropsParam is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_41")]
	public class PropsParam_41 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default and left null when tag 1 is absent, so the base part must be checked
		/// before its members are read.
		/// </summary>
		private com.obrevel.xy.proto.PropsParam _parentPropsParam_41 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_41", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.PropsParam parentPropsParam_41
		{
			get { return _parentPropsParam_41; }
			set { _parentPropsParam_41 = value; }
		}
		private int _pact = default(int);
		/// <summary>
		/// A pact of 0 equals the default and is not written, while negative values use the
		/// ten-byte varint form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pact
		{
			get { return _pact; }
			set { _pact = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
