// Stands in for DOTween's ShortcutExtensions50: DO* tweens on AudioMixer.
using DG.Tweening.Core;
using DG.Tweening.Plugins;
using UnityEngine.Audio;

namespace DG.Tweening
{
	public static class ShortcutExtensions50
	{
		/// <summary>Tweens an exposed mixer parameter.</summary>
		public static TweenerCore<float> DOSetFloat(this AudioMixer target, string floatName, float endValue, float duration)
		{
			return new TweenerCore<float>(target, () => { float v; target.GetFloat(floatName, out v); return v; }, x => target.SetFloat(floatName, x), endValue, duration, FloatPlugin.Instance);
		}
	}
}
