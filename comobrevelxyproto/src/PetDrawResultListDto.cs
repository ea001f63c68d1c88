/*
 * Wraps a nested GeneralResponse and a repeated list of PetDrawResultDto messages for
 * protobuf-net.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDrawResultListDto")]
	public class PetDrawResultListDto : global::ProtoBuf.IExtensible
	{
		public PetDrawResultListDto() {}
		
		private com.obrevel.xy.proto.GeneralResponse _parentPetDrawResultListDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPetDrawResultListDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.GeneralResponse parentPetDrawResultListDto
		{
			get { return _parentPetDrawResultListDto; }
			set { _parentPetDrawResultListDto = value; }
		}
		/// <summary>
		/// The list is created once and never replaced, so protobuf-net fills it by adding items.
		/// Decoding into an existing instance appends to what is already there instead of clearing
		/// it. Each element is written as its own field-2 entry in list order, and an empty list
		/// writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.PetDrawResultDto> _results = new global::System.Collections.Generic.List<com.obrevel.xy.proto.PetDrawResultDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"results", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.PetDrawResultDto> results
		{
			get { return _results; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
