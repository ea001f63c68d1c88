/*
 * Defines a protobuf-net message that embeds a GeneralResponse at tag 1 and adds tower values.
 * These are a remaining count, difficulty type, tower id, a historyTop integer list, remaining
 * time, bought challenge time, an auto-game remaining value and a tower state. Apart from the
 * nested message and the list, all fields are optional ints, and every accessor simply stores or
 * returns its field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TowerDto")]
	public class TowerDto : global::ProtoBuf.IExtensible
	{		
		/// <summary>
		/// Null until set or decoded, and skipped on write while null, so consumers must handle
		/// null.
		/// </summary>
		private GeneralResponse _parentTowerDto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentTowerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GeneralResponse parentTowerDto
		{
			get { return _parentTowerDto; }
			set { _parentTowerDto = value; }
		}
		private int _remainCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainCount
		{
			get { return _remainCount; }
			set { _remainCount = value; }
		}
		private int _difficultyType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="difficultyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int difficultyType
		{
			get { return _difficultyType; }
			set { _difficultyType = value; }
		}
		private int _towerId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="towerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int towerId
		{
			get { return _towerId; }
			set { _towerId = value; }
		}		
		/// <summary>
		/// historyTop has no setter. protobuf-net appends decoded tag-5 values to this instance,
		/// and callers change the list with Add or Clear rather than by assignment.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _historyTop = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name="historyTop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> historyTop
		{
			get { return _historyTop; }
		}
		private int _remainTime;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		private int _boughtChallengeTime;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="boughtChallengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int boughtChallengeTime
		{
			get { return _boughtChallengeTime; }
			set { _boughtChallengeTime = value; }
		}
		/// <summary>
		/// Tags jump from 7 to 9 here, so tag 8 has no member in this class. Any tag-8 field that
		/// arrives is kept in the extension object rather than dropped.
		/// </summary>
		private int _autoGameRemainms;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="autoGameRemainms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int autoGameRemainms
		{
			get { return _autoGameRemainms; }
			set { _autoGameRemainms = value; }
		}
		/// <summary>
		/// towerState is an unconstrained int, and the setter accepts any value. A state of 0 is
		/// not written, so it reads back as 0 when absent.
		/// </summary>
		private int _towerState;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="towerState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int towerState
		{
			get { return _towerState; }
			set { _towerState = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
