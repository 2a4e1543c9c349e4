// Stands in for Unity's Mathf: float maths helpers.
using System;
using System.Globalization;

namespace UnityEngine
{
	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		public const float Infinity = float.PositiveInfinity;
		public const float Deg2Rad = PI / 180f;
		public const float Rad2Deg = 180f / PI;

		internal static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

		public static float Sin(float f) => (float)Math.Sin(f);
		public static float Cos(float f) => (float)Math.Cos(f);
		public static float Pow(float f, float p) => (float)Math.Pow(f, p);
		public static float Log10(float f) => (float)Math.Log10(f);
		public static float Abs(float f) => Math.Abs(f);
		public static float Min(float a, float b) => a < b ? a : b;
		public static float Max(float a, float b) => a > b ? a : b;
		public static int Max(int a, int b) => a > b ? a : b;
		public static float Floor(float f) => (float)Math.Floor(f);
		public static float Ceil(float f) => (float)Math.Ceiling(f);
		public static int FloorToInt(float f) => (int)Math.Floor(f);
		// Unity rounds halves to the even number, as Math.Round does by default.
		public static int RoundToInt(float f) => (int)Math.Round(f);

		public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
		public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
		public static float Clamp01(float value) => value < 0f ? 0f : value > 1f ? 1f : value;

		/// <summary>The shortest signed difference from current to target, in degrees (-180 to 180).</summary>
		public static float DeltaAngle(float current, float target)
		{
			float d = (target - current) % 360f;
			if (d < 0f) d += 360f;
			return d > 180f ? d - 360f : d;
		}
	}
}
