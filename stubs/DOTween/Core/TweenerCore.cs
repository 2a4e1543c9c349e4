// Stands in for DOTween's TweenerCore and DOGetter/DOSetter: a tween of one value, read and written through a getter and a setter.
using DG.Tweening.Plugins.Core;
using DG.Tweening.Plugins.Options;

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();

	public delegate void DOSetter<in T>(T pNewValue);

	public class TweenerCore<T> : Tweener
	{
		readonly DOGetter<T> getter;
		readonly DOSetter<T> setter;
		readonly ABSTweenPlugin<T> plugin;
		internal T startValue;
		internal T endValue;
		internal VectorOptions options;

		internal TweenerCore(object target, DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, ABSTweenPlugin<T> plugin)
		{
			this.target = target;
			this.getter = getter;
			this.setter = setter;
			this.endValue = endValue;
			this.duration = duration;
			this.plugin = plugin;
			TweenManager.Add(this);
		}

		internal override void Startup()
		{
			startValue = getter();
			endValue = plugin.PrepareEnd(startValue, endValue);
			// A speed-based tween's duration is a speed in units per second.
			if (isSpeedBased && duration > 0f) duration = plugin.Distance(startValue, endValue) / duration;
		}

		internal override void Apply(float e)
		{
			T value = plugin.Evaluate(startValue, endValue, e);
			if (options.snapping) value = plugin.Snap(value);
			setter(value);
		}
	}
}
