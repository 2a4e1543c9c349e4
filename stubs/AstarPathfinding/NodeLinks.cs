// Stand-in for A* Pathfinding Project's node links (NodeLink2, NodeLink3) and RichPathPart, the base of RichSpecial.
using UnityEngine;

namespace Pathfinding {
	/** Connects the node at this transform to the node at #end */
	public class NodeLink2 : MonoBehaviour {
		/** End position of the link */
		public Transform end;

		/** Node at the start of the link; no graph is scanned in the stand-in, so the link joins none */
		public GraphNode StartNode { get; }

		public Transform StartTransform {
			get { return transform; }
		}

		public Transform EndTransform {
			get { return end; }
		}

		// Called by RichSpecial, which takes the first two as the start of the link and the last two as its end.
		public Transform __BB_OBFUSCATOR_2 () { return transform; }
		public Transform __BB_OBFUSCATOR_11 () { return transform; }
		public Transform __BB_OBFUSCATOR_7 () { return end; }
		public Transform __BB_OBFUSCATOR_17 () { return end; }
	}

	/** Links two graphs through a pair of NodeLink3Node */
	public class NodeLink3 : MonoBehaviour {
	}

	/** One part of a path followed by RichAI */
	public abstract class RichPathPart {
		/** Called when the part is returned to its pool */
		public abstract void OnEnterPool ();
	}
}
