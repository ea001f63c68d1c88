/*
 * Carries a single day-or-night flag as a protobuf message. Because false is the declared default,
 * a night value of false is not written, so an empty message reads back with night false.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DayNightNotify")]
	public class DayNightNotify : global::ProtoBuf.IExtensible
	{
    
		private bool _night;
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"night", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool night
		{
			get { return _night; }
			set { _night = value; }
		}
	}
}
