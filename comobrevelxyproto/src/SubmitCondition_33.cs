/*
 * Describes a submit-condition message that adds a circular area in a scene, a text description, a
 * props id and a use count to a nested SubmitCondition, for protobuf-net. Position and radius are
 * single floats, and the ids and count are varint integers. No property checks its value or
 * relates it to another.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Submit condition: use props propsId applyCount times within radius of (x, y) in a scene.
	/// The base SubmitCondition is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitCondition_33")]
	public class SubmitCondition_33 : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.SubmitCondition _parentSubmitCondition_33 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_33", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.SubmitCondition parentSubmitCondition_33
		{
			get { return _parentSubmitCondition_33; }
			set { _parentSubmitCondition_33 = value; }
		}
		/// <summary>
		/// FixedSize writes each float as four bytes. A value of 0.0 equals the default and is
		/// skipped, so a point at the origin cannot be told apart from an unset one after a round
		/// trip.
		/// </summary>
		private float _x = default(float);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y = default(float);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		/// <summary>
		/// No check here keeps the radius non-negative; the class stores whatever value is set or
		/// read.
		/// </summary>
		private float _radius = default(float);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float radius
		{
			get { return _radius; }
			set { _radius = value; }
		}
		private int _sceneId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}
		/// <summary>
		/// Empty by default, so an empty description is not sent and an absent tag 6 yields the
		/// empty string.
		/// </summary>
		private string _description = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		private int _propsId = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"propsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int propsId
		{
			get { return _propsId; }
			set { _propsId = value; }
		}
		/// <summary>
		/// A negative count set here is still written, as a ten-byte varint. Zero, the default, is
		/// omitted.
		/// </summary>
		private int _applyCount = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"applyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int applyCount
		{
			get { return _applyCount; }
			set { _applyCount = value; }
		}
		/// <summary>
		/// Keeps any tags beyond 1 to 8 that arrive on the wire, so re-serializing passes them on.
		/// It stays null until protobuf-net requests it with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
