// Stands in for Zen Fulcrum's Portal: the portal component that TeleportController's hooks are given.
using UnityEngine;

namespace ZenFulcrum.Portal
{
	public class Portal : MonoBehaviour
	{
	}
}
