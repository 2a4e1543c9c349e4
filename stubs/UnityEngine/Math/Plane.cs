// Stands in for Unity's Plane: a unit normal and the signed distance from the origin.
using System;

namespace UnityEngine
{
	public struct Plane
	{
		Vector3 m_Normal;
		float m_Distance;

		public Plane(Vector3 inNormal, Vector3 inPoint)
		{
			m_Normal = inNormal.normalized;
			m_Distance = -Vector3.Dot(m_Normal, inPoint);
		}

		public Vector3 normal { get => m_Normal; set => m_Normal = value; }
		public float distance { get => m_Distance; set => m_Distance = value; }

		// Where the ray meets the plane: enter is the distance along it; false when parallel or behind.
		public bool Raycast(Ray ray, out float enter)
		{
			float along = Vector3.Dot(ray.direction, m_Normal);
			float toPlane = -Vector3.Dot(ray.origin, m_Normal) - m_Distance;
			if (Math.Abs(along) < 1e-6f)
			{
				enter = 0f;
				return false;
			}
			enter = toPlane / along;
			return enter > 0f;
		}

		public override string ToString() => "(normal:" + m_Normal + ", distance:" + m_Distance.ToString("F1", Mathf.Invariant) + ")";
	}
}
