// Stands in for DOTween's static DOTween class.
using DG.Tweening.Core;

namespace DG.Tweening
{
	public static class DOTween
	{
		/// <summary>Kills the tweens whose target is targetOrId, first sending them to their end if complete is true; returns how many.</summary>
		public static int Kill(object targetOrId, bool complete = false)
		{
			return TweenManager.Kill(targetOrId, complete);
		}

		/// <summary>Whether a live tween has targetOrId as its target or id.</summary>
		public static bool IsTweening(object targetOrId)
		{
			return TweenManager.ByTarget(targetOrId).Count > 0;
		}
	}
}
