// Stand-in for UnityEngine.UIVertex and UnityEngine.UI.VertexHelper: the vertices and triangles a graphic builds are kept in lists; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct UIVertex
	{
		public Vector3 position;
		public Color32 color;
		public Vector2 uv0;

		public static UIVertex simpleVert = new UIVertex
		{
			position = Vector3.zero,
			color = new Color32(255, 255, 255, 255),
			uv0 = Vector2.zero
		};
	}
}

namespace UnityEngine.UI
{
	public class VertexHelper
	{
		private readonly List<UIVertex> m_Vertices = new List<UIVertex>();
		private readonly List<int> m_Indices = new List<int>();

		public void Clear()
		{
			m_Vertices.Clear();
			m_Indices.Clear();
		}

		public void AddVert(UIVertex v)
		{
			m_Vertices.Add(v);
		}

		public void AddTriangle(int idx0, int idx1, int idx2)
		{
			m_Indices.Add(idx0);
			m_Indices.Add(idx1);
			m_Indices.Add(idx2);
		}
	}
}
