// The stand-in's driver, in Unity's place: object registry, MonoBehaviour messages, coroutines, Invoke, destruction, scenes and the frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

namespace UnityStub
{
    public static class Engine
    {
        public static event Action OnFrame;
        public static event Action<string, string> Logged;
        public static int Frame { get; private set; }
        public static float StepSeconds = 0.02f;
        public static bool QuitRequested;

        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
        static readonly List<Func<bool>> sceneRequests = new List<Func<bool>>();
        static int loading;

        class Invocation { public MonoBehaviour Target; public string Method; public float Time; public float Repeat; }

        // ---------- log ----------
        internal static void Log(string kind, string text)
        {
            Console.WriteLine(kind == "Log" ? text : "[" + kind + "] " + text);
            Logged?.Invoke(kind, text);
        }
        public static void Report(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Debug.LogException(e);
        }

        // ---------- objects ----------
        internal static Type DefaultTransformType = typeof(Transform);
        static Type SceneTransformType { get { return typeof(Engine).Assembly.GetType("UnityEngine.RectTransform") ?? typeof(Transform); } }

        internal static void Adopt(GameObject go, Type transformType)
        {
            var t = (Transform)Activator.CreateInstance(transformType, true);
            t.owner = go;
            go.transformRef = t;
            go.components.Add(t);
            go.sceneHandle = creatingScene != 0 ? creatingScene : activeScene;
            roots.Add(go);
        }
        internal static void AddRoot(GameObject go) { if (!roots.Contains(go)) roots.Add(go); }
        internal static void RemoveRoot(GameObject go) { roots.Remove(go); }
        internal static int RootIndex(GameObject go) { return roots.Where(r => r.sceneHandle == go.sceneHandle).ToList().IndexOf(go); }

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                var old = go.transformRef;
                if (type.IsInstanceOfType(old)) return old;
                var t = (Transform)Activator.CreateInstance(type, true);
                t.owner = go;
                t.localPosition = old.localPosition; t.localRotation = old.localRotation; t.localScale = old.localScale;
                t.parentRef = old.parentRef;
                if (old.parentRef != null) old.parentRef.children[old.parentRef.children.IndexOf(old)] = t;
                t.children.AddRange(old.children);
                foreach (var c in t.children) c.parentRef = t;
                go.components[go.components.IndexOf(old)] = t;
                go.transformRef = t;
                old.destroyed = true;
                return t;
            }
            // As in Unity, the components a class requires are added first.
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (r.m_Type0 != null && go.GetComponent(r.m_Type0) == null) AddComponent(go, r.m_Type0);
            var comp = (Component)Activator.CreateInstance(type, true);
            comp.owner = go;
            go.components.Add(comp);
            if (comp is MonoBehaviour mb) behaviours.Add(mb);
            if (loading == 0 && go.activeInHierarchy) Activate(comp);
            return comp;
        }

        static void Activate(Component c)
        {
            var mb = c as MonoBehaviour;
            if (mb == null || mb.destroyed) return;
            if (!mb.awoken) { mb.awoken = true; Message(mb, "Awake"); }
            if (mb.enabledFlag && !mb.destroyed && mb.gameObject.activeInHierarchy) { mb.enabledInPass = pass; Message(mb, "OnEnable"); }
        }
        static void Deactivate(Component c)
        {
            var mb = c as MonoBehaviour;
            if (mb == null || !mb.awoken) return;
            StopCoroutines(mb, x => true);
            if (mb.enabledFlag) Message(mb, "OnDisable");
        }

        internal static void SetActive(GameObject go, bool value)
        {
            if (go.active == value) return;
            bool was = go.activeInHierarchy;
            go.active = value;
            ActivationChanged(go, was);
        }
        internal static void ActivationChanged(GameObject go, bool wasActive)
        {
            bool now = go.activeInHierarchy;
            if (now == wasActive || loading > 0) return;
            foreach (var g in SelfActiveSubtree(go).ToList())
                foreach (var c in g.components.ToList())
                    if (now) Activate(c); else Deactivate(c);
        }
        static IEnumerable<GameObject> SelfActiveSubtree(GameObject go)
        {
            yield return go;
            foreach (var t in go.transformRef.children.ToList())
                if (t.gameObject.active && !t.destroyed)
                    foreach (var g in SelfActiveSubtree(t.gameObject)) yield return g;
        }

        internal static void SetEnabled(Behaviour b, bool value)
        {
            if (b.enabledFlag == value) return;
            b.enabledFlag = value;
            var mb = b as MonoBehaviour;
            if (mb == null || loading > 0 || mb.owner == null || !mb.gameObject.activeInHierarchy) return;
            if (!mb.awoken) { Activate(mb); return; }
            if (value) mb.enabledInPass = pass;
            Message(mb, value ? "OnEnable" : "OnDisable");
        }

        internal static IEnumerable<GameObject> Subtree(GameObject go, bool includeInactive)
        {
            if (go.destroyed || (!includeInactive && !go.activeInHierarchy)) yield break;
            yield return go;
            foreach (var t in go.transformRef.children.ToList())
                if (!t.destroyed)
                    foreach (var g in Subtree(t.gameObject, includeInactive)) yield return g;
        }
        public static IEnumerable<GameObject> LiveObjects(bool includeInactive)
        {
            return roots.ToList().SelectMany(r => Subtree(r, includeInactive));
        }
        public static IEnumerable<Object> FindObjects(Type type, bool includeInactive)
        {
            if (type.IsAssignableFrom(typeof(GameObject)) && type != typeof(Object)) return LiveObjects(includeInactive).Cast<Object>();
            return LiveObjects(includeInactive).SelectMany(g => g.components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).Cast<Object>());
        }
        internal static GameObject FindByName(string name)
        {
            if (name.Contains("/"))
            {
                var parts = name.TrimStart('/').Split(new[] { '/' }, 2);
                foreach (var r in roots.ToList())
                    if (r.activeInHierarchy && r.name == parts[0])
                    {
                        var t = parts.Length > 1 ? r.transformRef.Find(parts[1]) : r.transformRef;
                        if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                    }
                if (name.StartsWith("/")) return null;
                // The active object at the end of that path: of windows named alike, the one on screen.
                var steps = name.Split('/');
                return LiveObjects(false).FirstOrDefault(g => PathEndsWith(g.transformRef, steps));
            }
            return LiveObjects(false).FirstOrDefault(g => g.name == name);
        }

        static bool PathEndsWith(Transform t, string[] steps)
        {
            for (int i = steps.Length - 1; i >= 0; i--, t = t.parent)
                if (t == null || t.name != steps[i]) return false;
            return true;
        }

        // ---------- messages ----------
        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> methodCache = new Dictionary<Type, Dictionary<string, MethodInfo>>();
        static MethodInfo FindMethod(Type type, string name, int maxParams)
        {
            Dictionary<string, MethodInfo> byName;
            if (!methodCache.TryGetValue(type, out byName)) methodCache[type] = byName = new Dictionary<string, MethodInfo>();
            string key = name + "/" + maxParams;
            MethodInfo found;
            if (byName.TryGetValue(key, out found)) return found;
            for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.Name == name && m.GetParameters().Length <= maxParams && !m.IsGenericMethodDefinition)
                    .OrderBy(m => m.GetParameters().Length).FirstOrDefault();
                if (found != null) break;
            }
            byName[key] = found;
            return found;
        }
        static object Call(object target, MethodInfo m, object value)
        {
            try
            {
                var ps = m.GetParameters();
                object[] args = ps.Length == 0 ? null : new[] { Convert(value, ps[0].ParameterType) };
                return m.Invoke(target, args);
            }
            catch (Exception e) { Report(e); return null; }
        }
        static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            try { return System.Convert.ChangeType(value, type); } catch { return value; }
        }
        static void Message(MonoBehaviour mb, string name)
        {
            var m = FindMethod(mb.GetType(), name, 0);
            if (m == null) return;
            var r = Call(mb, m, null);
            if (r is IEnumerator e && !mb.destroyed) StartCoroutine(mb, e, name);
        }
        internal static object CallByName(MonoBehaviour mb, string name, object value)
        {
            var m = FindMethod(mb.GetType(), name, 1);
            if (m == null) { Log("Error", "Method '" + name + "' not found on " + mb.GetType().Name); return null; }
            return Call(mb, m, value);
        }
        internal static void SendMessage(GameObject go, string name, object value, SendMessageOptions options)
        {
            bool received = false;
            // Here an inactive object still receives the message, while Unity sends no message to
            // inactive objects.
            foreach (var c in go.components.ToList())
            {
                if (c.destroyed || !(c is MonoBehaviour)) continue;
                var m = FindMethod(c.GetType(), name, 1);
                if (m == null) continue;
                received = true;
                Call(c, m, value);
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Log("Error", "SendMessage " + name + " has no receiver!");
        }

        // ---------- coroutines and Invoke ----------
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            if (owner.owner != null && !owner.gameObject.activeInHierarchy)
            {
                Log("Error", "Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { Owner = owner, Root = routine, MethodName = methodName };
            c.Stack.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }
        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (var c in coroutines.ToList())
                if (c.Owner == (object)owner && !c.Done && which(c)) { c.Done = true; coroutines.Remove(c); }
        }
        static void Advance(Coroutine c)
        {
            while (true)
            {
                if (c.Done) return;
                var top = c.Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Report(e); Finish(c); return; }
                if (c.Done) return;
                if (!moved)
                {
                    c.Stack.Pop();
                    if (c.Stack.Count == 0) { Finish(c); return; }
                    continue;
                }
                object y = top.Current;
                c.Wait = null; c.Phase = 0; c.NotBefore = Frame + 1;
                if (y is WaitForSeconds ws) { float until = Time.time + ws.Seconds; c.Wait = () => Time.time < until; }
                else if (y is WaitForFixedUpdate) c.Phase = 1;
                else if (y is WaitForEndOfFrame) { c.Phase = 2; c.NotBefore = Frame; }
                else if (y is Coroutine other) { if (!other.Done) c.Wait = () => !other.Done; else continue; }
                else if (y is AsyncOperation op) c.Wait = () => !op.isDone;
                else if (y is IEnumerator nested) { c.Stack.Push(nested); continue; }
                return;
            }
        }
        static void Finish(Coroutine c) { c.Done = true; coroutines.Remove(c); }
        static void Resume(int phase)
        {
            foreach (var c in coroutines.ToList())
            {
                if (c.Done || c.Phase != phase || Frame < c.NotBefore) continue;
                if (c.Owner.destroyed || (c.Owner.owner != null && !c.Owner.gameObject.activeInHierarchy)) { Finish(c); continue; }
                bool waiting;
                try { waiting = c.Wait != null && c.Wait(); } catch (Exception e) { Report(e); Finish(c); continue; }
                if (!waiting) Advance(c);
            }
        }

        internal static void ScheduleInvoke(MonoBehaviour mb, string method, float delay, float repeat)
        {
            invokes.Add(new Invocation { Target = mb, Method = method, Time = Time.time + delay, Repeat = repeat });
        }
        internal static void CancelInvokes(MonoBehaviour mb, string method)
        {
            invokes.RemoveAll(i => i.Target == (object)mb && (method == null || i.Method == method));
        }
        static void RunInvokes()
        {
            foreach (var i in invokes.OrderBy(x => x.Time).ToList())
            {
                if (!invokes.Contains(i) || Time.time < i.Time) continue;
                if (i.Target.destroyed) { invokes.Remove(i); continue; }
                if (i.Repeat > 0f) i.Time += i.Repeat; else invokes.Remove(i);
                CallByName(i.Target, i.Method, null);
            }
        }

        // ---------- destruction ----------
        internal static void ScheduleDestroy(Object obj, float delay)
        {
            if (ReferenceEquals(obj, null)) return;
            doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }
        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            if (obj is GameObject go)
            {
                var all = Subtree(go, true).ToList();
                bool active = go.activeInHierarchy;
                foreach (var g in all)
                    foreach (var c in g.components.ToList()) DestroyComponent(c, active && g.activeInHierarchy);
                foreach (var g in all) g.destroyed = true;
                var p = go.transformRef.parentRef;
                if (p != null) p.children.Remove(go.transformRef); else roots.Remove(go);
            }
            else if (obj is Component c)
            {
                // A Transform is left as it is without a message here, while Unity logs an error
                // when a Transform is destroyed.
                if (c is Transform) return;
                DestroyComponent(c, c.owner != null && c.owner.activeInHierarchy);
                if (c.owner != null) c.owner.components.Remove(c);
            }
            else obj.destroyed = true;
        }
        static void DestroyComponent(Component c, bool active)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour mb)
            {
                StopCoroutines(mb, x => true);
                CancelInvokes(mb, null);
                if (mb.awoken && mb.enabledFlag && active) Message(mb, "OnDisable");
                if (mb.awoken) Message(mb, "OnDestroy");
                behaviours.Remove(mb);
            }
            c.destroyed = true;
        }
        static void RunDestroys()
        {
            foreach (var d in doomed.ToList())
                if (Time.time >= d.Value) { doomed.Remove(d); DestroyNow(d.Key); }
        }

        // ---------- Instantiate ----------
        internal static Object Clone(Object original, Transform parent, bool worldStays, Vector3? position, Quaternion? rotation)
        {
            if (ReferenceEquals(original, null) || original.destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                var copy = original.CloneAsset();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>();
            GameObject root;
            loading++;
            try
            {
                root = CloneTree(src, map);
                root.name = src.name + "(Clone)";
                foreach (var kv in map.ToList())
                    if (kv.Key is Component sc) CopyFields(sc, (Component)kv.Value, map);
                var rt = root.transformRef;
                if (parent != null)
                {
                    if (worldStays && !position.HasValue) { rt.position = src.transformRef.position; rt.rotation = src.transformRef.rotation; }
                    rt.SetParent(parent, worldStays);
                }
                if (position.HasValue) { rt.position = position.Value; rt.rotation = rotation.Value; }
            }
            finally { loading--; }
            // A copy made while a scene loads is one of its objects: it wakes with the scene.
            if (loading == 0)
                foreach (var g in Subtree(root, false).ToList())
                    foreach (var c in g.components.ToList()) Activate(c);
            return original is GameObject ? root : (Object)map[original];
        }
        static GameObject CloneTree(GameObject src, Dictionary<object, object> map)
        {
            var go = new GameObject();
            if (src.transformRef.GetType() != typeof(Transform)) AddComponent(go, src.transformRef.GetType());
            go.name = src.name; go.tag = src.tag; go.layer = src.layer; go.active = src.active;
            map[src] = go;
            var st = src.transformRef;
            map[st] = go.transformRef;
            go.transformRef.localPosition = st.localPosition; go.transformRef.localRotation = st.localRotation; go.transformRef.localScale = st.localScale;
            foreach (var c in src.components)
                if (!c.destroyed && !(c is Transform)) map[c] = AddComponent(go, c.GetType());
            foreach (var child in st.children.ToList())
            {
                if (child.destroyed) continue;
                var cg = CloneTree(child.gameObject, map);
                cg.transformRef.SetParent(go.transformRef, false);
            }
            return go;
        }
        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            bool stub = from.GetType().Assembly == typeof(Engine).Assembly;
            if (from is Behaviour b) ((Behaviour)to).enabledFlag = b.enabledFlag;
            for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Transform) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!stub && !Serialized(f)) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
        }
        static bool Serialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsNotSerialized) return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
        }
        static object Remap(object v, Dictionary<object, object> map)
        {
            if (v == null) return null;
            object mapped;
            if (map.TryGetValue(v, out mapped)) return mapped;
            if (v is Array a && !(v is string))
            {
                var copy = (Array)a.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            var type = v.GetType();
            // Listeners added at run time are not part of the original: the copy gets an event of its own, with the file's calls pointed at the copy.
            if (v is UnityEngine.Events.UnityEventBase ev)
            {
                var fresh = (UnityEngine.Events.UnityEventBase)Activator.CreateInstance(type);
                for (int i = 0; i < ev.persistent.Count; i++)
                    fresh.AddPersistentCall((Object)Remap(ev.persistent[i].Key, map), ev.persistent[i].Value, Remap(ev.arguments[i], map));
                return fresh;
            }
            if (v is UnityEngine.EventSystems.EventTrigger.Entry entry)
                return new UnityEngine.EventSystems.EventTrigger.Entry { eventID = entry.eventID, callback = (UnityEngine.EventSystems.EventTrigger.TriggerEvent)Remap(entry.callback, map) };
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (var e in (IList)v) list.Add(Remap(e, map));
                return list;
            }
            return v;
        }

        // ---------- scenes ----------
        class SceneEntry { public string Name; public string[] Roots; public Action Content; }
        class LoadedScene { public int Handle; public string Name; }
        static readonly List<SceneEntry> sceneTable = new List<SceneEntry>();
        static readonly List<LoadedScene> loadedScenes = new List<LoadedScene>();
        static int nextSceneHandle = 1, activeScene, creatingScene;
        const int KeptScene = -1;

        static readonly Dictionary<string, Action<GameObject>> prefabTable = new Dictionary<string, Action<GameObject>>();

        /// <summary>Registers a scene with what its file holds beyond the references: run when it loads, after its roots and references, before Awake.</summary>
        public static void RegisterScene(string name, Action content, params string[] rootTypes)
        {
            int index = sceneTable.FindIndex(s => s.Name == name);
            var entry = new SceneEntry { Name = name, Roots = rootTypes, Content = content };
            if (index < 0) sceneTable.Add(entry); else sceneTable[index] = entry;
        }

        /// <summary>Registers what a prefab file holds beyond its script's references, by the path that Resources.Load is given.</summary>
        public static void RegisterPrefab(string path, Action<GameObject> content) { prefabTable[path] = content; }
        static readonly Dictionary<string, Action<Object>> assetTable = new Dictionary<string, Action<Object>>();
        /// <summary>Registers what an asset file holds (a ScriptableObject's values) by its path; Resources.LoadAll finds it in its folder.</summary>
        public static void RegisterAsset(string path, Action<Object> content) { assetTable[path] = content; }
        internal static void AssetContent(string path, Object asset)
        {
            Action<Object> content;
            if (assetTable.TryGetValue(path, out content)) content(asset);
        }
        /// <summary>The paths of the registered assets and prefabs that lie directly in that folder.</summary>
        internal static IEnumerable<string> AssetsIn(string folder)
        {
            return assetTable.Keys.Concat(prefabTable.Keys).Where(p => p.StartsWith(folder + "/", StringComparison.Ordinal) && p.IndexOf('/', folder.Length + 1) < 0).ToList();
        }
        internal static void PrefabContent(string path, GameObject prefab)
        {
            Action<GameObject> content;
            if (!prefabTable.TryGetValue(path, out content)) return;
            loading++;
            try { content(prefab); }
            finally { loading--; }
        }
        internal static string SceneName(int handle)
        {
            if (handle == KeptScene) return "DontDestroyOnLoad";
            return loadedScenes.FirstOrDefault(s => s.Handle == handle)?.Name ?? "";
        }
        internal static bool SceneLoaded(int handle) { return loadedScenes.Any(s => s.Handle == handle); }
        internal static GameObject[] SceneRoots(int handle) { return roots.Where(r => r.sceneHandle == handle && !r.destroyed).ToArray(); }
        internal static int ActiveScene { get { return activeScene; } }
        internal static int LoadedSceneHandle(string name) { return loadedScenes.FirstOrDefault(s => s.Name == name)?.Handle ?? 0; }

        internal static AsyncOperation RequestLoad(string name, LoadSceneMode mode)
        {
            var op = new AsyncOperation();
            // As in Unity, a load whose allowSceneActivation is off stops at 0.9 until it is switched on.
            sceneRequests.Add(() =>
            {
                if (!op.allowSceneActivation) { op.loadProgress = 0.9f; return false; }
                LoadNow(name, mode); op.Finish(); return true;
            });
            return op;
        }
        static void Unload(LoadedScene s)
        {
            if (s == null) return;
            foreach (var r in SceneRoots(s.Handle)) DestroyNow(r);
            loadedScenes.Remove(s);
            if (activeScene == s.Handle) activeScene = loadedScenes.Count > 0 ? loadedScenes[0].Handle : 0;
            SceneManager.RaiseUnloaded(new Scene(s.Handle));
        }

        /// <summary>Loads a scene at once: its registered roots are created, their serialized references filled, then woken.</summary>
        public static void LoadNow(string name, LoadSceneMode mode = LoadSceneMode.Single)
        {
            int index = sceneTable.FindIndex(s => s.Name == name);
            if (index < 0)
            {
                Log("Error", "Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            if (mode == LoadSceneMode.Single)
                foreach (var s in loadedScenes.ToList()) Unload(s);
            var entry = sceneTable[index];
            var loaded = new LoadedScene { Handle = nextSceneHandle++, Name = name };
            loadedScenes.Add(loaded);
            if (mode == LoadSceneMode.Single || activeScene == 0) activeScene = loaded.Handle;
            Log("Scene", "loading " + name);
            var types = entry.Roots.Select(n => new { Name = n, Type = GameType(n) }).ToList();
            var missing = types.Where(t => t.Type == null).Select(t => t.Name).ToList();
            if (missing.Count > 0) Log("Scene", name + ": roots not built yet: " + string.Join(", ", missing));
            var created = new List<Component>();
            creatingScene = loaded.Handle;
            loading++;
            try
            {
                foreach (var t in types.Where(t => t.Type != null))
                {
                    var go = new GameObject(t.Name);
                    AddComponent(go, SceneTransformType);
                    created.Add(AddComponent(go, t.Type));
                }
                foreach (var c in created) Fill(c, c.transform, created, 0);
                entry.Content?.Invoke();
            }
            finally { loading--; }
            foreach (var r in SceneRoots(loaded.Handle))
                foreach (var g in Subtree(r, false).ToList())
                    foreach (var comp in g.components.ToList()) Activate(comp);
            creatingScene = 0;
            SceneManager.RaiseLoaded(new Scene(loaded.Handle), mode);
        }
        static Type GameType(string name)
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a == typeof(Engine).Assembly))
            {
                var t = a.GetType(name, false);
                if (t != null && typeof(MonoBehaviour).IsAssignableFrom(t)) return t;
            }
            return null;
        }

        // A scene file holds its objects' references: each null serialized UnityEngine.Object field gets a child object or a blank asset.
        const int FillDepth = 3;
        internal static void Fill(object target, Transform at, List<Component> sceneRoots, int depth)
        {
            if (target.GetType().Assembly == typeof(Engine).Assembly) return;
            for (var t = target.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!Serialized(f)) continue;
                    var ft = f.FieldType;
                    var value = f.GetValue(target);
                    if (value is Object uo ? uo : value != null) continue;
                    if (ft == typeof(GameObject))
                        f.SetValue(target, Child(f.Name, at).gameObject);
                    else if (typeof(Transform).IsAssignableFrom(ft))
                        f.SetValue(target, AddComponent(Child(f.Name, at).gameObject, ft));
                    else if (typeof(Component).IsAssignableFrom(ft))
                    {
                        if (ft.IsAbstract) continue;
                        var existing = sceneRoots.FirstOrDefault(r => r.GetType() == ft);
                        if (existing != null) { f.SetValue(target, existing); continue; }
                        var comp = AddComponent(Child(f.Name, at).gameObject, ft);
                        f.SetValue(target, comp);
                        if (depth < FillDepth) Fill(comp, comp.transform, sceneRoots, depth + 1);
                    }
                    else if (typeof(Object).IsAssignableFrom(ft))
                    {
                        if (ft.IsAbstract || ft == typeof(Object)) continue;
                        var asset = (Object)Activator.CreateInstance(ft, true);
                        asset.name = f.Name;
                        f.SetValue(target, asset);
                    }
                    else if (ft.IsArray && value == null) f.SetValue(target, Array.CreateInstance(ft.GetElementType(), 0));
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && value == null) f.SetValue(target, Activator.CreateInstance(ft));
                    else if (value == null && ft.IsClass && !ft.IsAbstract && ft != typeof(string) && ft.IsSerializable && !typeof(Delegate).IsAssignableFrom(ft)
                             && ft.GetConstructor(Type.EmptyTypes) != null && depth < FillDepth)
                    {
                        var inner = Activator.CreateInstance(ft);
                        f.SetValue(target, inner);
                        Fill(inner, at, sceneRoots, depth + 1);
                    }
                }
        }
        static Transform Child(string name, Transform parent)
        {
            var go = new GameObject(name);
            AddComponent(go, SceneTransformType);
            go.transformRef.SetParent(parent, false);
            return go.transformRef;
        }

        internal static void KeepOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go == null) return;
            // For a child object, this stub keeps the whole tree of its root without a warning,
            // while Unity warns that this works only for root objects.
            foreach (var g in Subtree(go.transformRef.root.gameObject, true)) g.sceneHandle = KeptScene;
        }

        // ---------- keys (fed by the host) ----------
        static HashSet<string> pending = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        static HashSet<string> down = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        static HashSet<string> up = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        // Keys held down, with the frames they stay down for: down on the first frame, held on each, up on the frame after.
        static Dictionary<string, int> holding = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        static HashSet<string> held = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Presses the key at the next frame and holds it for that many frames (one: a tap).</summary>
        public static void PressKey(string key, int frames = 1) { pending.Add(key); holding[key] = Math.Max(1, frames); }
        public static bool IsKeyDown(string key) { return down.Contains(key); }
        public static bool IsKeyHeld(string key) { return held.Contains(key); }
        public static bool IsKeyUp(string key) { return up.Contains(key); }
        /// <summary>How far the mouse moved at the next frame (the Mouse X and Mouse Y axes for that frame).</summary>
        public static Vector2 MouseMove;
        internal static Vector2 mouseDelta;

        // ---------- the frame loop ----------
        /// <summary>Runs one frame: Start, FixedUpdate, Update, coroutines, Invoke, LateUpdate, OnFrame, end of frame, destruction, scene loads.</summary>
        public static void Step()
        {
            Frame++;
            down = pending; pending = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            up = new HashSet<string>(held.Where(k => !holding.ContainsKey(k)), StringComparer.OrdinalIgnoreCase);
            held = new HashSet<string>(holding.Keys, StringComparer.OrdinalIgnoreCase);
            foreach (var k in held) if (--holding[k] == 0) holding.Remove(k);
            mouseDelta = MouseMove; MouseMove = Vector2.zero;
            float dt = StepSeconds;
            Time.unscaledDeltaTime = dt; Time.unscaledTime += dt;
            Time.deltaTime = dt * Time.timeScale; Time.time += Time.deltaTime;

            foreach (var mb in behaviours.ToList())
                if (!mb.started && mb.awoken && !mb.destroyed && mb.isActiveAndEnabled) { mb.started = true; Message(mb, "Start"); }
            // FixedUpdate runs exactly once per frame here, whatever StepSeconds is, while Unity
            // runs it once per fixed timestep, so zero or several times in a frame.
            if (Time.timeScale > 0f) { Each("FixedUpdate"); Resume(1); }
            Each("Update");
            Resume(0);
            RunInvokes();
            Each("LateUpdate");
            try { OnFrame?.Invoke(); } catch (Exception e) { Report(e); }
            Resume(2);
            RunDestroys();
            foreach (var r in sceneRequests.ToList())
                if (r()) sceneRequests.Remove(r);
        }
        // A behaviour enabled while a pass (Update, ...) runs is called from the next pass on, as in Unity.
        static int passes, pass;
        static void Each(string message)
        {
            pass = ++passes;
            try
            {
                foreach (var mb in behaviours.ToList())
                {
                    if (!mb.started || mb.destroyed || !mb.isActiveAndEnabled || mb.enabledInPass == pass) continue;
                    if (FindMethod(mb.GetType(), message, 0) != null) Message(mb, message);
                }
            }
            finally { pass = 0; }
        }
        /// <summary>Runs frames for the given seconds of game time (unscaled), or until Application.Quit.</summary>
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / StepSeconds));
            for (int i = 0; i < frames && !QuitRequested; i++) Step();
        }

        /// <summary>The live object of a type, an active one first, for the host's commands.</summary>
        public static Object FindLive(Type type)
        {
            return FindObjects(type, false).FirstOrDefault() ?? FindObjects(type, true).FirstOrDefault();
        }

        /// <summary>Forgets every object, scene, coroutine and time, as a new start of the player.</summary>
        public static void Reset()
        {
            foreach (var r in roots.ToList()) DestroyNow(r);
            roots.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); doomed.Clear(); sceneRequests.Clear();
            loadedScenes.Clear(); activeScene = 0; creatingScene = 0; loading = 0;
            pending.Clear(); down.Clear(); up.Clear(); holding.Clear(); held.Clear(); MouseMove = mouseDelta = Vector2.zero;
            Frame = 0; Time.time = 0f; Time.unscaledTime = 0f; Time.deltaTime = 0f; Time.unscaledDeltaTime = 0f; Time.timeScale = 1f;
            QuitRequested = false;
            PlayerPrefs.Forget();
            Resources.Forget();
            PointerInput.Forget();
        }
    }
}
