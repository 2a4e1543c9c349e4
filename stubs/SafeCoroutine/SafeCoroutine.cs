// Stands in for Edelweiss's Safe Coroutine: a coroutine that tells whether it is still running and can be stopped from outside.
using System;
using System.Collections;
using UnityEngine;

namespace Edelweiss.Coroutine
{
	public class SafeCoroutine
	{
		readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		readonly UnityEngine.Coroutine coroutine;
		bool stepping;

		/// <summary>True until the routine ends, throws or is stopped.</summary>
		public bool IsRunning { get; private set; }

		internal SafeCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
			IsRunning = true;
			coroutine = owner.StartCoroutine(Run());
		}

		IEnumerator Run()
		{
			while (IsRunning)
			{
				bool next;
				stepping = true;
				try
				{
					next = routine.MoveNext();
				}
				catch (Exception e)
				{
					// An exception ends this coroutine only; it is logged and the owner goes on.
					UnityStub.Engine.Report(e);
					next = false;
				}
				stepping = false;
				if (!next || !IsRunning) break;
				yield return routine.Current;
			}
			IsRunning = false;
		}

		public void Stop()
		{
			if (!IsRunning) return;
			IsRunning = false;
			// Stopped from inside its own step, the loop above ends by itself.
			if (!stepping && coroutine != null && owner != null) owner.StopCoroutine(coroutine);
		}
	}

	public static class SafeCoroutineExtensions
	{
		public static SafeCoroutine StartSafeCoroutine(this MonoBehaviour owner, IEnumerator routine)
		{
			return new SafeCoroutine(owner, routine);
		}
	}
}
