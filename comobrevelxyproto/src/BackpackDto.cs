/*
 * Describes one backpack reply for protobuf-net. Field 1 nests a GeneralResponse, fields 2 and 3
 * hold the used and maximum capacity as varint ints, and field 4 repeats the item entries.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The backpack, the reply of the backpack request.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"BackpackDto")]
	public class BackpackDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Has no initializer, so it is null until it is set or decoded, and a null value is not
		/// written.
		/// </summary>
		private GeneralResponse _parentBackpackDto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentBackpackDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentBackpackDto
		{
			get { return _parentBackpackDto; }
			set { _parentBackpackDto = value; }
		}
		private int _capability = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"capability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int capability
		{
			get { return _capability; }
			set { _capability = value; }
		}
		private int _maxCapability = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxCapability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int maxCapability
		{
			get { return _maxCapability; }
			set { _maxCapability = value; }
		}
		/// <summary>
		/// The list is created once and never replaced. protobuf-net appends decoded items to it,
		/// and an empty list puts nothing on the wire. Callers fill it through dtos rather than
		/// assigning a new list.
		/// </summary>
		private readonly List<PackItemDto> _dtos = new List<PackItemDto>();
		[global::ProtoBuf.ProtoMember(4, Name=@"dtos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PackItemDto> dtos
		{
			get { return _dtos; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
