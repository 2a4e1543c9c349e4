/*
 * Wraps a timer state that TimerManager creates from a coroutine, forwarding pause, start and stop
 * calls and status queries to it, and re-raising its Finished event with the manual flag to this
 * object's subscribers.
 */
using UnityEngine;
using System.Collections;

public class Timer {
	private TimerManager.TimerState timer;

	public bool Paused {
		get { return timer.Paused; }
	}

	public void Pause() {
		timer.Pause();
	}

	public void Unpause() {
		timer.Unpause();
	}

	public bool Running {
		get { return timer.Running; }
	}

	public void Stop() {
		timer.Stop();
	}

	public void Start() {
		timer.Start();
	}

	public delegate void FinishedHandler(bool manual);
	public event FinishedHandler Finished;
	private void TimerFinished(bool manual) {
		// Copying the delegate first means a handler removed after the null check cannot leave a
		// null to invoke.
		var finished = Finished;
		if(finished != null) finished(manual);
	}

	public Timer(IEnumerator c, bool autoStart = true) {
		this.timer = TimerManager.CreateTimer(c);
		timer.Finished += new TimerManager.TimerState.FinishedHandler(TimerFinished);
		if(autoStart) Start();
	}
}
