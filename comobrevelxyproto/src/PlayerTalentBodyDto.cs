/*
 * Declares a protobuf-net message of a nested GeneralResponse under tag 1 and two ints, id and
 * gradeId, under tags 2 and 3.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// One talent of the player and its grade.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerTalentBodyDto")]
	public class PlayerTalentBodyDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Has no initializer, so it is null by default; the DefaultValue(null) attribute keeps an
		/// unset value from being written.
		/// </summary>
		private GeneralResponse _parentPlayerTalentBodyDto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerTalentBodyDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentPlayerTalentBodyDto
		{
			get { return _parentPlayerTalentBodyDto; }
			set { _parentPlayerTalentBodyDto = value; }
		}
		private int _id = default(int);
		/// <summary>
		/// Both ints are plain varints with default 0, and 0 is skipped when writing: a talent with
		/// id 0 has no id field on the wire but still reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _gradeId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gradeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int gradeId
		{
			get { return _gradeId; }
			set { _gradeId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
