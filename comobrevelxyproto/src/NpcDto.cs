/*
 * Declares five protobuf-net message contracts for NPC data: appearing in or disappearing from a
 * scene, a busy flag, a position with busy state, and talk data holding two lists of typed game
 * objects. Each class is a plain holder. Public properties wrap private fields and carry the tag
 * number, wire format and default that the serializer reads. A field equal to its DefaultValue is
 * skipped on write, so readers see zero, false or null for it. Every class also keeps an extension
 * object, so fields with undeclared tags survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto {
    /// <summary>
    /// npcState is a nested message and is null when the sender omitted it. A sceneId of zero is
    /// also omitted and reads back as zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NpcAppearNotify")]
    public class NpcAppearNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field for tag 1. It stays zero when the incoming message has no sceneId.
        /// </summary>
        private int _sceneId;
        private GameObjectTypedMessage _npcState;
        
        /// <summary>
        /// Extensible.GetExtensionObject creates this only when createIfMissing is true. It holds
        /// the raw data of tags this class does not declare and stays null when none arrived.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// TwosComplement writes a plain varint. A sceneId of 5 takes one byte, but -1 takes ten,
        /// because negatives are sign-extended to 64 bits before encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }
        /// <summary>
        /// Tag 2 is written as a length-prefixed nested message. Changing its number or type would
        /// stop peers from reading it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"npcState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GameObjectTypedMessage npcState
        {
            get { return _npcState; }
            set { _npcState = value; }
        }
    }

    /// <summary>
    /// Field number 2 is unused and busy is field 3. Renumbering busy to 2 would make it unreadable
    /// by the other side.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NpcBusyNotify")]
    public class NpcBusyNotify : global::ProtoBuf.IExtensible
    {
    
      private int _npcMonsterId;
      private bool _busy;
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
      /// <summary>
      /// Uses the same varint encoding as sceneId, so negative ids cost ten bytes each.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int npcMonsterId
      {
        get { return _npcMonsterId; }
        set { _npcMonsterId = value; }
      }

      /// <summary>
      /// A true value writes the tag byte plus a single varint byte. A false value writes nothing
      /// and reads back as false.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"busy", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool busy
      {
        get { return _busy; }
        set { _busy = value; }
      }
    }

    /// <summary>
    /// This message identifies the NPC by npcId, unlike NpcBusyNotify, which uses npcMonsterId.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NpcDisappearNotify")]
    public class NpcDisappearNotify : global::ProtoBuf.IExtensible
    {

        private int _sceneId;
        private int _npcId;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }

        /// <summary>
        /// The npcId tag is 2 here but 1 in NpcStateDto. The same property name does not mean the
        /// same tag across messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int npcId
        {
            get { return _npcId; }
            set { _npcId = value; }
        }
    }

    /// <summary>
    /// Position is sent as two 4-byte floats. An NPC at (0, 0) that is not busy serialises to just
    /// the npcId field, or to nothing if npcId is also zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NpcStateDto")]
    public class NpcStateDto : global::ProtoBuf.IExtensible
    {
        private int _npcId;
        private float _x;
        private float _y;
        private bool _busy;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int npcId
        {
            get { return _npcId; }
            set { _npcId = value; }
        }

        /// <summary>
        /// FixedSize stores the raw 4-byte IEEE 754 bits. For example, x = 1.5f costs one tag byte
        /// plus four value bytes, whatever its magnitude.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }

        /// <summary>
        /// Same layout as x under tag 3. A y of 0 is skipped, so an NPC on the x axis sends only x.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// Tag 4 follows the two position floats. When false, it adds no bytes to the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"busy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool busy
        {
            get { return _busy; }
            set { _busy = value; }
        }

    }

    /// <summary>
    /// Both lists are get-only and start empty, and reading appends elements to them. An empty list
    /// writes nothing, so empty and absent look the same.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NpcTalkDto")]
    public class NpcTalkDto : global::ProtoBuf.IExtensible
    {
    
      private GeneralResponse _parentNpcTalkDto;
      /// <summary>
      /// Readonly, so the serializer fills this same list instance instead of replacing it. Merging
      /// into an object that already has items appends after them; clear the list first to replace
      /// them.
      /// </summary>
      private readonly List<GameObjectTypedMessage> _acceptables = new List<GameObjectTypedMessage>();
      private readonly List<GameObjectTypedMessage> _acceptedmissions = new List<GameObjectTypedMessage>();
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

     
      /// <summary>
      /// Null is not written, and reads leave it null when absent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNpcTalkDto", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    	public GeneralResponse parentNpcTalkDto
      {
        // Holds a GeneralResponse nested under tag 1. It is set only when the sender included it.
        get { return _parentNpcTalkDto; }
        set { _parentNpcTalkDto = value; }
      }
      /// <summary>
      /// Each element goes out as its own tag-2 length-prefixed entry, in list order, and is read
      /// back in the same order. A null element cannot be written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name=@"acceptables", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<GameObjectTypedMessage> acceptables
      {
          get { return _acceptables; }
      }
      /// <summary>
      /// Filled the same way as acceptables, but under tag 3. The two lists never mix even though
      /// they hold the same element type.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"acceptedmissions", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<GameObjectTypedMessage> acceptedmissions
      {
          get { return _acceptedmissions; }
      }
    }

}
