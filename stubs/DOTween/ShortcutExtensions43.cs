// Stands in for DOTween's ShortcutExtensions43: DO* tweens on SpriteRenderer.
using DG.Tweening.Core;
using DG.Tweening.Plugins;
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions43
	{
		public static TweenerCore<Color> DOColor(this SpriteRenderer target, Color endValue, float duration)
		{
			return new TweenerCore<Color>(target, () => target.color, x => target.color = x, endValue, duration, ColorPlugin.Instance);
		}

		public static TweenerCore<float> DOFade(this SpriteRenderer target, float endValue, float duration)
		{
			return new TweenerCore<float>(target, () => target.color.a, x => { Color c = target.color; c.a = x; target.color = c; }, endValue, duration, FloatPlugin.Instance);
		}
	}
}
