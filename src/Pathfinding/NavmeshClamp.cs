/*
 * Keeps the object on a raycastable graph after each frame's movement: it linecasts from last
 * frame's position and node to the current position and, on hitting a border, slides the object
 * along the hit edge. The last node and position persist between frames.
 */
using UnityEngine;

namespace Pathfinding {
	public class NavmeshClamp : MonoBehaviour {
		GraphNode prevNode;
		Vector3 prevPos;

		void LateUpdate () {
			if (prevNode == null) {
				NNInfo nn = AstarPath.active.GetNearest (transform.position);
				prevNode = nn.node;
				prevPos = transform.position;
			}

			if (prevNode == null) {
				//No nodes are available
				return;
			}

			if (prevNode != null) {
				var ray = AstarData.GetGraph (prevNode) as IRaycastableGraph;

				if (ray != null) {
					GraphHitInfo hit;

					if (ray.Linecast (prevPos, transform.position, prevNode, out hit)) {
						hit.point = new Vector3 (hit.point.x, transform.position.y, hit.point.z);

						// Projects the current position onto the blocked edge's line.
						Vector3 constrainedPoint = AstarMath.NearestPoint( hit.tangentOrigin, hit.tangentOrigin + hit.tangent, transform.position);

						Vector3 dir = hit.point;
						// Shifts the second linecast's start at most 0.008 units toward the hit
						// node.
						dir += Vector3.ClampMagnitude((Vector3)hit.node.position-dir, 0.008f);
						if (ray.Linecast (dir, constrainedPoint, hit.node, out hit)) {
							hit.point = new Vector3 (hit.point.x, transform.position.y, hit.point.z);
							transform.position = hit.point;
						} else {
							constrainedPoint = new Vector3 (constrainedPoint.x, transform.position.y, constrainedPoint.z);
							transform.position = constrainedPoint;
						}
					}

					prevNode = hit.node;
				}
			}

			// Next frame's linecast starts from this clamped position.
			prevPos = transform.position;
		}
	}
}
