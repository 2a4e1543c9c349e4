// Stands in for DOTween's Tween and Tweener: one tween's settings and its run over time (delay, duration, ease, loops).
using System;
using DG.Tweening.Core;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public abstract class Tween
	{
		internal object target;
		internal object id;
		internal float duration;
		internal float delay;
		internal Ease easeType = EaseManager.DefaultEase;
		internal int loops = 1;
		internal LoopType loopType = LoopType.Restart;
		internal bool isIndependentUpdate;
		internal bool isSpeedBased;
		internal TweenCallback onComplete;

		// False once the tween is killed, by a call or at its end (tweens are killed when they complete).
		internal bool active = true;
		internal bool isPlaying = true;
		bool started;
		float elapsedDelay;
		// Time inside the current loop.
		float position;
		int completedLoops;

		/// <summary>Reads the start value; runs once, when the delay is over.</summary>
		internal abstract void Startup();

		/// <summary>Sets the value at the eased fraction e of the way from start to end.</summary>
		internal abstract void Apply(float e);

		internal void Update(float dt)
		{
			if (!active || !isPlaying) return;
			if (elapsedDelay < delay)
			{
				elapsedDelay += dt;
				if (elapsedDelay < delay) return;
				dt = elapsedDelay - delay;
			}
			if (!started)
			{
				started = true;
				Startup();
			}
			position += dt;
			if (duration <= 0f)
			{
				if (loops < 0) ApplyAt(0f);
				else Finish();
				return;
			}
			while (position >= duration)
			{
				if (loops >= 0 && completedLoops + 1 >= Math.Max(loops, 1))
				{
					Finish();
					return;
				}
				position -= duration;
				completedLoops++;
			}
			ApplyAt(position);
		}

		void ApplyAt(float pos)
		{
			// A Yoyo loop runs backwards every other time.
			bool backwards = loopType == LoopType.Yoyo && completedLoops % 2 == 1;
			float t = duration <= 0f ? 1f : pos / duration;
			Apply(EaseManager.Evaluate(easeType, backwards ? 1f - t : t));
		}

		/// <summary>Sets the end of the last loop, calls OnComplete and kills the tween.</summary>
		void Finish()
		{
			completedLoops = Math.Max(loops, 1) - 1;
			position = duration;
			ApplyAt(duration);
			active = false;
			Fire(onComplete);
		}

		internal void Complete()
		{
			if (!active || loops < 0) return;
			if (!started)
			{
				started = true;
				Startup();
			}
			Finish();
		}

		internal void Kill(bool complete)
		{
			if (!active) return;
			if (complete) Complete();
			active = false;
		}

		internal static void Fire(TweenCallback callback)
		{
			if (callback == null) return;
			try
			{
				callback();
			}
			catch (Exception e)
			{
				UnityStub.Engine.Report(e);
			}
		}
	}

	public abstract class Tweener : Tween
	{
	}
}
