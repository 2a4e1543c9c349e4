// Stands in for DOTween's path: a line through waypoints, read by the fraction of its length in time.
using UnityEngine;

namespace DG.Tweening.Plugins.Core.PathCore
{
	internal class Path
	{
		readonly Vector3[] wps;

		internal Path(Vector3[] wps)
		{
			this.wps = wps;
		}

		/// <summary>The point at fraction perc (0..1) of the path, each segment taking the same time.</summary>
		internal Vector3 GetPoint(float perc)
		{
			int segments = wps.Length - 1;
			if (segments < 1) return wps.Length == 1 ? wps[0] : Vector3.zero;
			float f = perc * segments;
			int i = (int)f;
			if (i < 0) i = 0;
			if (i > segments - 1) i = segments - 1;
			float k = f - i;
			Vector3 a = wps[i];
			Vector3 b = wps[i + 1];
			return a + (b - a) * k;
		}
	}
}
