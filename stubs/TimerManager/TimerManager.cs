// Stands in for the coroutine task manager that Timer.cs is the other half of: runs each timer's coroutine on the frame loop, with pause, stop and a finished event.
using System.Collections;
using UnityEngine;

public class TimerManager : MonoBehaviour
{
	public class TimerState
	{
		public delegate void FinishedHandler(bool manual);

		/// <summary>Raised once when the coroutine ends; manual is true when Stop ended it.</summary>
		public event FinishedHandler Finished;

		readonly IEnumerator coroutine;
		bool running;
		bool paused;
		bool stopped;

		public TimerState(IEnumerator c)
		{
			coroutine = c;
		}

		public bool Running
		{
			get { return running; }
		}

		public bool Paused
		{
			get { return paused; }
		}

		public void Pause()
		{
			paused = true;
		}

		public void Unpause()
		{
			paused = false;
		}

		public void Start()
		{
			if (running) return;
			running = true;
			Instance.StartCoroutine(Run());
		}

		public void Stop()
		{
			stopped = true;
			running = false;
		}

		IEnumerator Run()
		{
			while (running)
			{
				if (paused)
				{
					yield return null;
				}
				else if (coroutine != null && coroutine.MoveNext())
				{
					yield return coroutine.Current;
				}
				else
				{
					running = false;
				}
			}
			FinishedHandler handler = Finished;
			if (handler != null) handler(stopped);
		}
	}

	static TimerManager instance;

	/// <summary>The one manager, made on first use and kept across scene loads.</summary>
	static TimerManager Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject("TimerManager");
				DontDestroyOnLoad(go);
				instance = go.AddComponent<TimerManager>();
			}
			return instance;
		}
	}

	public static TimerState CreateTimer(IEnumerator coroutine)
	{
		return new TimerState(coroutine);
	}
}
