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
	}
}
