// Stand-in for A* Pathfinding Project's graph nodes: GraphNode, PointNode and the search record PathNode.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding {
	public abstract class GraphNode {
		/** Position of the node in world space (Int3 units) */
		public Int3 position;
		/** Tag of the node, 0 to 31, set by graph updates */
		public uint Tag;
		/** Connected component the node belongs to */
		public uint Area;

		protected GraphNode (AstarPath astar) {
		}

		/** Adds the edge shared with \a other to the left and right lists; false if there is none */
		public virtual bool GetPortal (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			return false;
		}

		// Hooks that NodeLink3Node overrides.
		public virtual bool __BB_OBFUSCATOR_1 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_16 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_17 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_25 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_30 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_41 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_57 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_60 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_61 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_64 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_66 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_67 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_76 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_81 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_82 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_85 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_88 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_89 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
		public virtual bool __BB_OBFUSCATOR_92 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) { return false; }
	}

	public class PointNode : GraphNode {
		/** Nodes this node is connected to */
		public GraphNode[] connections = new GraphNode[0];

		public PointNode (AstarPath astar) : base(astar) {
		}
	}

	/** Per-search data of a node: the cost so far (G) and the estimate to the target (H) */
	public class PathNode {
		public GraphNode node;
		public uint G;
		public uint H;

		public uint F {
			get { return G+H; }
		}
	}
}
