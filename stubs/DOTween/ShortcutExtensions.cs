// Stands in for DOTween's ShortcutExtensions: DO* tweens and tween control on Transform, Component, Material, Camera, Light, AudioSource and LineRenderer.
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins;
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		// ---- Transform ----

		public static TweenerCore<Vector3> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			TweenerCore<Vector3> t = new TweenerCore<Vector3>(target, () => target.position, x => target.position = x, endValue, duration, Vector3Plugin.Instance);
			t.options.snapping = snapping;
			return t;
		}

		public static TweenerCore<float> DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			TweenerCore<float> t = new TweenerCore<float>(target, () => target.position.x, x => { Vector3 p = target.position; p.x = x; target.position = p; }, endValue, duration, FloatPlugin.Instance);
			t.options.snapping = snapping;
			return t;
		}

		public static TweenerCore<float> DOMoveZ(this Transform target, float endValue, float duration, bool snapping = false)
		{
			TweenerCore<float> t = new TweenerCore<float>(target, () => target.position.z, x => { Vector3 p = target.position; p.z = x; target.position = p; }, endValue, duration, FloatPlugin.Instance);
			t.options.snapping = snapping;
			return t;
		}

		public static TweenerCore<Vector3> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			TweenerCore<Vector3> t = new TweenerCore<Vector3>(target, () => target.localPosition, x => target.localPosition = x, endValue, duration, Vector3Plugin.Instance);
			t.options.snapping = snapping;
			return t;
		}

		public static TweenerCore<float> DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			TweenerCore<float> t = new TweenerCore<float>(target, () => target.localPosition.x, x => { Vector3 p = target.localPosition; p.x = x; target.localPosition = p; }, endValue, duration, FloatPlugin.Instance);
			t.options.snapping = snapping;
			return t;
		}

		public static TweenerCore<float> DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			TweenerCore<float> t = new TweenerCore<float>(target, () => target.localPosition.y, x => { Vector3 p = target.localPosition; p.y = x; target.localPosition = p; }, endValue, duration, FloatPlugin.Instance);
			t.options.snapping = snapping;
			return t;
		}

		public static TweenerCore<Vector3> DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return new TweenerCore<Vector3>(target, () => target.eulerAngles, x => target.eulerAngles = x, endValue, duration, RotatePlugin(mode));
		}

		public static TweenerCore<Vector3> DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return new TweenerCore<Vector3>(target, () => target.localEulerAngles, x => target.localEulerAngles = x, endValue, duration, RotatePlugin(mode));
		}

		static Vector3Plugin RotatePlugin(RotateMode mode)
		{
			return mode == RotateMode.Fast ? FastRotatePlugin.Instance : Vector3Plugin.Instance;
		}

		public static TweenerCore<Vector3> DOLookAt(this Transform target, Vector3 towards, float duration)
		{
			return new TweenerCore<Vector3>(target, () => target.eulerAngles, x => target.eulerAngles = x, towards, duration, new LookAtPlugin(target));
		}

		public static TweenerCore<Vector3> DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return new TweenerCore<Vector3>(target, () => target.localScale, x => target.localScale = x, endValue, duration, Vector3Plugin.Instance);
		}

		public static TweenerCore<Vector3> DOScale(this Transform target, float endValue, float duration)
		{
			return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
		}

		public static TweenerCore<float> DOScaleX(this Transform target, float endValue, float duration)
		{
			return new TweenerCore<float>(target, () => target.localScale.x, x => { Vector3 s = target.localScale; s.x = x; target.localScale = s; }, endValue, duration, FloatPlugin.Instance);
		}

		public static TweenerCore<float> DOScaleY(this Transform target, float endValue, float duration)
		{
			return new TweenerCore<float>(target, () => target.localScale.y, x => { Vector3 s = target.localScale; s.y = x; target.localScale = s; }, endValue, duration, FloatPlugin.Instance);
		}

		public static TweenerCore<float> DOScaleZ(this Transform target, float endValue, float duration)
		{
			return new TweenerCore<float>(target, () => target.localScale.z, x => { Vector3 s = target.localScale; s.z = x; target.localScale = s; }, endValue, duration, FloatPlugin.Instance);
		}

		/// <summary>Shakes the local position: vibrato shakes a second of up to strength units, back to the start at the end.</summary>
		public static TweenerCore<Vector3> DOShakePosition(this Transform target, float duration, float strength, int vibrato, float randomness, bool snapping, bool fadeOut)
		{
			TweenerCore<Vector3> t = new TweenerCore<Vector3>(target, () => target.localPosition, x => target.localPosition = x, Vector3.zero, duration, new ShakePlugin(duration, strength, vibrato, randomness, fadeOut));
			t.options.snapping = snapping;
			t.easeType = Ease.Linear;
			return t;
		}

		// ---- Any component: tweens whose target is this component ----

		/// <summary>Kills the tweens of this target, first sending them to their end if complete is true; returns how many.</summary>
		public static int DOKill(this Component target, bool complete = false)
		{
			return TweenManager.Kill(target, complete);
		}

		public static int DOPause(this Component target)
		{
			return SetPlaying(target, false);
		}

		public static int DOPlay(this Component target)
		{
			return SetPlaying(target, true);
		}

		static int SetPlaying(object target, bool playing)
		{
			int n = 0;
			foreach (Tween t in TweenManager.ByTarget(target))
			{
				if (t.isPlaying == playing) continue;
				t.isPlaying = playing;
				n++;
			}
			return n;
		}

		// ---- Material ----

		public static int DOKill(this Material target, bool complete = false)
		{
			return TweenManager.Kill(target, complete);
		}

		public static TweenerCore<Color> DOColor(this Material target, Color endValue, string property, float duration)
		{
			return new TweenerCore<Color>(target, () => target.GetColor(property), x => target.SetColor(property, x), endValue, duration, ColorPlugin.Instance);
		}

		public static TweenerCore<float> DOFade(this Material target, float endValue, float duration)
		{
			return new TweenerCore<float>(target, () => target.color.a, x => { Color c = target.color; c.a = x; target.color = c; }, endValue, duration, FloatPlugin.Instance);
		}

		public static TweenerCore<float> DOFade(this Material target, float endValue, string property, float duration)
		{
			return new TweenerCore<float>(target, () => target.GetColor(property).a, x => { Color c = target.GetColor(property); c.a = x; target.SetColor(property, c); }, endValue, duration, FloatPlugin.Instance);
		}

		public static TweenerCore<float> DOFloat(this Material target, float endValue, string property, float duration)
		{
			return new TweenerCore<float>(target, () => target.GetFloat(property), x => target.SetFloat(property, x), endValue, duration, FloatPlugin.Instance);
		}

		public static TweenerCore<Vector2> DOOffset(this Material target, Vector2 endValue, float duration)
		{
			return new TweenerCore<Vector2>(target, () => target.mainTextureOffset, x => target.mainTextureOffset = x, endValue, duration, Vector2Plugin.Instance);
		}

		public static TweenerCore<Vector2> DOOffset(this Material target, Vector2 endValue, string property, float duration)
		{
			return new TweenerCore<Vector2>(target, () => target.GetTextureOffset(property), x => target.SetTextureOffset(property, x), endValue, duration, Vector2Plugin.Instance);
		}

		public static TweenerCore<Vector2> DOTiling(this Material target, Vector2 endValue, string property, float duration)
		{
			return new TweenerCore<Vector2>(target, () => target.GetTextureScale(property), x => target.SetTextureScale(property, x), endValue, duration, Vector2Plugin.Instance);
		}

		// ---- Camera, Light, AudioSource, LineRenderer ----

		public static TweenerCore<float> DOOrthoSize(this Camera target, float endValue, float duration)
		{
			return new TweenerCore<float>(target, () => target.orthographicSize, x => target.orthographicSize = x, endValue, duration, FloatPlugin.Instance);
		}

		public static TweenerCore<Color> DOColor(this Light target, Color endValue, float duration)
		{
			return new TweenerCore<Color>(target, () => target.color, x => target.color = x, endValue, duration, ColorPlugin.Instance);
		}

		public static TweenerCore<float> DOFade(this AudioSource target, float endValue, float duration)
		{
			if (endValue < 0f) endValue = 0f;
			else if (endValue > 1f) endValue = 1f;
			return new TweenerCore<float>(target, () => target.volume, x => target.volume = x, endValue, duration, FloatPlugin.Instance);
		}

		/// <summary>A LineRenderer's colours are not read back: the tween runs from startValue to endValue.</summary>
		public static TweenerCore<Color2> DOColor(this LineRenderer target, Color2 startValue, Color2 endValue, float duration)
		{
			return new TweenerCore<Color2>(target, () => startValue, x => { target.startColor = x.ca; target.endColor = x.cb; }, endValue, duration, Color2Plugin.Instance);
		}
	}
}
