// Stands in for DOTween's ease curves: maps a fraction of the duration to a fraction of the way from start to end.
using System;

namespace DG.Tweening.Core
{
	internal static class EaseManager
	{
		/// <summary>DOTween's default ease, used when none is set or the ease is Unset.</summary>
		internal const Ease DefaultEase = Ease.OutQuad;

		/// <summary>
		/// DOTween's default overshoot. This stub always uses it for OutBack, unlike DOTween, where
		/// SetEase can give a tween its own overshoot.
		/// </summary>
		const float BackOvershoot = 1.70158f;

		internal static float Evaluate(Ease ease, float t)
		{
			switch (ease)
			{
				case Ease.Linear: return t;
				case Ease.InSine: return 1f - (float)Math.Cos(t * Math.PI / 2);
				case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
				case Ease.InOutSine: return -((float)Math.Cos(Math.PI * t) - 1f) / 2f;
				case Ease.InQuad: return t * t;
				case Ease.OutQuad: return 1f - (1f - t) * (1f - t);
				case Ease.InOutQuad: return t < 0.5f ? 2f * t * t : 1f - Pow(-2f * t + 2f, 2) / 2f;
				case Ease.InCubic: return t * t * t;
				case Ease.OutCubic: return 1f - Pow(1f - t, 3);
				case Ease.InOutCubic: return t < 0.5f ? 4f * t * t * t : 1f - Pow(-2f * t + 2f, 3) / 2f;
				case Ease.InQuart: return t * t * t * t;
				case Ease.OutQuart: return 1f - Pow(1f - t, 4);
				case Ease.InOutQuart: return t < 0.5f ? 8f * Pow(t, 4) : 1f - Pow(-2f * t + 2f, 4) / 2f;
				case Ease.OutQuint: return 1f - Pow(1f - t, 5);
				case Ease.OutExpo: return t >= 1f ? 1f : 1f - Pow(2f, -10f * t);
				case Ease.InOutExpo:
					if (t <= 0f) return 0f;
					if (t >= 1f) return 1f;
					return t < 0.5f ? Pow(2f, 20f * t - 10f) / 2f : (2f - Pow(2f, -20f * t + 10f)) / 2f;
				case Ease.InCirc: return 1f - (float)Math.Sqrt(Math.Max(0f, 1f - t * t));
				case Ease.InOutCirc:
					return t < 0.5f
						? (1f - (float)Math.Sqrt(Math.Max(0f, 1f - 4f * t * t))) / 2f
						: ((float)Math.Sqrt(Math.Max(0f, 1f - Pow(-2f * t + 2f, 2))) + 1f) / 2f;
				case Ease.OutBack:
					return 1f + (BackOvershoot + 1f) * Pow(t - 1f, 3) + BackOvershoot * Pow(t - 1f, 2);
				case Ease.InOutElastic:
				{
					if (t <= 0f) return 0f;
					if (t >= 1f) return 1f;
					const double c = 2 * Math.PI / 4.5;
					double s = Math.Sin((20 * t - 11.125) * c);
					return t < 0.5f
						? (float)(-(Math.Pow(2, 20 * t - 10) * s) / 2)
						: (float)(Math.Pow(2, -20 * t + 10) * s / 2 + 1);
				}
				case Ease.InBounce: return 1f - OutBounce(1f - t);
				case Ease.OutBounce: return OutBounce(t);
				case Ease.InOutBounce: return t < 0.5f ? (1f - OutBounce(1f - 2f * t)) / 2f : (1f + OutBounce(2f * t - 1f)) / 2f;
				// Unset falls back to OutQuad here, as in DOTween. Every other ease without a case
				// here also runs as OutQuad in this stub, unlike DOTween, which gives each ease
				// its own curve.
				default: return Evaluate(DefaultEase, t);
			}
		}

		static float OutBounce(float t)
		{
			const float n = 7.5625f;
			const float d = 2.75f;
			if (t < 1f / d) return n * t * t;
			if (t < 2f / d)
			{
				t -= 1.5f / d;
				return n * t * t + 0.75f;
			}
			if (t < 2.5f / d)
			{
				t -= 2.25f / d;
				return n * t * t + 0.9375f;
			}
			t -= 2.625f / d;
			return n * t * t + 0.984375f;
		}

		static float Pow(float a, float b)
		{
			return (float)Math.Pow(a, b);
		}
	}
}
