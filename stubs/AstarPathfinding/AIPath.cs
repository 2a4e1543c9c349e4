// Stand-in for A* Pathfinding Project's AIPath: asks for a path to #target now and then, and moves its transform along it.
using System.Collections.Generic;
using Pathfinding;
using Pathfinding.RVO;
using UnityEngine;

public class AIPath : MonoBehaviour {
	/** Seconds between two path requests */
	const float repathRate = 0.5f;
	/** What to move to */
	public Transform target;
	/** Move along the path, or only compute it */
	public bool canMove = true;
	/** Maximum speed in world units per second */
	public float speed = 3;
	/** How fast the transform turns to face where it goes */
	public float turningSpeed = 5;
	/** Distance to the end of the path at which the target counts as reached */
	public float endReachedDistance = 0.2f;

	/** True once the end of the current path is within #endReachedDistance */
	public bool TargetReached {
		get { return targetReached; }
	}

	protected bool targetReached;
	List<Vector3> path;
	int currentWaypoint;
	float lastRepath = float.NegativeInfinity;
	bool waitingForPath;
	RVOController rvoController;

	void Awake () {
		rvoController = GetComponent<RVOController>();
	}

	void OnEnable () {
		lastRepath = float.NegativeInfinity;
		waitingForPath = false;
	}

	void Update () {
		if (target != null && !waitingForPath && Time.time - lastRepath >= repathRate) SearchPath();
		if (!canMove || path == null || targetReached) return;
		if (rvoController != null && rvoController.enabled && rvoController.locked) return;

		Vector3 end = path[path.Count-1];
		float step = speed*Time.deltaTime;
		Vector3 pos = transform.position;
		while (currentWaypoint < path.Count-1 && Vector3.Distance(pos, path[currentWaypoint]) <= step) currentWaypoint++;
		Vector3 dir = path[currentWaypoint]-pos;
		transform.position = pos + Vector3.ClampMagnitude(dir, step);
		dir.y = 0;
		if (dir.sqrMagnitude > 0.000001f) {
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(dir), turningSpeed*Time.deltaTime);
		}
		if (Vector3.Distance(transform.position, end) <= endReachedDistance) {
			targetReached = true;
		}
	}

	/** Asks for a path from here to #target */
	public virtual void SearchPath () {
		if (target == null) throw new System.InvalidOperationException("Target is null");
		lastRepath = Time.time;
		waitingForPath = true;
		AstarPath.StartPath(ABPath.Construct(transform.position, target.position, OnPathComplete));
	}

	/** Called when a requested path is ready */
	public virtual void OnPathComplete (Path p) {
		waitingForPath = false;
		if (p.error) return;
		path = p.vectorPath;
		currentWaypoint = 1;
		targetReached = false;
	}
}

namespace Pathfinding {
	/** Smooths the paths of the agent; the stand-in's paths are straight lines, which have nothing to smooth */
	public class SimpleSmoothModifier : MonoBehaviour {
	}
}
