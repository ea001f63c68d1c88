/*
 * Carries the settings of one prop, laid out as a protobuf-net contract. It holds a nested XYItem
 * parent, several integer type and id codes, two flags, a tip string and a nested
 * GameObjectTypedMessage. Nested message members default to null and are skipped while null. Ints
 * are skipped at 0, bools at false, and the tip at the empty string. Tags run from 1 to 4 and from
 * 6 to 10, declared out of numeric order; this has no effect on the wire, because only the tag
 * identifies each field.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Props")]
	public partial class Props : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// A reference to an XYItem message, written as a length-prefixed nested record. Reading
		/// data without tag 1 leaves it null, so callers must check it before use.
		/// </summary>
		private XYItem _parentProps = default(XYItem);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentProps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(XYItem))]
		public XYItem parentProps
		{
			get { return _parentProps; }
			set { _parentProps = value; }
		}

		private int _logicId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int logicId
		{
			get { return _logicId; }
			set { _logicId = value; }
		}

		private int _targetType = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"targetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetType
		{
			get { return _targetType; }
			set { _targetType = value; }
		}

		private bool _applyNow = false;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"applyNow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool applyNow
		{
			get { return _applyNow; }
			set { _applyNow = value; }
		}

		/// <summary>
		/// Starts as string.Empty rather than null, so an object built or read without tag 9 still
		/// returns "" from the getter.
		/// </summary>
		private string _applyTip = string.Empty;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"applyTip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string applyTip
		{
			get { return _applyTip; }
			set { _applyTip = value; }
		}

		/// <summary>
		/// A nested message like parentProps. It stays null unless it is set in code or tag 6 is
		/// present in the input.
		/// </summary>
		private GameObjectTypedMessage _propsParam = default(GameObjectTypedMessage);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"propsParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(GameObjectTypedMessage))]
		public GameObjectTypedMessage propsParam
		{
			get { return _propsParam; }
			set { _propsParam = value; }
		}

		private int _targetSelectType = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"targetSelectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetSelectType
		{
			get { return _targetSelectType; }
			set { _targetSelectType = value; }
		}

		private int _subItemType = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"subItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int subItemType
		{
			get { return _subItemType; }
			set { _subItemType = value; }
		}

		private bool _showable = false;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"showable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool showable
		{
			get { return _showable; }
			set { _showable = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
