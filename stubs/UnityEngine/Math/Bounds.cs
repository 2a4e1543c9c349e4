// Stands in for Unity's Bounds: an axis-aligned box given by its centre and half-size (extents).
using System;

namespace UnityEngine
{
	public struct Bounds : IEquatable<Bounds>
	{
		Vector3 m_Center, m_Extents;

		public Bounds(Vector3 center, Vector3 size) { m_Center = center; m_Extents = size * 0.5f; }

		public Vector3 center { get => m_Center; set => m_Center = value; }
		public Vector3 extents { get => m_Extents; set => m_Extents = value; }
		public Vector3 min => m_Center - m_Extents;
		public Vector3 max => m_Center + m_Extents;

		public bool Contains(Vector3 point)
		{
			Vector3 lo = min, hi = max;
			return point.x >= lo.x && point.x <= hi.x && point.y >= lo.y && point.y <= hi.y && point.z >= lo.z && point.z <= hi.z;
		}

		public bool Equals(Bounds other) => m_Center.Equals(other.m_Center) && m_Extents.Equals(other.m_Extents);
		public override bool Equals(object other) => other is Bounds b && Equals(b);
		public override int GetHashCode() => HashCode.Combine(m_Center, m_Extents);
		public override string ToString() => "Center: " + m_Center + ", Extents: " + m_Extents;
	}
}
