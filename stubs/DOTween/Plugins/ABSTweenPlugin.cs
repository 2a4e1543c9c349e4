// Stands in for DOTween's plugin base: how a tween goes from its start value to its end value for one value type.
namespace DG.Tweening.Plugins.Core
{
	internal abstract class ABSTweenPlugin<T>
	{
		/// <summary>The end value to run to, once the start value is known.</summary>
		internal virtual T PrepareEnd(T start, T end)
		{
			return end;
		}

		/// <summary>The value at the eased fraction e (which can leave 0..1 with Back and Elastic eases).</summary>
		internal abstract T Evaluate(T start, T end, float e);

		/// <summary>How far the value goes, for speed-based tweens.</summary>
		internal abstract float Distance(T start, T end);

		internal virtual T Snap(T value)
		{
			return value;
		}
	}
}
