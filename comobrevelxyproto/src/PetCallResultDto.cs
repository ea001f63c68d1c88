/*
 * Returns the result of a pet call as a protobuf-net message under tags 1 to 5. It holds a nested
 * GeneralResponse, a list of PetItem messages, two integer counters and a list of ItemDto
 * messages.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PetCallResultDto")]
	public class PetCallResultDto : global::ProtoBuf.IExtensible
	{
		private GeneralResponse _parentPetCallResultDto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPetCallResultDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentPetCallResultDto
		{
			get { return _parentPetCallResultDto; }
			set { _parentPetCallResultDto = value; }
		}
		/// <summary>
		/// Each PetItem is written as a separate length-delimited tag 2 entry, so list order
		/// survives a round-trip. The list is never null because it is created together with the
		/// object.
		/// </summary>
		private readonly List<PetItem> _petItems = new List<PetItem>();
		[global::ProtoBuf.ProtoMember(2, Name=@"petItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PetItem> petItems
		{
			get { return _petItems; }
		}
		
		/// <summary>
		/// A zero in freeTimesCd or remainFreeTimes is omitted on the wire, so a reader gets the
		/// same value whether it was sent as 0 or left out.
		/// </summary>
		private int _freeTimesCd = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"freeTimesCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int freeTimesCd
		{
			get { return _freeTimesCd; }
			set { _freeTimesCd = value; }
		}
		private int _remainFreeTimes = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remainFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int remainFreeTimes
		{
			get { return _remainFreeTimes; }
			set { _remainFreeTimes = value; }
		}
		private readonly List<ItemDto> _goodsItem = new List<ItemDto>();
		[global::ProtoBuf.ProtoMember(5, Name=@"goodsItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ItemDto> goodsItem
		{
			get { return _goodsItem; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
