/*
 * Holds a tollgate's id and grade, a relive scene id, position, radius and shot id, several rate
 * and grade fields, two integer lists, a nested TollgateEvents message and two strings as one
 * protobuf message. Field numbers 6, 7 and 15 are not declared, so any such fields in incoming
 * data are kept in the extension object rather than mapped to a property. Scalar fields at their
 * default are omitted on write, so a Tollgate with every field at its default and no extension
 * data serialises to zero bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tollgate")]
    public class Tollgate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields are declared in a different order from their field numbers. Only the
        /// ProtoMember numbers decide the wire layout.
        /// </summary>
        private int _id;
        private int _grade;
        private int _reliveSceneId;
        private float _reliveX;
        private float _reliveY;
        private int _fleeRate;
        private int _minGrade;
        private int _maxGrade;
        private bool _catchable;
        private int _firstPopu;
        private int _gameMapId;
        private int _point;
        private int _tollgateOverGuideId;
        /// <summary>
        /// Nested message left null until assigned. Null is not written, and readers get null when
        /// field 19 is absent.
        /// </summary>
        private TollgateEvents _tollgateEvents;
        private float _reliveRadius;
        private int _reliveShotId;
        private int _alertRate;
        /// <summary>
        /// Both int lists are created with the object and have no setter, so they are never null,
        /// and incoming values are appended to whatever they already hold.
        /// </summary>
        private readonly List<int> _benchPopu = new List<int>();
        /// <summary>
        /// style and battleMusic start as string.Empty, their declared default, so an unset value
        /// is neither written nor null after reading.
        /// </summary>
        private string _style = string.Empty;
        private string _battleMusic = string.Empty;
        private readonly List<int> _firstMonsterId = new List<int>();

        private IExtension extensionObject;

        /// <summary>
        /// Creates the extension holder on first use when createIfMissing is true. Otherwise it
        /// returns the current one, which is null if no unknown fields were read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false ,Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
          get { return _id; }
          set { _id = value; }
        }

        /// <summary>
        /// minGrade and maxGrade are separate fields (9 and 10). Nothing here checks that grade
        /// lies between them or that the minimum does not exceed the maximum.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false ,Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int grade
        {
          get { return _grade; }
          set { _grade = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false ,Name=@"reliveSceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int reliveSceneId
        {
          get { return _reliveSceneId; }
          set { _reliveSceneId = value; }
        }
        
        /// <summary>
        /// The fixed 32-bit format always writes four bytes plus the tag, whatever the value. A value of 0 is
        /// left out like the other defaults.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reliveX", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
        public float reliveX
        {
          get { return _reliveX; }
          set { _reliveX = value; }
        }

        /// <summary>
        /// reliveY is read independently of reliveX, so a message may carry only one of the pair,
        /// and the other stays 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reliveY", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
        public float reliveY
        {
          get { return _reliveY; }
          set { _reliveY = value; }
        }
        
        /// <summary>
        /// Varint encoding: a rate of 50 takes one byte after the tag, while any negative value
        /// expands to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fleeRate", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int fleeRate
        {
          get { return _fleeRate; }
          set { _fleeRate = value; }
        }
        
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"minGrade", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int minGrade
        {
          get { return _minGrade; }
          set { _minGrade = value; }
        }
        
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"maxGrade", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int maxGrade
        {
          get { return _maxGrade; }
          set { _maxGrade = value; }
        }
        
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"catchable", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
        public bool catchable
        {
          get { return _catchable; }
          set { _catchable = value; }
        }
        
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"firstPopu", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int firstPopu
        {
          get { return _firstPopu; }
          set { _firstPopu = value; }
        }

        /// <summary>
        /// Not packed, so each entry is written with its own tag 13; three entries cost three tags
        /// plus three varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name=@"benchPopu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> benchPopu
        {
            get { return _benchPopu; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false ,Name=@"gameMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int gameMapId
        {
          get { return _gameMapId; }
          set { _gameMapId = value; }
        }

        /// <summary>
        /// Field 15 is skipped, so point takes 16. Renumbering it would make previously written
        /// point values land in a different property or in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false ,Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int point
        {
          get { return _point; }
          set { _point = value; }
        }
        
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"style", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
        public string style
        {
          get { return _style; }
          set { _style = value; }
        }

        [ProtoMember(18, IsRequired = false, Name = @"tollgateOverGuideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tollgateOverGuideId
        {
            get { return _tollgateOverGuideId; }
            set { _tollgateOverGuideId = value; }
        }
       
        [ProtoMember(19, IsRequired = false, Name = @"tollgateEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TollgateEvents tollgateEvents
        {
            get { return _tollgateEvents; }
            set { _tollgateEvents = value; }
        }

        /// <summary>
        /// Fixed 32-bit float like reliveX and reliveY, so a radius such as 2.5 survives exactly,
        /// while the integer fields beside it cannot hold fractions.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"reliveRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float reliveRadius
        {
            get { return _reliveRadius; }
            set { _reliveRadius = value; }
        }
        
        [ProtoMember(21, IsRequired = false, Name = @"battleMusic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string battleMusic
        {
            get { return _battleMusic; }
            set { _battleMusic = value; }
        }

        [ProtoMember(22, IsRequired = false, Name = @"reliveShotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reliveShotId
        {
            get { return _reliveShotId; }
            set { _reliveShotId = value; }
        }
        /// <summary>
        /// Same encoding rules as benchPopu: one tag per id, nothing written when empty, and read
        /// values appended to the existing list.
        /// </summary>
        [ProtoMember(23, Name = @"firstMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> firstMonsterId
        {
            get { return _firstMonsterId; }
        }

        /// <summary>
        /// As a varint, an alertRate of 0 is omitted and values up to 127 take one byte after the
        /// tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"alertRate", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
        public int alertRate
        {
          get { return _alertRate; }
          set { _alertRate = value; }
        }
    }

}
