/*
 * Defines three protobuf notifications that pair a scene with a player, for entering, being kicked
 * from and leaving a scene. All three use field 1 for a ShortSceneDto and field 2 for the player.
 * EnterSceneNotify carries the fuller SimpleXYPlayerDto, while the other two carry
 * ShortXYPlayerDto. Both sub-messages default to null and are only written when set, so a receiver
 * must handle either one being absent.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterSceneNotify")]
    public class EnterSceneNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fields start null and the class does not create them, so the sender must assign
        /// them before serialising if the receiver is to get them.
        /// </summary>
        private ShortSceneDto _scene;
        private SimpleXYPlayerDto _player;
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(null)]
        public ShortSceneDto scene
        {
          get { return _scene; }
          set { _scene = value; }
        }
 
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(null)]
        public SimpleXYPlayerDto player
        {
          get { return _player; }
          set { _player = value; }
        }
    }

    /// <summary>
    /// Same field numbers and sub-message types as LeaveSceneNotify, so the wire bytes of the two
    /// are interchangeable. Only the type chosen by the reader tells a kick from a leave.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickoutSceneNotify")]
    public class KickoutSceneNotify : global::ProtoBuf.IExtensible
    {
        private ShortSceneDto _scene;
        private ShortXYPlayerDto _player;
        private IExtension extensionObject;
        /// <summary>
        /// Unknown fields read from the wire are held here and written back out when the object is
        /// serialised again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(null)]
        public ShortSceneDto scene
        {
          get { return _scene; }
          set { _scene = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(null)]
        public ShortXYPlayerDto player
        {
          get { return _player; }
          set { _player = value; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveSceneNotify")]
    public class LeaveSceneNotify : global::ProtoBuf.IExtensible
    {
        private ShortSceneDto _scene;
        private ShortXYPlayerDto _player;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(null)]
        public ShortSceneDto scene
        {
          get { return _scene; }
          set { _scene = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(null)]
        public ShortXYPlayerDto player
        {
          get { return _player; }
          set { _player = value; }
        }
    }

}
