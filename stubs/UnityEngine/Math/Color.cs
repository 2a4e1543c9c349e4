// Stands in for Unity's Color and Color32: RGBA colours as floats 0..1 and as bytes 0..255.
using System;

namespace UnityEngine
{
	public struct Color : IEquatable<Color>
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1f) { }

		public static Color white => new Color(1f, 1f, 1f, 1f);
		public static Color black => new Color(0f, 0f, 0f, 1f);
		public static Color grey => new Color(0.5f, 0.5f, 0.5f, 1f);
		public static Color red => new Color(1f, 0f, 0f, 1f);
		public static Color green => new Color(0f, 1f, 0f, 1f);
		public static Color blue => new Color(0f, 0f, 1f, 1f);
		public static Color yellow => new Color(1f, 0.92156863f, 0.015686275f, 1f);
		public static Color magenta => new Color(1f, 0f, 1f, 1f);
		public static Color cyan => new Color(0f, 1f, 1f, 1f);

		// The colour in linear space, from sRGB gamma; alpha stays.
		public Color linear => new Color(ToLinear(r), ToLinear(g), ToLinear(b), a);

		static float ToLinear(float c) =>
			c <= 0.04045f ? c / 12.92f : (float)Math.Pow((c + 0.055f) / 1.055f, 2.4f);

		public static bool operator ==(Color x, Color y) => (Vector4)x == (Vector4)y;
		public static bool operator !=(Color x, Color y) => !(x == y);

		public static implicit operator Vector4(Color c) => new Vector4(c.r, c.g, c.b, c.a);

		public bool Equals(Color other) => r.Equals(other.r) && g.Equals(other.g) && b.Equals(other.b) && a.Equals(other.a);
		public override bool Equals(object other) => other is Color c && Equals(c);
		public override int GetHashCode() => HashCode.Combine(r, g, b, a);
		public override string ToString() => string.Format(Mathf.Invariant, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
	}

	public struct Color32 : IEquatable<Color32>
	{
		public byte r, g, b, a;

		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		static byte ToByte(float f) => (byte)Math.Round(Mathf.Clamp01(f) * 255f);

		public static implicit operator Color32(Color c) => new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));
		public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);

		public bool Equals(Color32 other) => r == other.r && g == other.g && b == other.b && a == other.a;
		public override bool Equals(object other) => other is Color32 c && Equals(c);
		public override int GetHashCode() => HashCode.Combine(r, g, b, a);
		public override string ToString() => string.Format(Mathf.Invariant, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
	}
}
