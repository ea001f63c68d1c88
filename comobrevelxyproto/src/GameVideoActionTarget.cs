/*
 * Records, for one target id, a list of NumberEffectDto entries as a two-field protobuf-net
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoActionTarget")]
	public class GameVideoActionTarget : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// An empty id is the default and is left out of the encoded bytes.
		/// </summary>
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Filled in place, since there is no setter. Entries are written one record per item under
		/// tag 2 in list order, and nothing is written for an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.NumberEffectDto> _numberEffectDtos = new global::System.Collections.Generic.List<com.obrevel.xy.proto.NumberEffectDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"numberEffectDtos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.NumberEffectDto> numberEffectDtos
		{
			get { return _numberEffectDtos; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
