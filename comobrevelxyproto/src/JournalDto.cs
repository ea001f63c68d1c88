/*
 * Pairs a list of journal ids (repeated varints in tag 1) with a nested GeneralResponse message in
 * tag 2 for protobuf-net serialization.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"JournalDto")]
	public class JournalDto : global::ProtoBuf.IExtensible
	{
		private readonly List<int> _journals = new List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"journals", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> journals
		{
			get { return _journals; }
		}
		
		/// <summary>
		/// Starts as null and has a DefaultValue of null, so an unset response is left out of the
		/// output and reads back as null.
		/// </summary>
		private GeneralResponse _parentJournalDto;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"parentJournalDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentJournalDto
		{
			get { return _parentJournalDto; }
			set { _parentJournalDto = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
