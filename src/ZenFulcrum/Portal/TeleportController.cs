using UnityEngine;

namespace ZenFulcrum.Portal {
/// <summary>
/// Extend me to add custom effects and events before and after the teleport happens.
/// </summary>
public class TeleportController : MonoBehaviour {

	/// <summary>
	/// Called before teleporting to check to see if we are ready. If false, teleport is cancelled.
	/// </summary>
	/// <param name="portal">A ref to the Portal we're teleporting through</param>
	public virtual bool BeforeTeleport(Portal portal) {
		// Default never cancels; override and return false to veto the teleport, and AfterTeleport
		// is then not reached.
		return true;
	}

	/// <summary>
	/// Called after the teleport has happened.
	/// </summary>
	/// <param name="portal">A ref to the Portal we're teleporting through.</param>
	public virtual void AfterTeleport(Portal portal) {
	}
}
}
