// Stands in for DOTween's tween manager: runs every live tween once a frame on the stand-in's frame loop.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
	internal static class TweenManager
	{
		static readonly List<Tween> tweens = new List<Tween>();
		static bool hooked;

		internal static void Add(Tween t)
		{
			if (!hooked)
			{
				hooked = true;
				UnityStub.Engine.OnFrame += Update;
			}
			tweens.Add(t);
		}

		static void Update()
		{
			float dt = Time.deltaTime;
			float unscaledDt = Time.unscaledDeltaTime;
			// Tweens created during this update start on the next frame.
			Tween[] running = tweens.ToArray();
			foreach (Tween t in running)
			{
				if (!t.active) continue;
				// A tween whose target was destroyed is killed, as DOTween's safe mode does.
				if (t.target is UnityEngine.Object o && o == null)
				{
					t.active = false;
					continue;
				}
				try
				{
					t.Update(t.isIndependentUpdate ? unscaledDt : dt);
				}
				catch (Exception e)
				{
					t.active = false;
					UnityStub.Engine.Report(e);
				}
			}
			tweens.RemoveAll(t => !t.active);
		}

		/// <summary>Live tweens whose target or id is the given object.</summary>
		internal static List<Tween> ByTarget(object target)
		{
			List<Tween> found = new List<Tween>();
			foreach (Tween t in tweens)
			{
				if (t.active && (ReferenceEquals(t.target, target) || Equals(t.id, target))) found.Add(t);
			}
			return found;
		}

		internal static int Kill(object target, bool complete)
		{
			List<Tween> found = ByTarget(target);
			foreach (Tween t in found) t.Kill(complete);
			return found.Count;
		}
	}
}
