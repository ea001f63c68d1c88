/*
 * Protobuf-net message with a GeneralResponse nested at field 1 and a repeated ItemDto list at
 * field 2, where each item is its own length-prefixed entry. The list is created with the object
 * and is never replaced. Reading adds to it, so reading into a used instance appends, and an empty
 * list writes nothing.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The rewards of the tower's automatic run.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerAutoGameDto")]
	public class TowerAutoGameDto : global::ProtoBuf.IExtensible
	{
		private GeneralResponse _parentTowerAutoGameDto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTowerAutoGameDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentTowerAutoGameDto
		{
			get { return _parentTowerAutoGameDto; }
			set { _parentTowerAutoGameDto = value; }
		}
		private readonly List<ItemDto> _rewardItems = new List<ItemDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ItemDto> rewardItems
		{
			get { return _rewardItems; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
