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

		public override string ToString() => "(normal:" + m_Normal + ", distance:" + m_Distance.ToString("F1", Mathf.Invariant) + ")";
	}
}
