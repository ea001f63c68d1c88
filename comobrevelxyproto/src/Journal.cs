/*
 * Describes one journal entry as a protobuf-net message. The id, index, type, param, chapterId and
 * plotId travel as varints, the title as a length-prefixed string, and content as a repeated list
 * of strings in tag 6.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"Journal")]
	public class Journal : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _index = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private string _title = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _param = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int param
		{
			get { return _param; }
			set { _param = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net fills it by adding to the
		/// existing instance. Deserializing into an object that already has entries appends to them
		/// instead of replacing them, and an empty list writes nothing.
		/// </summary>
		private readonly List<string> _content = new List<string>();
		/// <summary>
		/// No IsPacked is set, so each string is written as its own tag 6 entry, with the key byte
		/// 0x32 before each length prefix. List order is preserved through a round-trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> content
		{
			get { return _content; }
		}
		
		/// <summary>
		/// chapterId is only an integer here; nothing in this class checks it against any Chapter
		/// id.
		/// </summary>
		private int _chapterId = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int chapterId
		{
			get { return _chapterId; }
			set { _chapterId = value; }
		}
		private int _plotId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"plotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int plotId
		{
			get { return _plotId; }
			set { _plotId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
