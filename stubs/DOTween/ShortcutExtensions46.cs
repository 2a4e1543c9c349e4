// Stands in for DOTween's ShortcutExtensions46: DO* tweens on UI types (CanvasGroup, Graphic, Image, RectTransform).
using DG.Tweening.Core;
using DG.Tweening.Plugins;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public static class ShortcutExtensions46
	{
		public static TweenerCore<float> DOFade(this CanvasGroup target, float endValue, float duration)
		{
			return new TweenerCore<float>(target, () => target.alpha, x => target.alpha = x, endValue, duration, FloatPlugin.Instance);
		}

		public static TweenerCore<Color> DOColor(this Graphic target, Color endValue, float duration)
		{
			return new TweenerCore<Color>(target, () => target.color, x => target.color = x, endValue, duration, ColorPlugin.Instance);
		}

		public static TweenerCore<float> DOFade(this Graphic target, float endValue, float duration)
		{
			return new TweenerCore<float>(target, () => target.color.a, x => { Color c = target.color; c.a = x; target.color = c; }, endValue, duration, FloatPlugin.Instance);
		}

		/// <summary>The end value is kept within 0..1.</summary>
		public static TweenerCore<float> DOFillAmount(this Image target, float endValue, float duration)
		{
			if (endValue < 0f) endValue = 0f;
			else if (endValue > 1f) endValue = 1f;
			return new TweenerCore<float>(target, () => target.fillAmount, x => target.fillAmount = x, endValue, duration, FloatPlugin.Instance);
		}

		public static TweenerCore<Vector2> DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			TweenerCore<Vector2> t = new TweenerCore<Vector2>(target, () => target.anchoredPosition, x => target.anchoredPosition = x, endValue, duration, Vector2Plugin.Instance);
			t.options.snapping = snapping;
			return t;
		}

		public static TweenerCore<float> DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
		{
			TweenerCore<float> t = new TweenerCore<float>(target, () => target.anchoredPosition.x, x => { Vector2 p = target.anchoredPosition; p.x = x; target.anchoredPosition = p; }, endValue, duration, FloatPlugin.Instance);
			t.options.snapping = snapping;
			return t;
		}

		public static TweenerCore<float> DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
		{
			TweenerCore<float> t = new TweenerCore<float>(target, () => target.anchoredPosition.y, x => { Vector2 p = target.anchoredPosition; p.y = x; target.anchoredPosition = p; }, endValue, duration, FloatPlugin.Instance);
			t.options.snapping = snapping;
			return t;
		}

		public static TweenerCore<Vector2> DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			TweenerCore<Vector2> t = new TweenerCore<Vector2>(target, () => target.sizeDelta, x => target.sizeDelta = x, endValue, duration, Vector2Plugin.Instance);
			t.options.snapping = snapping;
			return t;
		}
	}
}
