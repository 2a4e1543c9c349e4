// Stand-in for A* Pathfinding Project's Int3: an integer position, in thousandths of a world unit.
using UnityEngine;

namespace Pathfinding {
	public struct Int3 {
		public int x;
		public int y;
		public int z;

		/** World units are stored as integers multiplied by this. */
		public const int Precision = 1000;
		public const float PrecisionFactor = 0.001f;

		public Int3 (int x, int y, int z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static explicit operator Int3 (Vector3 v) {
			return new Int3((int)System.Math.Round(v.x*Precision), (int)System.Math.Round(v.y*Precision), (int)System.Math.Round(v.z*Precision));
		}

		public static explicit operator Vector3 (Int3 i) {
			return new Vector3(i.x*PrecisionFactor, i.y*PrecisionFactor, i.z*PrecisionFactor);
		}

		// Called by EndingConditionProximity for a node's world position.
		public static Vector3 __BB_OBFUSCATOR_9 (Int3 i) {
			return new Vector3(i.x*PrecisionFactor, i.y*PrecisionFactor, i.z*PrecisionFactor);
		}

		public static Vector3 __BB_OBFUSCATOR_45 (Int3 i) {
			return new Vector3(i.x*PrecisionFactor, i.y*PrecisionFactor, i.z*PrecisionFactor);
		}
	}
}
