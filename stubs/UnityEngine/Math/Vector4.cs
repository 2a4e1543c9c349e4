// Stands in for Unity's Vector4: a 4D vector of floats (shader parameters).
using System;

namespace UnityEngine
{
	public struct Vector4 : IEquatable<Vector4>
	{
		public float x, y, z, w;

		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Vector4 operator -(Vector4 a, Vector4 b) => new Vector4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);

		public static bool operator ==(Vector4 a, Vector4 b)
		{
			Vector4 d = a - b;
			return d.x * d.x + d.y * d.y + d.z * d.z + d.w * d.w < 1e-10f;
		}
		public static bool operator !=(Vector4 a, Vector4 b) => !(a == b);

		public static implicit operator Vector4(Vector3 v) => new Vector4(v.x, v.y, v.z, 0f);

		public bool Equals(Vector4 other) => x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z) && w.Equals(other.w);
		public override bool Equals(object other) => other is Vector4 v && Equals(v);
		public override int GetHashCode() => HashCode.Combine(x, y, z, w);
		public override string ToString() => string.Format(Mathf.Invariant, "({0:F2}, {1:F2}, {2:F2}, {3:F2})", x, y, z, w);
	}
}
