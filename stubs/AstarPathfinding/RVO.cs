// Stand-in for A* Pathfinding Project's RVO layer flags.
namespace Pathfinding.RVO {
	[System.Flags]
	public enum RVOLayer {
		DefaultObstacle = 1 << 1,
	}
}
