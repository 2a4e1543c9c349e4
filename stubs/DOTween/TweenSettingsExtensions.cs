// Stands in for DOTween's TweenSettingsExtensions: the chained settings of a tween (callbacks, ease, loops, delay, update mode).
namespace DG.Tweening
{
	public static class TweenSettingsExtensions
	{
		/// <summary>Sets the callback run when the tween reaches its end; it replaces one set before.</summary>
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			if (t == null || !t.active) return t;
			t.onComplete = action;
			return t;
		}

		/// <summary>Sets the id that DOTween.Kill and DOTween.IsTweening find the tween by.</summary>
		public static T SetId<T>(this T t, object id) where T : Tween
		{
			if (t == null || !t.active) return t;
			t.id = id;
			return t;
		}

		public static T SetEase<T>(this T t, Ease ease) where T : Tween
		{
			if (t == null || !t.active) return t;
			t.easeType = ease;
			return t;
		}

		/// <summary>-1 loops for ever.</summary>
		public static T SetLoops<T>(this T t, int loops) where T : Tween
		{
			if (t == null || !t.active) return t;
			t.loops = loops;
			return t;
		}

		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
		{
			if (t == null || !t.active) return t;
			t.loops = loops;
			t.loopType = loopType;
			return t;
		}

		public static T SetDelay<T>(this T t, float delay) where T : Tween
		{
			if (t == null || !t.active) return t;
			t.delay = delay;
			return t;
		}

		/// <summary>With isIndependentUpdate the tween runs on unscaled time, ignoring Time.timeScale.</summary>
		public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
		{
			if (t == null || !t.active) return t;
			t.isIndependentUpdate = isIndependentUpdate;
			return t;
		}

		/// <summary>The duration becomes a speed, in units (or degrees) per second.</summary>
		public static T SetSpeedBased<T>(this T t, bool isSpeedBased = true) where T : Tween
		{
			if (t == null || !t.active) return t;
			t.isSpeedBased = isSpeedBased;
			return t;
		}
	}
}
