/*
 * Builds a protobuf-net message from a nested GeneralResponse, a count and a repeated list of
 * PlayerTalentBodyDto entries under tags 1 to 3.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The player's talents, the reply of the talent requests.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerTalentDto")]
	public class PlayerTalentDto : global::ProtoBuf.IExtensible
	{
		private GeneralResponse _parentPlayerTalentDto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerTalentDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentPlayerTalentDto
		{
			get { return _parentPlayerTalentDto; }
			set { _parentPlayerTalentDto = value; }
		}
		private int _count = default(int);
		/// <summary>
		/// count is a separate field from the list, and nothing in this class keeps it equal to
		/// talents.Count; a count of 0 is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// Readonly and never null; decoded talents are appended in stream order, so callers change
		/// the contents in place rather than assigning a new list.
		/// </summary>
		private readonly List<PlayerTalentBodyDto> _talents = new List<PlayerTalentBodyDto>();
		[global::ProtoBuf.ProtoMember(3, Name=@"talents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PlayerTalentBodyDto> talents
		{
			get { return _talents; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
