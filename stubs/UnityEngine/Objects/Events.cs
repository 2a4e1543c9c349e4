// Stand-in for UnityEngine.Events: UnityAction delegates and UnityEvent lists of listeners, invoked in order; a listener that throws is reported and the others still run.
// The calls that a scene or prefab file holds (persistent calls: an object, a method name and the argument that the file gives it, if any,
// set by the host's scene table) run first, and a copy made by Instantiate keeps them, pointed at the copy's objects.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal readonly List<KeyValuePair<Object, string>> persistent = new List<KeyValuePair<Object, string>>();
        internal readonly List<object> arguments = new List<object>();

        /// <summary>A call that the scene file holds: the public method of that name on the target, given the file's argument
        /// (an int, float, string, bool or object, as Unity's inspector sets it) or else the event's argument if it takes one.</summary>
        public void AddPersistentCall(Object target, string method, object argument = null)
        {
            persistent.Add(new KeyValuePair<Object, string>(target, method));
            arguments.Add(argument);
        }

        protected void InvokePersistent(object arg)
        {
            var calls = persistent.ToArray();
            var given = arguments.ToArray();
            for (int index = 0; index < calls.Length; index++)
            {
                var call = calls[index];
                if (call.Key == null) continue;
                MethodInfo m = null;
                foreach (var candidate in call.Key.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
                    if (candidate.Name == call.Value && candidate.GetParameters().Length <= 1 && (m == null || candidate.GetParameters().Length == (given[index] == null ? 0 : 1))) m = candidate;
                if (m == null) { UnityStub.Engine.Report(new MissingMethodException(call.Key.GetType().Name, call.Value)); continue; }
                try
                {
                    m.Invoke(call.Key, m.GetParameters().Length == 0 ? null : new[] { given[index] ?? arg });
                }
                catch (Exception e)
                {
                    UnityStub.Engine.Report(e);
                }
            }
        }

        /// <summary>Calls each listener in the order they were added; a copy of the list is walked, so listeners may add or remove.</summary>
        protected static void InvokeAll<TListener>(List<TListener> listeners, Action<TListener> call)
        {
            foreach (TListener listener in listeners.ToArray())
            {
                try
                {
                    call(listener);
                }
                catch (Exception e)
                {
                    UnityStub.Engine.Report(e);
                }
            }
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        public void RemoveAllListeners()
        {
            listeners.Clear();
        }

        public void Invoke()
        {
            InvokePersistent(null);
            InvokeAll(listeners, l => l());
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        private readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call)
        {
            listeners.Add(call);
        }

        public void RemoveAllListeners()
        {
            listeners.Clear();
        }

        public void Invoke(T0 arg0)
        {
            InvokePersistent(arg0);
            InvokeAll(listeners, l => l(arg0));
        }
    }
}
