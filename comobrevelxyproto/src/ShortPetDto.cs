/*
 * Carries a pet's string id, an int grade and a long experience value.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A pet's id, grade and experience (ShortPetDtoListener).
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"ShortPetDto")]
	public class ShortPetDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Unlike the int ids in the other messages, this id is a string; an empty id is not
		/// written.
		/// </summary>
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _grade = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		/// <summary>
		/// Experience is a 64-bit long, so it can hold values past int.MaxValue (2,147,483,647); it
		/// is still written as a varint.
		/// </summary>
		private long _exp = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		/// <summary>
		/// Stores unknown tags from the wire so they are kept on rewrite.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
