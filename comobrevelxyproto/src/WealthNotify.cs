/*
 * Declares a protobuf-net message of seven int fields at tags 1 to 7, each a varint that is
 * omitted when it is 0. A reader therefore sees 0 both for a field sent as 0 and for one not sent
 * at all. Unrecognised tags are kept in the extension object, so they survive being read and
 * written back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	[Serializable, ProtoContract(Name=@"WealthNotify")]
	public class WealthNotify : IExtensible
	{
		
		/// <summary>
		/// The first three fields rely on C# zero-initialization rather than an explicit default,
		/// which still matches their DefaultValue of 0.
		/// </summary>
		private int _silver;
		[DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int silver
		{
			get { return _silver; }
			set { _silver = value; }
		}
		private int _gold;
		[DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private int _point;
		[DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int point
		{
			get { return _point; }
			set { _point = value; }
		}
		/// <summary>
		/// Every field here is an int32 varint, so 1,000 takes two bytes while a negative value
		/// takes ten. A value above 2,147,483,647 cannot be held by these properties.
		/// </summary>
		private int _traceTypeId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"traceTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int traceTypeId
		{
			get { return _traceTypeId; }
			set { _traceTypeId = value; }
		}
		private int _copper = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"copper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int copper
		{
			get { return _copper; }
			set { _copper = value; }
		}
		private int _pact = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int pact
		{
			get { return _pact; }
			set { _pact = value; }
		}
		private int _letter = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"letter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int letter
		{
			get { return _letter; }
			set { _letter = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
