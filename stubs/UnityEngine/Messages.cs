// Stand-in for the Unity engine's message dispatch: finds a script's method by name (public or private, declared in the
// script's class or a base class) for the life-cycle callbacks, Invoke, StartCoroutine(string) and SendMessage.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<(Type, string, int), MethodInfo> s_Cache = new Dictionary<(Type, string, int), MethodInfo>();

        // The method of that name taking exactly the given number of parameters (0 or 1), or null.
        internal static MethodInfo FindMethod(Type type, string name, int parameterCount)
        {
            (Type, string, int) key = (type, name, parameterCount);
            MethodInfo found;
            lock (s_Cache)
            {
                if (s_Cache.TryGetValue(key, out found)) return found;
            }
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(Flags))
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length == parameterCount) { found = m; break; }
            lock (s_Cache)
            {
                s_Cache[key] = found;
            }
            return found;
        }

        // The method a message with this value calls: one taking the value if there is one, else one without parameters.
        internal static MethodInfo FindMethod(Type type, string name, object value)
        {
            MethodInfo withValue = FindMethod(type, name, 1);
            if (withValue != null && (value == null || withValue.GetParameters()[0].ParameterType.IsInstanceOfType(value))) return withValue;
            MethodInfo without = FindMethod(type, name, 0);
            return without ?? withValue;
        }

        // Calls the method on every script of the object (disabled ones too, as Unity does); false when none has it.
        internal static bool Send(GameObject go, string name, object value)
        {
            if (go.m_Destroyed || !go.activeInHierarchy) return false;
            bool received = false;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour script = c as MonoBehaviour;
                if (script == null || script.m_Destroyed) continue;
                MethodInfo m = FindMethod(script.GetType(), name, value);
                if (m == null) continue;
                received = true;
                object[] args = null;
                if (m.GetParameters().Length == 1)
                {
                    Type p = m.GetParameters()[0].ParameterType;
                    args = new object[] { value == null && p.IsValueType ? Activator.CreateInstance(p) : value };
                }
                EngineHost.Run(script, m, args);
            }
            return received;
        }
    }
}
