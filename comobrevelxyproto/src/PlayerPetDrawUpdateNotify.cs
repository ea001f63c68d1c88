/*
 * Reports draw state for two kinds of draw, normal and advance, as four integers: a remaining free
 * count and a cooldown value for each. protobuf-net tags them 1 to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerPetDrawUpdateNotify")]
	public class PlayerPetDrawUpdateNotify : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every field here defaults to 0 and is omitted when 0. A notify whose four values are all
		/// 0 serializes to zero bytes, plus any extension fields.
		/// </summary>
		private int _normalRemainFreeTimes = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"normalRemainFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int normalRemainFreeTimes
		{
			get { return _normalRemainFreeTimes; }
			set { _normalRemainFreeTimes = value; }
		}
		/// <summary>
		/// This class does not fix a unit for the cooldown values; they pass through as plain ints.
		/// </summary>
		private int _normalFreeCd = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"normalFreeCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int normalFreeCd
		{
			get { return _normalFreeCd; }
			set { _normalFreeCd = value; }
		}
		private int _advanceRemainFreeTimes = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"advanceRemainFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int advanceRemainFreeTimes
		{
			get { return _advanceRemainFreeTimes; }
			set { _advanceRemainFreeTimes = value; }
		}
		private int _advanceFreeCd = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"advanceFreeCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int advanceFreeCd
		{
			get { return _advanceFreeCd; }
			set { _advanceFreeCd = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
