/*
 * Holds one mount definition for protobuf-net: four integer settings, a float scale, and five
 * repeated fields of integers and floats. Integers travel as varints and floats as 4-byte fixed
 * values, each field under its own tag.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PetMount")]
	public class PetMount : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _rideAction = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rideAction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rideAction
		{
			get { return _rideAction; }
			set { _rideAction = value; }
		}
		private int _ridePrice = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ridePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ridePrice
		{
			get { return _ridePrice; }
			set { _ridePrice = value; }
		}
		private int _rideSpeed = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rideSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rideSpeed
		{
			get { return _rideSpeed; }
			set { _rideSpeed = value; }
		}
		/// <summary>
		/// FixedSize stores the float as wire type 5: the key byte 0x2D ((5 &lt;&lt; 3) | 5)
		/// followed by four little-endian bytes. A value of 0.0 equals the DefaultValue and is
		/// skipped.
		/// </summary>
		private float _rideScale = default(float);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rideScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float rideScale
		{
			get { return _rideScale; }
			set { _rideScale = value; }
		}
		/// <summary>
		/// mainPropertyId and mainPropertyValue are separate repeated fields. Code that pairs them
		/// by index cannot rely on this class to keep their counts equal.
		/// </summary>
		private readonly List<int> _mainPropertyId = new List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"mainPropertyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> mainPropertyId
		{
			get { return _mainPropertyId; }
		}
		
		private readonly List<int> _mainPropertyValue = new List<int>();
		[global::ProtoBuf.ProtoMember(7, Name=@"mainPropertyValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> mainPropertyValue
		{
			get { return _mainPropertyValue; }
		}
		
		/// <summary>
		/// These floats are repeated and unpacked. Each element costs five bytes, the key 0x45 ((8
		/// &lt;&lt; 3) | 5) plus four data bytes, so three factors take fifteen bytes.
		/// </summary>
		private readonly List<float> _factor1 = new List<float>();
		[global::ProtoBuf.ProtoMember(8, Name=@"factor1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public List<float> factor1
		{
			get { return _factor1; }
		}
		
		private readonly List<float> _factor2 = new List<float>();
		[global::ProtoBuf.ProtoMember(9, Name=@"factor2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public List<float> factor2
		{
			get { return _factor2; }
		}
		
		/// <summary>
		/// formula is an integer list in tag 10, and reads append to it like the other readonly
		/// lists.
		/// </summary>
		private readonly List<int> _formula = new List<int>();
		[global::ProtoBuf.ProtoMember(10, Name=@"formula", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> formula
		{
			get { return _formula; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
