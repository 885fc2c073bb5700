// Stand-in for the Unity engine: the host's side (scene registry, frame loop, messages, coroutines, deferred
// destruction). Engine is not part of Unity's API; the host drives the game through it:
//   Engine.AddScene(index, name, build)  registers a scene's build step (it creates the scene's objects in code)
//   Engine.Load(index)                   loads a scene now (destroys the current one, builds, runs Awake): the
//                                        host's way to load the first scene (SceneManager.LoadScene waits for the
//                                        end of the frame)
//   Engine.Step(dt)                      runs one frame of dt seconds
//   Engine.NewAsset(name[, parent])      a prefab object outside every scene (see below)
//   Engine.Post(delay, action)           runs an action at the start of a later frame
//   Engine.Clear()                       a fresh engine (objects, scenes, assets, keys, posts, time, quit flag)
//   Engine.Roots, Engine.FrameCount, Engine.QuitRequested
//   Resources.Add(path, asset), Input.SetKey(key, down), Application.persistentDataPath = dir (other files)
// Messages (found by name, private and inherited ones included): Awake, Start, FixedUpdate, Update, LateUpdate,
// OnDestroy. Scene objects made in a build step get Awake after the step returns, in creation order.
// Prefab assets: Engine.NewAsset(name) makes a root object that belongs to no scene; objects parented under it
// (NewAsset(name, parent), or new GameObject + SetParent before AddComponent) are assets too. Assets get no
// messages, are not seen by the finders, survive scene loads and cannot be destroyed; use them as Instantiate
// originals, NGUITools.AddChild prefabs and Resources.Add entries.
// Order of a frame: key edges, due posts, pending Starts, FixedUpdate steps of 0.02 s (as many as the
// accumulated time holds; Time.deltaTime is 0.02 inside), Update, due coroutines and Invokes, LateUpdate,
// WaitForEndOfFrame coroutines, due Destroys, a pending scene load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal const float FixedStep = 0.02f;
        const double Eps = 1e-5;   // frame times are sums of floats

        // Every live GameObject (scene and asset) and MonoBehaviour, in creation order.
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
        static Dictionary<int, KeyValuePair<string, Action>> scenes = new Dictionary<int, KeyValuePair<string, Action>>();
        static List<KeyValuePair<double, Action>> posts = new List<KeyValuePair<double, Action>>();
        static List<KeyValuePair<double, Object>> destroys = new List<KeyValuePair<double, Object>>();
        static List<Coroutine> coroutines = new List<Coroutine>();
        static List<Invocation> invokes = new List<Invocation>();
        static List<AsyncOperation> asyncLoads = new List<AsyncOperation>();
        static int pendingLoad = -1;
        static bool building, inEndOfFrame, frameRunning;
        static double fixedTime;
        internal static double time;                  // Unity's Time.time: the end of the current frame
        internal static string activeScene = "";

        class Invocation { public MonoBehaviour owner; public MethodInfo method; public double due; }

        /// <summary>Registers a scene's build step under its build index and name.</summary>
        public static void AddScene(int buildIndex, string name, Action build)
        {
            scenes[buildIndex] = new KeyValuePair<string, Action>(name, build);
        }

        /// <summary>Loads a registered scene now: destroys the current scene, runs the build step, then Awake.</summary>
        public static void Load(int buildIndex) { LoadNow(buildIndex); }

        /// <summary>A prefab root object outside every scene (with a parent: a child of that asset).</summary>
        public static GameObject NewAsset(string name, Transform parent = null)
        {
            GameObject g = new GameObject(name);
            if (parent == null) g.isAssetRoot = true;
            else g.transform.SetParent(parent, false);
            return g;
        }

        /// <summary>Drops every object, scene, asset, key and pending call: a fresh engine.</summary>
        public static void Clear()
        {
            foreach (GameObject g in objects)
            {
                g.destroyed = true;
                foreach (Component c in g.components) c.destroyed = true;
            }
            objects.Clear(); behaviours.Clear(); pendingStart.Clear(); scenes.Clear(); posts.Clear();
            destroys.Clear(); coroutines.Clear(); invokes.Clear(); asyncLoads.Clear();
            pendingLoad = -1; building = inEndOfFrame = frameRunning = false;
            time = fixedTime = 0; FrameCount = 0; QuitRequested = false;
            activeScene = "";
            Time.deltaTime = 0;
            Input.Reset();
            Resources.Reset();
        }

        /// <summary>The live root objects of the scene, in creation order.</summary>
        public static IEnumerable<GameObject> Roots
        {
            get
            {
                List<GameObject> list = new List<GameObject>();
                foreach (GameObject g in objects)
                    if (!g.destroyed && g._transform._parent == null && !g.isAssetRoot) list.Add(g);
                return list;
            }
        }

        /// <summary>Runs an action at the start of the first frame that begins at least delay seconds from now.</summary>
        public static void Post(float delay, Action action) { posts.Add(new KeyValuePair<double, Action>(time + delay, action)); }
        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }
        /// <summary>The number of frames run (the current one included).</summary>
        public static int FrameCount { get; internal set; }

        /// <summary>Runs one frame of the given length.</summary>
        public static void Step(float dt)
        {
            FrameCount++;
            frameRunning = true;
            double frameStart = time;
            time += dt;
            Time.deltaTime = dt;
            Input.BeginFrame();

            int n = posts.Count;
            for (int i = 0; i < n && i < posts.Count; i++)
            {
                if (posts[i].Key > frameStart + Eps) continue;
                Action a = posts[i].Value;
                posts.RemoveAt(i); i--; n--;
                try { a(); } catch (Exception e) { Debug.LogException(e); }
            }

            RunStarts();
            fixedTime += dt;
            while (fixedTime >= FixedStep - 1e-6)
            {
                fixedTime -= FixedStep;
                Time.deltaTime = FixedStep;
                RunStarts();
                Broadcast(2);
            }
            Time.deltaTime = dt;
            RunStarts();
            Broadcast(3);
            RunCoroutines();
            RunInvokes();
            Broadcast(4);
            RunEndOfFrame();
            RunDestroys();
            if (pendingLoad >= 0) LoadNow(pendingLoad);
            foreach (AsyncOperation op in asyncLoads.ToArray())
                if (op.allowSceneActivation && !op.done)
                {
                    asyncLoads.Remove(op);
                    LoadNow(op.sceneIndex);
                    op.done = true;
                }
            Compact();
            frameRunning = false;
        }

        // ---- scenes ----
        internal static void RequestLoad(int index)
        {
            if (scenes.ContainsKey(index)) pendingLoad = index;
            else Debug.LogError("Scene with build index " + index + " couldn't be loaded: it is not registered.");
        }
        internal static AsyncOperation RequestLoadAsync(int index)
        {
            AsyncOperation op = new AsyncOperation { sceneIndex = index };
            asyncLoads.Add(op);
            return op;
        }

        static void LoadNow(int index)
        {
            pendingLoad = -1;
            KeyValuePair<string, Action> scene;
            if (!scenes.TryGetValue(index, out scene))
            {
                Debug.LogError("Scene with build index " + index + " couldn't be loaded: it is not registered.");
                return;
            }
            foreach (GameObject g in objects.ToArray())
                if (!g.destroyed && g._transform._parent == null && !g.isAssetRoot) DestroyNow(g);
            Compact();
            activeScene = scene.Key;
            building = true;
            try { scene.Value(); }
            catch (Exception e) { Debug.LogException(e); }
            finally { building = false; }
            // Awake for every active object of the new scene, in creation order.
            for (int i = 0; i < objects.Count; i++)
            {
                GameObject g = objects[i];
                if (g.destroyed || !g.LiveInScene) continue;
                foreach (Component c in g.components.ToArray())
                    if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed && g.LiveInScene) CallAwake(mb);
            }
            AndroidJavaObject.SceneLoaded(scene.Key); // the platform stand-in reports the version to the menu
        }

        static void Compact()
        {
            objects.RemoveAll(g => g.destroyed);
            behaviours.RemoveAll(b => b.destroyed);
            pendingStart.RemoveAll(b => b.destroyed);
            coroutines.RemoveAll(c => c.done);
            invokes.RemoveAll(v => v.owner.destroyed);
            destroys.RemoveAll(d => d.Value.destroyed);
        }

        // ---- messages ----
        static readonly string[] MessageNames = { "Awake", "Start", "FixedUpdate", "Update", "LateUpdate", "OnDestroy" };
        static readonly Dictionary<Type, MethodInfo[]> messageCache = new Dictionary<Type, MethodInfo[]>();
        static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> methodCache = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

        /// <summary>The most derived method of that name, private ones and those of base classes included.</summary>
        internal static MethodInfo FindMethod(Type type, string name)
        {
            var key = new KeyValuePair<Type, string>(type, name);
            MethodInfo found;
            if (methodCache.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition
                        && (found == null || m.GetParameters().Length == 0)) found = m;
            methodCache[key] = found;
            return found;
        }

        static Action[] Messages(MonoBehaviour b)
        {
            if (b.msgs != null) return b.msgs;
            MethodInfo[] ms;
            Type type = b.GetType();
            if (!messageCache.TryGetValue(type, out ms))
            {
                ms = new MethodInfo[MessageNames.Length];
                for (int i = 0; i < ms.Length; i++)
                {
                    MethodInfo m = FindMethod(type, MessageNames[i]);
                    ms[i] = m != null && m.GetParameters().Length == 0 ? m : null;
                }
                messageCache[type] = ms;
            }
            Action[] acts = new Action[ms.Length];
            for (int i = 0; i < ms.Length; i++)
            {
                MethodInfo m = ms[i];
                if (m == null) continue;
                if (m.ReturnType == typeof(void)) acts[i] = (Action)m.CreateDelegate(typeof(Action), b);
                else if (typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) acts[i] = () => StartCoroutine(b, (IEnumerator)m.Invoke(b, null));
                else acts[i] = () => m.Invoke(b, null);
            }
            return b.msgs = acts;
        }

        static void Call(MonoBehaviour b, int message)
        {
            Action a = Messages(b)[message];
            if (a == null) return;
            try { a(); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
        }

        static void CallAwake(MonoBehaviour b)
        {
            b.awoken = true;
            pendingStart.Add(b);
            Call(b, 0);
        }

        static void RunStarts()
        {
            for (int i = 0; i < pendingStart.Count; i++)
            {
                MonoBehaviour b = pendingStart[i];
                if (b.destroyed) { pendingStart.RemoveAt(i--); continue; }
                if (!b._enabled || !b.go.LiveInScene) continue;
                pendingStart.RemoveAt(i--);
                b.started = true;
                Call(b, 1);
            }
        }

        static void Broadcast(int message)
        {
            for (int i = 0; i < behaviours.Count; i++)
            {
                MonoBehaviour b = behaviours[i];
                if (!b.started || b.destroyed || !b._enabled) continue;
                if (Messages(b)[message] == null || !b.go.LiveInScene) continue;
                Call(b, message);
            }
        }

        /// <summary>A MonoBehaviour was added with AddComponent: Awake now if its object is live (outside a build step).</summary>
        internal static void Added(MonoBehaviour b)
        {
            if (!building && b.go.LiveInScene) CallAwake(b);
        }

        /// <summary>Called after SetActive or SetParent: wakes objects that became active, stops coroutines of those that went inactive.</summary>
        internal static void ActiveChanged(GameObject g, bool was)
        {
            bool now = g.activeInHierarchy;
            if (was && !now) StopCoroutines(g._transform);
            if (!was && now && !building && g.LiveInScene) Wake(g._transform);
        }

        static void Wake(Transform t)
        {
            if (!t.go._active || t.go.destroyed) return;
            foreach (Component c in t.go.components.ToArray())
                if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed && t.go.LiveInScene) CallAwake(mb);
            foreach (Transform ch in t.children.ToArray()) Wake(ch);
        }

        /// <summary>Runs Awake on a fresh clone (or defers it to the end of the build step).</summary>
        internal static void Instantiated(GameObject root)
        {
            if (!building && root.LiveInScene) Wake(root._transform);
        }

        internal static void SendMessage(GameObject g, string name, object value, bool hasValue)
        {
            if (!g.activeInHierarchy) return;
            bool any = false;
            foreach (Component c in g.components.ToArray())
            {
                if (!(c is MonoBehaviour)) continue;
                MethodInfo m = FindMethod(c.GetType(), name);
                if (m == null) continue;
                any = true;
                object[] args = m.GetParameters().Length == 0 ? null : new object[] { hasValue ? value : null };
                try { m.Invoke(c, args); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
                catch (Exception e) { Debug.LogException(e); }
            }
            if (!any) Debug.LogError("SendMessage " + name + " has no receiver!");
        }

        // ---- finding ----
        internal static GameObject Find(string name)
        {
            if (name.IndexOf('/') < 0)
            {
                foreach (GameObject g in objects)
                    if (g.name == name && !g.destroyed && g.LiveInScene) return g;
                return null;
            }
            string path = name.TrimStart('/');
            int cut = path.IndexOf('/');
            string first = path.Substring(0, cut), rest = path.Substring(cut + 1);
            foreach (GameObject g in objects)
            {
                if (g.destroyed || g._transform._parent != null || g.name != first || !g.LiveInScene) continue;
                Transform t = g._transform.Find(rest);
                if (t != null && t.go.LiveInScene) return t.go;
            }
            return null;
        }

        internal static Camera MainCamera()
        {
            foreach (GameObject g in objects)
                if (g.tag == "MainCamera" && !g.destroyed && g.LiveInScene)
                {
                    Camera c = g.GetComponent<Camera>();
                    if (c != null && c.enabled) return c;
                }
            return null;
        }

        // ---- destruction ----
        internal static void Destroy(Object obj, float t)
        {
            if (obj == null) return;
            GameObject g = obj as GameObject ?? (obj as Component)?.go;
            if (g != null && g.IsAsset)
            {
                Debug.LogError("Destroying assets is not permitted to avoid data loss.");
                return;
            }
            destroys.Add(new KeyValuePair<double, Object>(time + t, obj));
        }

        static void RunDestroys()
        {
            for (int i = 0; i < destroys.Count; i++)
            {
                if (destroys[i].Key > time + Eps) continue;
                Object o = destroys[i].Value;
                destroys.RemoveAt(i--);
                DestroyNow(o);
            }
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject g)
            {
                List<GameObject> all = new List<GameObject>();
                Subtree(g._transform, all);
                foreach (GameObject x in all)
                    foreach (Component c in x.components.ToArray())
                        if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed) Call(mb, 5);
                StopCoroutines(g._transform);
                foreach (GameObject x in all)
                {
                    x.destroyed = true;
                    foreach (Component c in x.components) c.destroyed = true;
                }
                if (g._transform._parent != null) g._transform._parent.children.Remove(g._transform);
            }
            else if (obj is Transform) Debug.LogError("Destroying the transform component is not permitted.");
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.awoken) Call(mb, 5);
                    StopCoroutines(mb);
                }
                c.destroyed = true;
                c.go.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        static void Subtree(Transform t, List<GameObject> list)
        {
            list.Add(t.go);
            foreach (Transform c in t.children) Subtree(c, list);
        }

        // ---- coroutines and Invoke ----
        // Coroutine.kind: 0 next frame (null or anything else yielded), 1 WaitForSeconds, 2 WaitForEndOfFrame,
        // 3 AsyncOperation, 4 another Coroutine.
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        static void Advance(Coroutine co)
        {
            while (!co.done)
            {
                if (co.stack.Count == 0) { co.done = true; return; }
                IEnumerator e = co.stack.Peek();
                bool more;
                try { more = e.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); co.done = true; return; }
                if (co.done) return;
                if (!more) { co.stack.Pop(); continue; }
                object y = e.Current;
                co.frame = FrameCount + 1;
                if (y is IEnumerator inner) { co.stack.Push(inner); continue; }
                if (y is WaitForSeconds w) { co.kind = 1; co.until = time + w.seconds; }
                else if (y is WaitForEndOfFrame) { co.kind = 2; if (frameRunning && !inEndOfFrame) co.frame = FrameCount; }
                else if (y is AsyncOperation op) { if (op.done) continue; co.kind = 3; co.on = op; }
                else if (y is Coroutine other) { if (other.done) continue; co.kind = 4; co.on = other; }
                else co.kind = 0;
                return;
            }
        }


        static bool Ready(Coroutine co)
        {
            if (FrameCount < co.frame) return false;
            switch (co.kind)
            {
                case 1: return time + Eps >= co.until;
                case 2: return false;
                case 3: return ((AsyncOperation)co.on).done;
                case 4: return ((Coroutine)co.on).done;
                default: return true;
            }
        }

        static void RunCoroutines()
        {
            for (int i = 0; i < coroutines.Count; i++)
            {
                Coroutine co = coroutines[i];
                if (!co.done && Ready(co)) Advance(co);
            }
            coroutines.RemoveAll(c => c.done);
        }

        static void RunEndOfFrame()
        {
            inEndOfFrame = true;
            int n = coroutines.Count;
            for (int i = 0; i < n; i++)
            {
                Coroutine co = coroutines[i];
                if (!co.done && co.kind == 2 && FrameCount >= co.frame) Advance(co);
            }
            inEndOfFrame = false;
            coroutines.RemoveAll(c => c.done);
        }

        internal static void StopCoroutines(Transform root)
        {
            foreach (Coroutine co in coroutines)
                if (co.owner.go._transform.IsChildOf(root)) co.done = true;
        }
        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines)
                if (co.owner == (object)owner) co.done = true;
        }

        internal static void Invoke(MonoBehaviour owner, string name, float t)
        {
            MethodInfo m = FindMethod(owner.GetType(), name);
            if (m == null || m.GetParameters().Length != 0)
            {
                Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + name + " couldn't be called.");
                return;
            }
            invokes.Add(new Invocation { owner = owner, method = m, due = time + t });
        }

        static void RunInvokes()
        {
            int n = invokes.Count;
            for (int i = 0; i < n && i < invokes.Count; i++)
            {
                Invocation v = invokes[i];
                if (v.owner.destroyed) { invokes.RemoveAt(i--); n--; continue; }
                if (v.due > time + Eps) continue;
                invokes.RemoveAt(i--); n--;
                try { v.method.Invoke(v.owner, null); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }
    }
}
