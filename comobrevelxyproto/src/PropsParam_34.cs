/*
 * Defines a protobuf-net message that mixes single values with repeated ones. The single values
 * are a target scene id, x/y coordinates, a shot id, a radius and string fields for a mission,
 * buff and scene type. The repeated values are integer lists of mission ids, buff ids and scene
 * types, and a PropsParam sub-message at tag 8 rides along as a nested field. Properties are plain
 * accessors; the lists are exposed read-only and filled in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PropsParam_34")]
	public class PropsParam_34 : global::ProtoBuf.IExtensible
	{		
		private int _toSceneId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="toSceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int toSceneId
		{
			get { return _toSceneId; }
			set { _toSceneId = value; }
		}
		
		/// <summary>
		/// The list is readonly and has no setter, so callers add or clear items on the existing
		/// instance, and during deserialization protobuf-net appends each decoded tag-2 value to
		/// this same list. Without IsPacked, each element is written as its own tag-2 varint: ids 5
		/// and 7 produce two separate entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _missionIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name="missionIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> missionIds
		{
			get { return _missionIds; }
		}
		
		/// <summary>
		/// missionId is a separate string at tag 3, next to the integer list at tag 2. Nothing here
		/// keeps the two in step, so filling one does not change the other.
		/// </summary>
		private string _missionId = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="missionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string missionId
		{
			get { return _missionId; }
			set { _missionId = value; }
		}
		
		private string _buffId = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="buffId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string buffId
		{
			get { return _buffId; }
			set { _buffId = value; }
		}
		
		/// <summary>
		/// Follows the same readonly, append-on-read pattern as missionIds, under tag 5.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _buffIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name="buffIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buffIds
		{
			get { return _buffIds; }
		}
		
		private string _sceneType = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="sceneType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string sceneType
		{
			get { return _sceneType; }
			set { _sceneType = value; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _sceneTypes = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(7, Name="sceneTypes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> sceneTypes
		{
			get { return _sceneTypes; }
		}
		/// <summary>
		/// Embeds a PropsParam message at tag 8. It stays null unless set or decoded, and a null
		/// value is not written.
		/// </summary>
		private PropsParam _parentPropsParam_34;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="parentPropsParam_34", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PropsParam parentPropsParam_34
		{
			get { return _parentPropsParam_34; }
			set { _parentPropsParam_34 = value; }
		}
		/// <summary>
		/// toX and toY are independent optional ints at tags 9 and 10. A coordinate of 0 equals the
		/// default and is omitted, so a reader cannot tell a zero coordinate from one that was
		/// never sent.
		/// </summary>
		private int _toX;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="toX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int toX
		{
			get { return _toX; }
			set { _toX = value; }
		}
		private int _toY;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="toY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int toY
		{
			get { return _toY; }
			set { _toY = value; }
		}
		private int _shotId;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="shotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shotId
		{
			get { return _shotId; }
			set { _shotId = value; }
		}
		private int _radius;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int radius
		{
			get { return _radius; }
			set { _radius = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
