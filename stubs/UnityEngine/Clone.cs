// Stand-in for the Unity engine's Instantiate: a deep clone of a GameObject hierarchy with its components.
// Fresh component instances are made (so field initialisers run), then what Unity serialises is copied:
// the public fields of game scripts (arrays, lists and [Serializable] classes by value), and the whole
// state of the stand-ins' own components. References into the cloned hierarchy point to the copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        static readonly Assembly stubs = typeof(Object).Assembly;
        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<KeyValuePair<Component, Component>>();
            GameObject root = CloneObject(source, null, map, pairs);
            root.name = source.name + "(Clone)";
            foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
            root.transform.position = position;
            // Only the z Euler angle taken from rotation.AngleZ is applied, with x and y set to 0,
            // whereas Unity sets the clone's full rotation.
            root.transform.eulerAngles = new Vector3(0, 0, rotation.AngleZ);
            Engine.Instantiated(root);
            return original is GameObject ? (T)(Object)root : (T)map[original];
        }

        static GameObject CloneObject(GameObject o, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject g = new GameObject(o.name);
            g._active = o._active;
            g.tag = o.tag;
            map[o] = g;
            map[o.transform] = g.transform;
            Transform t = g.transform, ot = o.transform;
            t.lp = ot.lp; t.le = ot.le; t.ls = ot.ls;
            if (parent != null) { t._parent = parent; parent.children.Add(t); }
            foreach (Component c in o.components)
            {
                if (c is Transform) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                g.Attach(n);
                map[c] = n;
                pairs.Add(new KeyValuePair<Component, Component>(c, n));
            }
            foreach (Transform ch in ot.children) CloneObject(ch.go, t, map, pairs);
            return g;
        }

        static bool Core(Type t)
        {
            return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(Transform) || t == typeof(object);
        }

        // The fields copied for a type: all instance fields of the stand-ins' own classes, and what Unity
        // serialises of the others.
        static FieldInfo[] Fields(Type type)
        {
            FieldInfo[] fs;
            if (fieldCache.TryGetValue(type, out fs)) return fs;
            List<FieldInfo> list = new List<FieldInfo>();
            for (Type t = type; t != null && !Core(t); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (t.Assembly == stubs || (f.IsPublic && !f.IsInitOnly && !f.IsNotSerialized && Serialised(f.FieldType)))
                        list.Add(f);
            return fieldCache[type] = list.ToArray();
        }

        static bool Serialised(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serialised(t.GetElementType());
            if (t.IsGenericType) return t.GetGenericTypeDefinition() == typeof(List<>) && Serialised(t.GetGenericArguments()[0]);
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract || t == typeof(object)) return false;
            return t.Assembly == stubs && t.IsValueType || t.IsSerializable;
        }

        static void CopyFields(object from, object to, Dictionary<object, object> map)
        {
            if (from is Behaviour b) ((Behaviour)to)._enabled = b._enabled;
            foreach (FieldInfo f in Fields(from.GetType()))
                f.SetValue(to, Copy(f.GetValue(from), map));
        }

        static object Copy(object v, Dictionary<object, object> map)
        {
            if (v == null) return null;
            object r;
            if (v is Object) return map.TryGetValue(v, out r) ? r : v;
            Type t = v.GetType();
            if (t.IsValueType || v is string || v is Delegate || v is Type) return v;
            if (map.TryGetValue(v, out r)) return r;
            if (v is Array a)
            {
                Array c = (Array)a.Clone();
                map[v] = c;
                if (a.Rank == 1)
                    for (int i = 0; i < a.Length; i++) c.SetValue(Copy(a.GetValue(i), map), i);
                return c;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList c = (IList)Activator.CreateInstance(t);
                map[v] = c;
                foreach (object x in (IList)v) c.Add(Copy(x, map));
                return c;
            }
            // Plain objects of the game's or the stand-ins' own classes are copied by value; anything else is shared.
            if (t.Assembly != stubs && !t.IsSerializable || t.Assembly.GetName().Name.StartsWith("System")) return v;
            object o = memberwiseClone.Invoke(v, null);
            map[v] = o;
            for (Type bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
                foreach (FieldInfo f in bt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.FieldType.IsValueType) f.SetValue(o, Copy(f.GetValue(v), map));
            return o;
        }
    }
}
