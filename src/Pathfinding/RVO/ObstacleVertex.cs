using UnityEngine;
namespace Pathfinding.RVO {
	/// <summary>
	/// One corner of an obstacle outline; next and prev link corners into the outline.
	/// </summary>
	public class ObstacleVertex {
		/** Ignore this obstacle (or edge) when doing local avoidance */
		public bool ignore;
		public Vector3 position;
		public Vector2 dir;
		public float height;
		public bool convex;
		public bool split;
		public ObstacleVertex next;
		public ObstacleVertex prev;
		/// <summary>
		/// Layer defaults to DefaultObstacle unless assigned otherwise.
		/// </summary>
		public RVOLayer layer = RVOLayer.DefaultObstacle;
	}
}
