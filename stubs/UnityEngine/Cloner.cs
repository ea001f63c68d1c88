// Stand-in for Unity's object copying behind Instantiate: a deep copy of a GameObject tree whose serialized fields
// (public or [SerializeField], not [NonSerialized]) are copied, with references to objects of the copied tree pointed at
// the copies and references outside it kept. Nulls come out as a saved object would hold them ("" strings, empty arrays).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        const int MaxDepth = 10;

        internal static Object Instantiate(Object original, bool placed, Vector3 position, Quaternion rotation, bool keepName = false)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject;
            if (source == null && original is Component) source = ((Component)original).gameObject;
            if (source == null)
            {
                Object asset = original.CloneAsset();
                asset.name = original.name + "(Clone)";
                return asset;
            }

            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, null, map);
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
            copy.name = keepName ? source.name : source.name + "(Clone)";
            if (placed)
            {
                copy.transform.position = position;
                copy.transform.rotation = rotation;
            }
            else
            {
                copy.transform.localPosition = source.transform.position;
                copy.transform.localRotation = source.transform.rotation;
            }
            EngineHost.Wake(copy);
            Object result;
            map.TryGetValue(original, out result);
            return result;
        }

        // Builds the dormant copy of the tree: objects, transforms and components of the same types (fields not yet copied).
        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.name, true);
            go.m_ActiveSelf = source.m_ActiveSelf;
            go.layer = source.layer;
            go.tag = source.tag;
            go.hideFlags = source.hideFlags;
            map[source] = go;
            map[source.transform] = go.transform;
            Transform t = go.transform;
            t.localPosition = source.transform.localPosition;
            t.localRotation = source.transform.localRotation;
            t.localScale = source.transform.localScale;
            if (parent != null)
            {
                t.m_Parent = parent;
                parent.m_Children.Add(t);
            }
            foreach (Component c in source.m_Components)
            {
                if (c is Transform) continue;
                Component cc = Component.Create(c.GetType(), go);
                go.m_Components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in source.transform.m_Children)
                CopyTree(child.gameObject, t, map);
            return go;
        }

        static void CopyFields(Object source, Object target, Dictionary<Object, Object> map)
        {
            if (source is Behaviour) ((Behaviour)target).m_Enabled = ((Behaviour)source).m_Enabled;
            ((Component)target).CopyFrom((Component)source);
            for (Type t = source.GetType(); t != null && !IsEngineBase(t); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(Flags))
                {
                    if (f.IsInitOnly) continue;
                    if (engineType)
                    {
                        f.SetValue(target, CopyValue(f.GetValue(source), map, 0));
                        continue;
                    }
                    if (!IsSerialized(f)) continue;
                    object value;
                    if (TryCopy(f.GetValue(source), f.FieldType, map, 0, out value)) f.SetValue(target, value);
                }
            }
        }

        static bool IsEngineBase(Type t)
        {
            return t == typeof(MonoBehaviour) || t == typeof(Behaviour) || t == typeof(Component) || t == typeof(Object) || t == typeof(object);
        }

        internal static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            if (f.IsDefined(typeof(CompilerGeneratedAttribute), false)) return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), false);
        }

        // Copies a value the way Unity's serializer carries it; false when the type is one Unity does not serialize.
        internal static bool TryCopy(object value, Type type, Dictionary<Object, Object> map, int depth, out object result)
        {
            result = null;
            if (depth > MaxDepth) return false;
            if (typeof(Object).IsAssignableFrom(type))
            {
                result = Map(value as Object, map);
                return true;
            }
            if (type == typeof(string))
            {
                result = value ?? "";
                return true;
            }
            if (type.IsPrimitive || type.IsEnum || type == typeof(decimal))
            {
                result = value;
                return true;
            }
            if (type.IsArray && type.GetArrayRank() == 1)
            {
                Type e = type.GetElementType();
                Array source = value as Array;
                int n = source == null ? 0 : source.Length;
                Array copy = Array.CreateInstance(e, n);
                for (int i = 0; i < n; i++)
                {
                    object element;
                    // Array and list elements are copied by the same rules as fields, so jagged
                    // arrays and nested lists are copied here, while Unity's serializer does not
                    // carry such nested containers.
                    if (!TryCopy(source.GetValue(i), e, map, depth + 1, out element)) return false;
                    copy.SetValue(element, i);
                }
                result = copy;
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type e = type.GetGenericArguments()[0];
                IList copy = (IList)Activator.CreateInstance(type);
                if (value != null)
                {
                    foreach (object item in (IList)value)
                    {
                        object element;
                        if (!TryCopy(item, e, map, depth + 1, out element)) return false;
                        copy.Add(element);
                    }
                }
                result = copy;
                return true;
            }
            if (type.Assembly == typeof(Object).Assembly && type.IsValueType)
            {
                result = value;
                return true;
            }
            if (type.IsDefined(typeof(SerializableAttribute), false) && !type.IsAbstract && !type.IsInterface
                && !typeof(Delegate).IsAssignableFrom(type) && (type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null))
            {
                object copy = Activator.CreateInstance(type);
                if (value != null)
                {
                    for (Type t = type; t != null && t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
                    {
                        foreach (FieldInfo f in t.GetFields(Flags))
                        {
                            if (!IsSerialized(f)) continue;
                            object fieldValue;
                            if (TryCopy(f.GetValue(value), f.FieldType, map, depth + 1, out fieldValue)) f.SetValue(copy, fieldValue);
                        }
                    }
                }
                result = copy;
                return true;
            }
            return false;
        }

        // Fields of the engine's own components: values copied as they are, references into the tree remapped.
        static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            if (value is Object) return Map((Object)value, map);
            if (value is Array && depth < MaxDepth)
            {
                Array source = (Array)value;
                if (source.Rank != 1) return value;
                Array copy = Array.CreateInstance(value.GetType().GetElementType(), source.Length);
                for (int i = 0; i < source.Length; i++) copy.SetValue(CopyValue(source.GetValue(i), map, depth + 1), i);
                return copy;
            }
            return value;
        }

        static Object Map(Object value, Dictionary<Object, Object> map)
        {
            if (ReferenceEquals(value, null)) return null;
            Object copy;
            return map.TryGetValue(value, out copy) ? copy : value;
        }
    }
}
