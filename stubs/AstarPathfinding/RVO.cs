// Stand-in for A* Pathfinding Project's local avoidance pieces: the RVOController settings (with the fields this game's
// copy of it adds) and the RVOLayer flags. No avoidance is simulated: the agent's AIPath moves the transform.
using UnityEngine;

namespace Pathfinding.RVO {
	[System.Flags]
	public enum RVOLayer {
		DefaultObstacle = 1 << 1,
	}

	public class RVOController : MonoBehaviour {
		/** Radius of the agent */
		public float radius = 5;
		/** A locked agent does not move */
		public bool locked;
		/** Lock the agent when it does not move */
		public bool lockWhenNotMoving = true;
		/** The agent falls when the ground is far below */
		public bool gravity = true;
		/** The agent flies */
		public bool vol;
		/** Distance to the ground below the agent, as the two ground probes read it */
		public float distanceSol;
		public float distanceSolDoubleCheck;
		/** Local position at the last frame; velocity is measured from it */
		public Vector3 lastPosition;
		/** While set, moves of the transform (transitions) do not count as velocity */
		public bool resetLastPosAfterTransition;
		/** The guide this controller moves */
		public MonoBehaviour lgLink;

		/** Velocity of the agent over the last frame */
		public Vector3 velocity { get; private set; }

		void OnEnable () {
			lastPosition = transform.localPosition;
		}

		void LateUpdate () {
			Vector3 pos = transform.localPosition;
			velocity = resetLastPosAfterTransition || Time.deltaTime <= 0 ? Vector3.zero : (pos-lastPosition)/Time.deltaTime;
			lastPosition = pos;
		}

		/** Puts the agent at \a pos; the jump does not count as velocity */
		public void Teleport (Vector3 pos) {
			transform.position = pos;
			lastPosition = transform.localPosition;
		}

		/** Moves the agent to \a pos; unlike Teleport, the move counts as velocity */
		public void AvancerVers (Vector3 pos) {
			transform.position = pos;
		}

		public void GlisserVers (Vector3 pos) {
			transform.position = pos;
		}

		public void DeplacerVers (Vector3 pos) {
			transform.position = pos;
		}
	}
}
