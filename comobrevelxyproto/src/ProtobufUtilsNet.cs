using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using ProtoBuf.Meta;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// Packs a game data object into a GameObjectTypedMessage and back. The wire message of each
	/// data class, and the copy between the two, come from the fillFrom/fillInto pairs of
	/// ProtobufConverterNet; int, long, bool, string and float travel as themselves. The type id
	/// of a message is the 31-based hash of its wire class name (of the C# keyword for the
	/// scalars), so both ends of the socket and stored data agree on it without a table.
	/// </summary>
	public class ProtobufUtilsNet {

		static ProtobufConverterNet converter = new ProtobufConverterNet();
		static Dictionary<int, Type> wireTypes = new Dictionary<int, Type>();
		static Dictionary<Type, MethodInfo> fillFroms = new Dictionary<Type, MethodInfo>();
		static Dictionary<Type, MethodInfo> fillIntos = new Dictionary<Type, MethodInfo>();

		static readonly Dictionary<Type, string> scalars = new Dictionary<Type, string>() {
			{ typeof(int), "int" }, { typeof(long), "long" }, { typeof(bool), "bool" },
			{ typeof(string), "string" }, { typeof(float), "float" } };

		/// <summary>
		/// The type id of a wire class or a scalar type.
		/// </summary>
		public static int getTypeId(Type wireType) {
			string name;
			if (!scalars.TryGetValue(wireType, out name)) {
				name = wireType.Name;
			}
			int hash = 0;
			foreach (char c in name) {
				hash = unchecked(hash * 31 + c);
			}
			return hash;
		}

		/// <summary>
		/// Builds the maps once from the converter's methods: fillFrom(data, wire) gives the wire
		/// class to read, fillInto(data, wire) the wire class a data class is written to. Methods
		/// are taken in name order, so the first converter of a data class wins.
		/// </summary>
		static ProtobufUtilsNet() {
			foreach (Type scalar in scalars.Keys) {
				wireTypes[getTypeId(scalar)] = scalar;
			}
			List<MethodInfo> methods = new List<MethodInfo>(typeof(ProtobufConverterNet).GetMethods(BindingFlags.Public | BindingFlags.Instance));
			methods.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
			foreach (MethodInfo method in methods) {
				ParameterInfo[] ps = method.GetParameters();
				if (ps.Length != 2) {
					continue;
				}
				Type dataType = ps[0].ParameterType;
				Type wireType = ps[1].ParameterType;
				if (method.Name.EndsWith("Converter_fillFrom") && !fillFroms.ContainsKey(wireType)) {
					fillFroms[wireType] = method;
					wireTypes[getTypeId(wireType)] = wireType;
				} else if (method.Name.EndsWith("Converter_fillInto") && !fillIntos.ContainsKey(dataType)) {
					fillIntos[dataType] = method;
				}
			}
		}

		/// <summary>
		/// Reads the message of the given type id from its bytes and returns it as a data object:
		/// a scalar comes back boxed, any other message is copied into a new object of its data
		/// class. An unknown type id gives null.
		/// </summary>
		public static object parseFrom(int typeId, byte[] bytes) {
			Type wireType;
			if (!wireTypes.TryGetValue(typeId, out wireType)) {
				return null;
			}
			object message = RuntimeTypeModel.Default.Deserialize(new MemoryStream(bytes ?? new byte[0]), null, wireType);
			if (scalars.ContainsKey(wireType)) {
				return message;
			}
			MethodInfo fillFrom = fillFroms[wireType];
			object data = Activator.CreateInstance(fillFrom.GetParameters()[0].ParameterType);
			invoke(fillFrom, data, message);
			return data;
		}

		/// <summary>
		/// Reads a serialized GameObjectTypedMessage and returns the data object it holds.
		/// </summary>
		public static object parseTypedMessageFrom(byte[] bytes) {
			GameObjectTypedMessage typedMessage = ProtoBuf.Serializer.Deserialize<GameObjectTypedMessage>(new MemoryStream(bytes));
			return parseFrom(typedMessage.message_type_id, typedMessage.message_data);
		}

		/// <summary>
		/// Writes a data object or a scalar into a typed message. A class with no converter, or
		/// null, gives null.
		/// </summary>
		public static GameObjectTypedMessage packInto(object data) {
			if (data == null) {
				return null;
			}
			object message = data;
			if (!scalars.ContainsKey(data.GetType())) {
				MethodInfo fillInto;
				if (!fillIntos.TryGetValue(data.GetType(), out fillInto)) {
					return null;
				}
				message = Activator.CreateInstance(fillInto.GetParameters()[1].ParameterType);
				invoke(fillInto, data, message);
			}
			MemoryStream stream = new MemoryStream();
			RuntimeTypeModel.Default.Serialize(stream, message);
			GameObjectTypedMessage typedMessage = new GameObjectTypedMessage();
			typedMessage.message_type_id = getTypeId(message.GetType());
			typedMessage.message_data = stream.ToArray();
			return typedMessage;
		}

		/// <summary>
		/// Calls a converter method and passes on what it throws as it is, not wrapped.
		/// </summary>
		static void invoke(MethodInfo method, object data, object message) {
			try {
				method.Invoke(converter, new object[] { data, message });
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
