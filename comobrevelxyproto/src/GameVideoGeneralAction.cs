/*
 * Describes a general action as a protobuf-net message: a nested GameVideoStateAction, a
 * GameVideoActionTrigger, an integer skill id and a list of string target ids, under tags 1 to 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoGeneralAction")]
	public class GameVideoGeneralAction : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GameVideoStateAction _parentGameVideoGeneralAction = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameVideoGeneralAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoStateAction parentGameVideoGeneralAction
		{
			get { return _parentGameVideoGeneralAction; }
			set { _parentGameVideoGeneralAction = value; }
		}

		private com.obrevel.xy.proto.GameVideoActionTrigger _trigger = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoActionTrigger trigger
		{
			get { return _trigger; }
			set { _trigger = value; }
		}

		/// <summary>
		/// Zero is the default and is omitted. TwosComplement writes a varint: one byte for 1 to
		/// 127, and ten bytes for any negative id.
		/// </summary>
		private int _skillId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}

		/// <summary>
		/// A List of strings, so duplicate ids are kept and their order survives encoding. Each
		/// string is written as its own tag 4 record, and decoding appends into this readonly
		/// instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _originalTargetIdSet = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"originalTargetIdSet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> originalTargetIdSet
		{
			get { return _originalTargetIdSet; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
