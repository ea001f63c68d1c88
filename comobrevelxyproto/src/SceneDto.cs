/*
 * Declares two protobuf messages for scene state. RandomNpcStateDto holds one NPC's id, three
 * status flags and integer coordinates. SceneDto describes a scene with its id, name, capacity,
 * weather, players and two lists of NPC states, plus a nested parentSceneDto. Fields left at their
 * declared defaults (0, false, empty string, null) are omitted when written and come back as those
 * defaults when read, so a receiver cannot tell an unset field from one set to the default.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomNpcStateDto")]
    public class RandomNpcStateDto : global::ProtoBuf.IExtensible
    {
		private int _npcId;
		private bool _acceptable;
		private bool _progress;
		private bool _submitable;
		/// <summary>
		/// Unlike the float coordinates in the walk messages, x and y here are ints encoded as
		/// varints, so only whole-number positions can be carried.
		/// </summary>
		private int _x;
		private int _y;
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int npcId
		{
			get { return _npcId; }
			set { _npcId = value; }
		}
		/// <summary>
		/// All three flags default to false, so a message for an NPC with every flag false carries
		/// only npcId and any non-zero coordinates.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acceptable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool acceptable
		{
			get { return _acceptable; }
			set { _acceptable = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"submitable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool submitable
		{
			get { return _submitable; }
			set { _submitable = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneDto")]
  public class SceneDto : global::ProtoBuf.IExtensible
  {
		/// <summary>
		/// Nested message of type GeneralResponse. When null it is not written, and a message
		/// without field 1 leaves it null after reading, so readers need a null check.
		/// </summary>
		private GeneralResponse _parentSceneDto;
    	private int _id;
    	/// <summary>
    	/// Starts as string.Empty so an unread name is empty rather than null. An empty name
    	/// matches the declared default and is not written.
    	/// </summary>
    	private string _name = string.Empty;
    	private int _maxPlayerSize;
    	private int _weatherId;
    	/// <summary>
    	/// The three lists are created once and exposed without setters, and deserialisation adds
    	/// elements to them. personalNpcStates and commonNpcStates share an element type but stay
    	/// separate because they use field numbers 7 and 8.
    	/// </summary>
    	private readonly List<SimpleXYPlayerDto> _playerDtos = new List<SimpleXYPlayerDto>();
    	private readonly List<GameObjectTypedMessage> _personalNpcStates = new List<GameObjectTypedMessage>();
    	private readonly List<GameObjectTypedMessage> _commonNpcStates = new List<GameObjectTypedMessage>();
    	private bool _explored;
    	private IExtension extensionObject;
    	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    	{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

     
    	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSceneDto", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    	public GeneralResponse parentSceneDto
    	{
      		get { return _parentSceneDto; }
      		set { _parentSceneDto = value; }
    	}
    	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    	[global::System.ComponentModel.DefaultValue(default(int))]
    	public int id
    	{
      		get { return _id; }
      		set { _id = value; }
    	}
    	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	[global::System.ComponentModel.DefaultValue("")]
    	public string name
    	{
      		get { return _name; }
      		set { _name = value; }
    	}
    	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxPlayerSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    	[global::System.ComponentModel.DefaultValue(default(int))]
    	public int maxPlayerSize
    	{
      		get { return _maxPlayerSize; }
      		set { _maxPlayerSize = value; }
    	}
    	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weatherId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    	[global::System.ComponentModel.DefaultValue(default(int))]
    	public int weatherId
    	{
      		get { return _weatherId; }
      		set { _weatherId = value; }
    	}
    	/// <summary>
    	/// Each player is written as its own length-delimited sub-message under tag 6, in list
    	/// order; an empty list writes nothing.
    	/// </summary>
    	[global::ProtoBuf.ProtoMember(6, Name=@"playerDtos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public List<SimpleXYPlayerDto> playerDtos
    	{
        	get { return _playerDtos; }
    	}
    	[global::ProtoBuf.ProtoMember(7, Name=@"personalNpcStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public List<GameObjectTypedMessage> personalNpcStates
    	{
        	get { return _personalNpcStates; }
    	}
    	[global::ProtoBuf.ProtoMember(8, Name=@"commonNpcStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public List<GameObjectTypedMessage> commonNpcStates
    	{
        	get { return _commonNpcStates; }
    	}
    	/// <summary>
    	/// A value of false is omitted, so a receiver sees false both for an unexplored scene and
    	/// for a sender that never set it.
    	/// </summary>
    	[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"explored", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	[global::System.ComponentModel.DefaultValue(default(bool))]
    	public bool explored
    	{
      		get { return _explored; }
      		set { _explored = value; }
    	}
	}

}
