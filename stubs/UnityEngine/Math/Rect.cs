// Stands in for Unity's Rect: an axis-aligned 2D rectangle given by its corner and size.
using System;

namespace UnityEngine
{
	public struct Rect : IEquatable<Rect>
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public Vector2 size { get => new Vector2(width, height); set { width = value.x; height = value.y; } }
		public Vector2 min => new Vector2(x, y);
		public Vector2 max => new Vector2(x + width, y + height);

		public void Set(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public bool Equals(Rect other) => x.Equals(other.x) && y.Equals(other.y) && width.Equals(other.width) && height.Equals(other.height);
		public override bool Equals(object other) => other is Rect r && Equals(r);
		public override int GetHashCode() => HashCode.Combine(x, y, width, height);
		public override string ToString() => string.Format(Mathf.Invariant, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height);
	}
}
