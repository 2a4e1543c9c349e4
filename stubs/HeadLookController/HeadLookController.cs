// Stands in for Unity's Head Look Controller example: keeps the point the head should look at (no bones are turned here).
using UnityEngine;

public class HeadLookController : MonoBehaviour
{
	public Vector3 target;
}
