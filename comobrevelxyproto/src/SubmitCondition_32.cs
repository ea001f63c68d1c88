/*
 * Wraps a nested SubmitCondition message and adds two ints, a pet id and a count, as protobuf-net
 * fields 1 to 3.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitCondition_32")]
	public class SubmitCondition_32 : global::ProtoBuf.IExtensible
	{
		public SubmitCondition_32() {}
		
		/// <summary>
		/// Composition rather than inheritance: the nested message is a separate length-delimited
		/// field and is null when absent.
		/// </summary>
		private com.obrevel.xy.proto.SubmitCondition _parentSubmitCondition_32 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_32", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.SubmitCondition parentSubmitCondition_32
		{
			get { return _parentSubmitCondition_32; }
			set { _parentSubmitCondition_32 = value; }
		}
		private int _petId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int petId
		{
			get { return _petId; }
			set { _petId = value; }
		}
		/// <summary>
		/// Stored as-is, with no check against petId. Zero is the default and is not written.
		/// </summary>
		private int _petCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"petCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int petCount
		{
			get { return _petCount; }
			set { _petCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
