namespace Pathfinding {
    /** Node Constraint for Paths.
	 * This is the default implementation of the NNConstraint, it will constrain the search to the graph
	 * and area set in the path and also use any additional tags set in #tags, test for walkability and optionally
	 * prevent unwalkable nodes from being included.
	 */
    public class PathNNConstraint : NNConstraint {
		/// <summary>
		/// A non-null start sets area to the start node's area, leaving constrainArea as it was; a
		/// null start only clears constrainArea, so area keeps its old value.
		/// </summary>
		public override void SetStart (GraphNode node) {
			/** If a start node is set, make sure we don't constrain our search to only one area */
			if (node != null) area = (int)node.Area; 
			else constrainArea = false;
		}

		public static new PathNNConstraint Default {
			get {
				// Returns a fresh instance on every read, so changing it never alters later
				// defaults.
				return new PathNNConstraint () { constrainArea = true };
			}
		}
    }
}
