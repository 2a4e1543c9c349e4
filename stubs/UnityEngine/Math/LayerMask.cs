// Stands in for Unity's LayerMask: a bit per layer. The project's own layers are named by the host's table (Define); any
// other name that is not built in takes the next free user layer (8..31) the first time it is named.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct LayerMask
	{
		int m_Mask;

		public int value { get => m_Mask; set => m_Mask = value; }

		public static implicit operator int(LayerMask mask) => mask.m_Mask;
		public static implicit operator LayerMask(int intVal) => new LayerMask { m_Mask = intVal };

		static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };
		static readonly Dictionary<string, int> layers = new Dictionary<string, int>();

		static LayerMask()
		{
			for (int i = 0; i < names.Length; i++)
				if (names[i] != null) layers[names[i]] = i;
		}

		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			lock (layers)
			{
				if (layers.TryGetValue(layerName, out int layer)) return layer;
				int next = 8;
				while (layers.ContainsValue(next)) next++;
				if (next > 31) return -1;
				layers[layerName] = next;
				return next;
			}
		}

		/// <summary>A layer that the project's settings (its tag manager) name; the host's table gives them.</summary>
		public static void Define(string layerName, int layer)
		{
			lock (layers) layers[layerName] = layer;
		}

		public static int GetMask(params string[] layerNames)
		{
			int mask = 0;
			if (layerNames == null) return 0;
			foreach (string name in layerNames)
			{
				int layer = NameToLayer(name);
				if (layer != -1) mask |= 1 << layer;
			}
			return mask;
		}
	}
}
