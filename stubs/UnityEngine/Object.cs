// Stand-in for the Unity engine's object model (UnityEngine): objects, GameObjects, components, the 2D
// transform hierarchy, behaviours and the yield instructions of coroutines. The frame loop is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        internal readonly int id = ++nextId;
        internal bool destroyed;
        string _name = "";
        public virtual string name { get { return _name; } set { _name = value; } }
        /// <summary>
        /// Uses the short type name, so a GameObject prints as "name (GameObject)", where Unity
        /// prints the type with its namespace, as "name (UnityEngine.GameObject)".
        /// </summary>
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return Cloner.Instantiate(original, position, rotation);
        }
        public static void Destroy(Object obj) { Engine.Destroy(obj, 0); }
        public static void Destroy(Object obj, float t) { Engine.Destroy(obj, t); }

        // Unity's "fake null": a destroyed object compares equal to null.
        public static bool operator ==(Object x, Object y)
        {
            bool xn = (object)x == null || x.destroyed, yn = (object)y == null || y.destroyed;
            if (xn || yn) return xn && yn;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        /// <summary>
        /// Compares references only, so a destroyed object is not Equals to null in this stub,
        /// unlike Unity, whose Equals follows the same destroyed-means-null rule as ==.
        /// </summary>
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return base.GetHashCode(); }
    }

    public sealed class GameObject : Object
    {
        internal readonly Transform _transform;
        internal readonly List<Component> components = new List<Component>();
        internal bool _active = true;
        internal bool isAssetRoot;
        string _tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
            _transform = new Transform();
            Attach(_transform);
        }

        internal void Attach(Component c)
        {
            c.go = this;
            components.Add(c);
            if (c is MonoBehaviour mb) Engine.behaviours.Add(mb);
        }

        /// <summary>True for objects of a prefab asset built with Engine.NewAsset (and their children).</summary>
        internal bool IsAsset
        {
            get
            {
                Transform t = _transform;
                while (t._parent != null) t = t._parent;
                return t.go.isAssetRoot;
            }
        }
        /// <summary>Active in the hierarchy and part of the scene (not an asset).</summary>
        internal bool LiveInScene
        {
            get
            {
                Transform t = _transform;
                while (true)
                {
                    if (!t.go._active || t.go.destroyed) return false;
                    if (t._parent == null) return !t.go.isAssetRoot;
                    t = t._parent;
                }
            }
        }

        public Transform transform { get { return _transform; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any string is taken as a tag here, unlike Unity, which throws for a tag not defined in
        /// the project's tag list.
        /// </summary>
        public string tag { get { return _tag; } set { _tag = value; } }
        public bool activeSelf { get { return _active; } }
        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = _transform; t != null; t = t._parent)
                    if (!t.go._active) return false;
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (_active == value) return;
            bool was = activeInHierarchy;
            _active = value;
            Engine.ActiveChanged(this, was);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t) return t;
            return default(T);
        }
        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in components)
                if (c is T t) list.Add(t);
            return list.ToArray();
        }

        public T AddComponent<T>() where T : Component
        {
            T c = (T)Activator.CreateInstance(typeof(T), true);
            Attach(c);
            if (c is MonoBehaviour mb) Engine.Added(mb);
            return c;
        }

        public bool CompareTag(string tag) { return this.tag == tag; }
        public void SendMessage(string methodName) { Engine.SendMessage(this, methodName, null, false); }
        public void SendMessage(string methodName, object value) { Engine.SendMessage(this, methodName, value, true); }

        public static GameObject Find(string name) { return Engine.Find(name); }
        /// <summary>
        /// A tag that is not defined just finds nothing and gives null in this stub, unlike Unity,
        /// which throws for an undefined tag.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject g in Engine.objects)
                if (g._tag == tag && !g.destroyed && g.LiveInScene) return g;
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject g in Engine.objects)
                if (g._tag == tag && !g.destroyed && g.LiveInScene) list.Add(g);
            return list.ToArray();
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public bool CompareTag(string tag) { return gameObject.CompareTag(tag); }
        public void SendMessage(string methodName) { Engine.SendMessage(gameObject, methodName, null, false); }
        public void SendMessage(string methodName, object value) { Engine.SendMessage(gameObject, methodName, value, true); }
    }

    // 2D transform: position, scale and a rotation about z (x/y angles are kept but play no part).
    public class Transform : Component
    {
        internal Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 lp, le, ls = Vector3.one;

        public Transform parent { get { return _parent; } set { SetParent(value, true); } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        internal bool IsChildOf(Transform p)
        {
            for (Transform t = this; t != null; t = t._parent)
                if (t == p) return true;
            return false;
        }

        public Vector3 localPosition { get { return lp; } set { lp = value; } }
        public Vector3 localScale { get { return ls; } set { ls = value; } }

        public Vector3 eulerAngles
        {
            get { return Norm(WorldAngles()); }
            set { le = _parent == null ? value : value - _parent.WorldAngles(); }
        }
        Vector3 lossyScale
        {
            get
            {
                Vector3 s = ls;
                for (Transform t = _parent; t != null; t = t._parent) s = new Vector3(s.x * t.ls.x, s.y * t.ls.y, s.z * t.ls.z);
                return s;
            }
        }
        public Vector3 position
        {
            get { return _parent == null ? lp : _parent.TransformPoint(lp); }
            set { lp = _parent == null ? value : _parent.InverseTransformPoint(value); }
        }

        Vector3 WorldAngles()
        {
            Vector3 a = le;
            for (Transform t = _parent; t != null; t = t._parent) a = a + t.le;
            return a;
        }
        static float Norm(float a) { a %= 360f; if (a < 0) a += 360f; return a >= 360f ? 0 : a; }
        static Vector3 Norm(Vector3 v) { return new Vector3(Norm(v.x), Norm(v.y), Norm(v.z)); }

        // World matrix in 2D: x' = a x + c y + tx, y' = b x + d y + ty; z' = sz z + tz.
        struct M { public double a, b, c, d, tx, ty, sz, tz; }
        M World()
        {
            double r = le.z * Math.PI / 180, cos = Math.Cos(r), sin = Math.Sin(r);
            M l = new M { a = cos * ls.x, b = sin * ls.x, c = -sin * ls.y, d = cos * ls.y, tx = lp.x, ty = lp.y, sz = ls.z, tz = lp.z };
            if (_parent == null) return l;
            M p = _parent.World();
            return new M
            {
                a = p.a * l.a + p.c * l.b, b = p.b * l.a + p.d * l.b,
                c = p.a * l.c + p.c * l.d, d = p.b * l.c + p.d * l.d,
                tx = p.a * l.tx + p.c * l.ty + p.tx, ty = p.b * l.tx + p.d * l.ty + p.ty,
                sz = p.sz * l.sz, tz = p.sz * l.tz + p.tz
            };
        }
        Vector3 TransformPoint(Vector3 v)
        {
            M m = World();
            return new Vector3((float)(m.a * v.x + m.c * v.y + m.tx), (float)(m.b * v.x + m.d * v.y + m.ty), (float)(m.sz * v.z + m.tz));
        }
        Vector3 InverseTransformPoint(Vector3 v)
        {
            M m = World();
            double x = v.x - m.tx, y = v.y - m.ty, det = m.a * m.d - m.b * m.c;
            // A zero scale has no inverse: then only the offset is undone.
            if (Math.Abs(det) < 1e-12) return new Vector3((float)x, (float)y, (float)(v.z - m.tz));
            return new Vector3((float)((m.d * x - m.c * y) / det), (float)((-m.b * x + m.a * y) / det),
                (float)(m.sz == 0 ? v.z - m.tz : (v.z - m.tz) / m.sz));
        }
        /// <summary>A direction rotated by the world rotation (scale ignored).</summary>
        Vector3 TransformDirection(Vector3 v)
        {
            double r = WorldAngles().z * Math.PI / 180, cos = Math.Cos(r), sin = Math.Sin(r);
            return new Vector3((float)(cos * v.x - sin * v.y), (float)(sin * v.x + cos * v.y), v.z);
        }
        // Space.Self, as in Unity: along the rotated axes, scale ignored.
        public void Translate(Vector3 translation) { position = position + TransformDirection(translation); }

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform found = null;
                foreach (Transform c in t.children)
                    if (c.go.name == part) { found = c; break; }
                if (found == null) return null;
                t = found;
            }
            return t;
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if ((object)parent == _parent) return;
            if (parent != null && parent.IsChildOf(this))
            {
                Debug.LogError("Cannot make " + go.name + " a child of its own child " + parent.go.name + ".");
                return;
            }
            Vector3 wp = position, we = WorldAngles(), wsc = lossyScale;
            bool was = go.activeInHierarchy;
            if (_parent != null) _parent.children.Remove(this);
            _parent = parent;
            if (parent != null) parent.children.Add(this);
            if (worldPositionStays)
            {
                position = wp;
                le = parent == null ? we : we - parent.WorldAngles();
                Vector3 ps = parent == null ? Vector3.one : parent.lossyScale;
                ls = new Vector3(ps.x == 0 ? ls.x : wsc.x / ps.x, ps.y == 0 ? ls.y : wsc.y / ps.y, ps.z == 0 ? ls.z : wsc.z / ps.z);
            }
            Engine.ActiveChanged(go, was);
        }
    }

    public class Behaviour : Component
    {
        internal bool _enabled = true;
        /// <summary>
        /// Setting enabled only flips the flag here, unlike Unity, which calls OnEnable or
        /// OnDisable when a behaviour on an active object is switched.
        /// </summary>
        public bool enabled { get { return _enabled; } set { _enabled = value; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal Action[] msgs;
        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
        public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }
    }

    public class YieldInstruction { }
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal int kind, frame;      // what it waits for (see Engine.Ready) and the first frame it may resume in
        internal double until;
        internal object on;            // the AsyncOperation or Coroutine waited for
    }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public class AsyncOperation : YieldInstruction
    {
        internal bool done;
        internal int sceneIndex = -1;
        public bool allowSceneActivation { get; set; } = true;
        public bool isDone { get { return done; } }
    }
    public class ScriptableObject : Object { }
}
