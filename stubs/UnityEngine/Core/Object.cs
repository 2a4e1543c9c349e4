// Stand-in for UnityEngine.Object: identity, Unity's null comparison of destroyed objects, Destroy, Instantiate, Find.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityStub;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        int instanceId = ++nextId;
        internal bool destroyed;
        string objectName;

        public virtual string name { get { return objectName ?? ""; } set { objectName = value; } }
        public HideFlags hideFlags { get; set; }

        internal Object CloneAsset() { var copy = (Object)MemberwiseClone(); copy.instanceId = ++nextId; return copy; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
        public override int GetHashCode() { return instanceId; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj) { Engine.ScheduleDestroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { Engine.ScheduleDestroy(obj, t); }
        public static void DestroyObject(Object obj) { Destroy(obj); }
        public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target) { Engine.KeepOnLoad(target); }

        public static Object Instantiate(Object original) { return Engine.Clone(original, null, false, null, null); }
        public static Object Instantiate(Object original, Transform parent) { return Engine.Clone(original, parent, false, null, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Clone(original, null, true, position, rotation); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object FindObjectOfType(Type type) { return Engine.FindObjects(type, false).FirstOrDefault(); }
        public static T[] FindObjectsOfType<T>() where T : Object { return Engine.FindObjects(typeof(T), false).Cast<T>().ToArray(); }
        // As Unity's, the array is made of the asked type, so callers can cast it to that type's array.
        public static Object[] FindObjectsOfType(Type type) { var found = Engine.FindObjects(type, false).ToArray(); var typed = (Object[])Array.CreateInstance(type, found.Length); found.CopyTo(typed, 0); return typed; }
    }

    [Flags]
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }
}
