// Stand-in for UnityEngine.MonoBehaviour, its coroutines and the yield instructions; the frame loop is UnityStub.Engine.
using System;
using System.Collections;
using UnityStub;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal int enabledInPass;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine, null); }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var routine = Engine.CallByName(this, methodName, value) as IEnumerator;
            return routine != null ? Engine.StartCoroutine(this, routine, methodName) : null;
        }
        public void StopCoroutine(IEnumerator routine) { Engine.StopCoroutines(this, c => c.Root == routine); }
        public void StopCoroutine(Coroutine routine) { Engine.StopCoroutines(this, c => c == routine); }
        public void StopCoroutine(string methodName) { Engine.StopCoroutines(this, c => c.MethodName == methodName); }

        public void Invoke(string methodName, float time) { Engine.ScheduleInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.ScheduleInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { Engine.CancelInvokes(this, null); }
        public void CancelInvoke(string methodName) { Engine.CancelInvokes(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour Owner;
        internal IEnumerator Root;
        internal string MethodName;
        internal bool Done;
        internal readonly System.Collections.Generic.Stack<IEnumerator> Stack = new System.Collections.Generic.Stack<IEnumerator>();
        internal Func<bool> Wait;
        internal int Phase;
        internal int NotBefore;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float Seconds;
        public WaitForSeconds(float seconds) { Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public class AsyncOperation : YieldInstruction
    {
        internal bool done;
        internal float loadProgress;
        public virtual bool isDone { get { return done; } }
        public virtual float progress { get { return done ? 1f : loadProgress; } }
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed;
        internal void Finish() { done = true; completed?.Invoke(this); }
    }
}
