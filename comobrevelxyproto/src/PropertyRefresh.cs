/*
 * Describes one entry with an id, a lower and an upper grade limit, a seat value, and seven
 * repeated lists of ints or doubles, laid out as a protobuf-net contract. The scalar fields
 * default to 0 and are omitted when writing while they hold 0. The lists have no setters and are
 * created empty with the object. Callers therefore fill them with Add, and a reader merging into
 * an existing instance appends to whatever the lists already hold. The class does no
 * cross-checking between fields, such as comparing list lengths or the order of the two grade
 * limits.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropertyRefresh")]
	public partial class PropertyRefresh : global::ProtoBuf.IExtensible
	{
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// The lower and upper grade limits are independent ints that both default to 0. Neither is
		/// clamped, so a lower limit above the upper one passes through unchanged.
		/// </summary>
		private int _gradeLowerLimit = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gradeLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gradeLowerLimit
		{
			get { return _gradeLowerLimit; }
			set { _gradeLowerLimit = value; }
		}

		private int _gradeUpperLimit = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gradeUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gradeUpperLimit
		{
			get { return _gradeUpperLimit; }
			set { _gradeUpperLimit = value; }
		}
		
		/// <summary>
		/// Readonly, so the list object is never replaced. An empty list writes no entries. Reading
		/// one message with minEffect values 3 and 7 into a fresh object gives two items; reading
		/// the same message again into that object gives four.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _minEffect = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// IsPacked is not set, so each element is written as its own tagged entry, and a list of n
		/// values costs n field keys.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"minEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> minEffect
		{
			get { return _minEffect; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _maxEffect = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"maxEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> maxEffect
		{
			get { return _maxEffect; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _propertyId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"propertyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> propertyId
		{
			get { return _propertyId; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _identityMaxEffect = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(7, Name=@"identityMaxEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> identityMaxEffect
		{
			get { return _identityMaxEffect; }
		}

		private int _seat = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seat
		{
			get { return _seat; }
			set { _seat = value; }
		}
		
		private readonly global::System.Collections.Generic.List<double> _factor1 = new global::System.Collections.Generic.List<double>();
		[global::ProtoBuf.ProtoMember(9, Name=@"factor1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<double> factor1
		{
			get { return _factor1; }
		}
		
		private readonly global::System.Collections.Generic.List<double> _factor2 = new global::System.Collections.Generic.List<double>();
		[global::ProtoBuf.ProtoMember(10, Name=@"factor2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<double> factor2
		{
			get { return _factor2; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _formula = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(11, Name=@"formula", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> formula
		{
			get { return _formula; }
		}
		
		/// <summary>
		/// Keeps fields this contract does not declare, so they survive a read-then-write cycle. It
		/// is created only when first requested.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
