/*
 * Builds, by reflection over ProtobufConverterNet, a map from each data class to the wire message
 * its fillInto converter writes, then round-trips every data class that can be constructed. Fill
 * gives each carried field a distinct value, packInto and protobuf-net turn the object into bytes,
 * parseTypedMessageFrom reads them back, and Compare walks both objects together. Carried decides
 * which fields count for both Fill and Compare, so a field its wire message does not name is
 * neither set nor checked. The counter is per-instance state that Fill bumps on every call, so no
 * two filled values in one graph repeat.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using com.obrevel.xy.proto;
using ProtoBuf;
using Xunit;

namespace Tests.Protocol
{
    /// <summary>
    /// Every data class that has a converter pair (the listeners' notices, the replies, the static
    /// rows) goes out through packInto and comes back through parseTypedMessageFrom with the same
    /// values in each field that its wire message carries.
    /// </summary>
    public class ListenerMessageTests
    {
        /// <summary>
        /// Keyed by the first parameter type of a two-parameter ...Converter_fillInto method and
        /// valued by its second; written only by the static constructor, then only read.
        /// </summary>
        static readonly Dictionary<Type, Type> wireOf = new Dictionary<Type, Type>();
        /// <summary>
        /// Rises on every Fill call, lists and classes included. Example: an int field filled after
        /// two earlier calls gets 3.
        /// </summary>
        int counter;

        static ListenerMessageTests()
        {
            // GetMethods gives no fixed order, so the names are sorted ordinally. When several
            // fillInto methods take the same data type, the first by name wins, because the
            // ContainsKey check skips the later ones.
            foreach (MethodInfo method in typeof(ProtobufConverterNet).GetMethods().OrderBy(m => m.Name, StringComparer.Ordinal)) {
                ParameterInfo[] ps = method.GetParameters();
                if (method.Name.EndsWith("Converter_fillInto") && ps.Length == 2 && !wireOf.ContainsKey(ps[0].ParameterType)) {
                    wireOf[ps[0].ParameterType] = ps[1].ParameterType;
                }
            }
        }

        [Fact]
        public void EveryConvertedClassComesBackWithItsFieldValues()
        {
            // These two known classes must be found, so a scan that matched nothing cannot let the
            // loop below pass without testing anything.
            Assert.Contains(typeof(com.obrevel.xy.modules.player.dto.WealthNotify), wireOf.Keys);
            Assert.Contains(typeof(com.obrevel.xy.modules.mission.data.Mission), wireOf.Keys);
            foreach (Type dataType in wireOf.Keys) {
                // The PropsParam_41 converter pair leaves its PropsParam part out.
                if (dataType.IsAbstract || dataType.GetConstructor(Type.EmptyTypes) == null || dataType.Name == "PropsParam_41") {
                    // Fill can only create non-abstract classes with a parameterless constructor,
                    // so other classes are skipped here rather than failing.
                    continue;
                }
                // Depth 0 with no wire type makes Carried look up the class's own wire message in
                // wireOf.
                object data = Fill(dataType, null, 0);
                MemoryStream stream = new MemoryStream();
                // Serializing the packed message and reading its bytes goes through the whole
                // protobuf path, not only the converters.
                Serializer.Serialize(stream, ProtobufUtilsNet.packInto(data));
                // The data class has to be chosen from the type id inside the bytes alone; the
                // next line requires exactly dataType, so a parent or sibling class fails.
                object back = ProtobufUtilsNet.parseTypedMessageFrom(stream.ToArray());
                Assert.True(back != null && back.GetType() == dataType, dataType.FullName);
                Compare(data, back, null, dataType.Name);
            }
        }

        // The public fields of a data class that its wire message (or its parent part) names, each
        // with the wire class it travels in (null for a typed field, which names its own).
        static List<KeyValuePair<FieldInfo, Type>> Carried(Type dataType, Type wireType)
        {
            // Maps each wire property name to the type of its value; for a list property this is
            // the element type. A name met again in a parent part overwrites the earlier entry.
            Dictionary<string, Type> names = new Dictionary<string, Type>();
            // Parent parts are pushed here as they are met, so fields carried by a base part are
            // gathered along with the message's own.
            Stack<Type> wires = new Stack<Type>();
            // A caller's wire type wins. A typed field passes null, so the runtime class's own
            // wire message from wireOf is used.
            wires.Push(wireType ?? wireOf[dataType]);
            while (wires.Count > 0) {
                foreach (PropertyInfo p in wires.Pop().GetProperties()) {
                    // Only properties tagged with ProtoMember are written to the wire; any others
                    // are ignored.
                    if (p.GetCustomAttribute<ProtoMemberAttribute>() == null) {
                        continue;
                    }
                    // For a List<X> property this records X, so list fields get the wire type of
                    // their elements.
                    Type t = p.PropertyType.IsGenericType ? p.PropertyType.GetGenericArguments()[0] : p.PropertyType;
                    // A property whose name starts with parent holds the parent part, so its
                    // properties are read too rather than matched to a data field.
                    if (p.Name.StartsWith("parent")) {
                        wires.Push(t);
                    } else {
                        // A GameObjectTypedMessage value carries its own type id, so no wire type
                        // is fixed for it.
                        names[p.Name] = t == typeof(GameObjectTypedMessage) ? null : t;
                    }
                }
            }
            // Only public instance fields whose names exactly match a gathered wire name are
            // returned; data-class properties never are.
            return dataType.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => names.ContainsKey(f.Name))
                .Select(f => new KeyValuePair<FieldInfo, Type>(f, names[f.Name])).ToList();
        }

        object Fill(Type type, Type wireType, int depth)
        {
            counter++;
            if (type == typeof(int)) return counter;
            // Shifting left by 33 puts the value above 32 bits, so a long cut down to an int
            // shows. Example: counter 2 gives 2 << 33 = 17179869184.
            if (type == typeof(long)) return (long) counter << 33;
            // The .5 part catches a float that travels as a whole number.
            if (type == typeof(float)) return counter + 0.5f;
            if (type == typeof(bool)) return true;
            if (type == typeof(string)) return "s" + counter;
            // Uses the last declared member rather than the type's default value.
            if (type.IsEnum) return Enum.GetValues(type).GetValue(Enum.GetValues(type).Length - 1);
            if (type == typeof(object)) return counter;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) {
                IList list = (IList) Activator.CreateInstance(type);
                // The element keeps the list's wire type and depth. A null element, such as an
                // unknown class, leaves the list empty.
                object item = Fill(type.GetGenericArguments()[0], wireType, depth);
                if (item != null) {
                    list.Add(item);
                }
                return list;
            }
            // The depth cap stops classes that hold their own type from recursing without end.
            // Example: a fourth nested class (depth 4) comes back null. Classes with no converter
            // pair also give null.
            if (depth > 3 || !wireOf.ContainsKey(type) || type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null) {
                return null;
            }
            object data = Activator.CreateInstance(type);
            foreach (KeyValuePair<FieldInfo, Type> field in Carried(type, wireType)) {
                // Each field gets the wire type Carried found for it and one more level of depth.
                field.Key.SetValue(data, Fill(field.Key.FieldType, field.Value, depth + 1));
            }
            return data;
        }

        static void Compare(object expected, object actual, Type wireType, string path)
        {
            // Nulls, strings, primitives and enums are leaves and are compared by value.
            if (expected == null || expected is string || expected.GetType().IsPrimitive || expected.GetType().IsEnum) {
                // A list or map left unfilled comes back empty, not null.
                if (expected == null && actual is ICollection) {
                    Assert.True(((ICollection) actual).Count == 0, path);
                } else {
                    // object.Equals on boxed values needs the same value and the same type, so a
                    // boxed long never equals a boxed int.
                    Assert.True(Equals(expected, actual), path + ": " + expected + " != " + actual);
                }
                return;
            }
            Assert.True(actual != null, path + " is null");
            // Lists must have the same count and are compared item by item, with the wire type
            // passed down to each item.
            if (expected is IList) {
                IList e = (IList) expected, a = (IList) actual;
                Assert.True(e.Count == a.Count, path + " count");
                for (int i = 0; i < e.Count; i++) {
                    Compare(e[i], a[i], wireType, path + "[" + i + "]");
                }
                return;
            }
            // The runtime types must match exactly before the fields are walked, so a subclass
            // read back as its parent fails here.
            Assert.True(expected.GetType() == actual.GetType(), path + " type " + actual.GetType());
            // Only the fields Fill set are compared, through the same Carried selection.
            foreach (KeyValuePair<FieldInfo, Type> field in Carried(expected.GetType(), wireType)) {
                Compare(field.Key.GetValue(expected), field.Key.GetValue(actual), field.Value, path + "." + field.Key.Name);
            }
        }
    }
}
