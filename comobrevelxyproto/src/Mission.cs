/*
 * Holds one mission row as thirteen optional fields plus a store for unknown ones: ten scalars in
 * tags 1 to 10 and three nested condition and reward messages in tags 11 to 13. Scalars equal to 0
 * or "" are skipped on write. The three nested fields have no initializer and start null, so a
 * mission read without tag 11, 12 or 13 has null there, not an empty object.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Common part of a mission: id, name, the npcs that give and take it, and its conditions
	/// and rewards.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mission")]
	public class Mission : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// id 0 is skipped on write and reads back as 0, so on the wire a mission id of 0 cannot be
		/// told apart from an unset one.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// acceptNpcId and submitNpcId are separate ints and may hold the same npc id or different
		/// ones. A value of 0 for either is not written.
		/// </summary>
		private int _acceptNpcId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"acceptNpcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int acceptNpcId
		{
			get { return _acceptNpcId; }
			set { _acceptNpcId = value; }
		}
		private int _submitNpcId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"submitNpcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int submitNpcId
		{
			get { return _submitNpcId; }
			set { _submitNpcId = value; }
		}
		private string _description = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		/// <summary>
		/// type and repeatType are bare ints with no enum. Any value round-trips unchecked, and 0
		/// reads the same as an absent field.
		/// </summary>
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _repeatType = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"repeatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int repeatType
		{
			get { return _repeatType; }
			set { _repeatType = value; }
		}
		/// <summary>
		/// sceneId is a varint int with default 0. This class does not check it against any scene
		/// data.
		/// </summary>
		private int _sceneId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}
		/// <summary>
		/// nextMissionId is only an int. Nothing here checks that it names another Mission row or
		/// that following it ever ends, and 0 is omitted on write.
		/// </summary>
		private int _nextMissionId = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nextMissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nextMissionId
		{
			get { return _nextMissionId; }
			set { _nextMissionId = value; }
		}
		/// <summary>
		/// autoSubmitGold is a 32-bit varint, so values above int.MaxValue cannot be carried. A
		/// negative amount is not rejected here.
		/// </summary>
		private int _autoSubmitGold = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"autoSubmitGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int autoSubmitGold
		{
			get { return _autoSubmitGold; }
			set { _autoSubmitGold = value; }
		}
		/// <summary>
		/// The three nested fields are written as length-prefixed sub-messages when non-null. An
		/// object whose own fields are all at their defaults still writes the tag with an empty
		/// body and reads back as a non-null object, not as null.
		/// </summary>
		private AcceptConditions _acceptConditions;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"acceptConditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AcceptConditions acceptConditions
		{
			get { return _acceptConditions; }
			set { _acceptConditions = value; }
		}
		private SubmitConditions _submitConditions;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"submitConditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SubmitConditions submitConditions
		{
			get { return _submitConditions; }
			set { _submitConditions = value; }
		}
		private SubmitRewards _submitRewards;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"submitRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SubmitRewards submitRewards
		{
			get { return _submitRewards; }
			set { _submitRewards = value; }
		}
		/// <summary>
		/// Unknown tags, for example numbers above 13 sent by a peer with more fields, are kept
		/// here instead of being dropped, so re-serializing this object writes them out again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
