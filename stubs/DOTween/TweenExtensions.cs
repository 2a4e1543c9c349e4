// Stands in for DOTween's TweenExtensions: control of a running tween.
using UnityEngine;

namespace DG.Tweening
{
	public static class TweenExtensions
	{
		/// <summary>For a coroutine: waits until the tween is complete or killed.</summary>
		public static CustomYieldInstruction WaitForCompletion(this Tween t)
		{
			if (t == null || !t.active) return null;
			return new WaitForTween(t);
		}

		class WaitForTween : CustomYieldInstruction
		{
			readonly Tween tween;

			public WaitForTween(Tween tween)
			{
				this.tween = tween;
			}

			public override bool keepWaiting
			{
				get { return tween.active; }
			}
		}
	}
}
