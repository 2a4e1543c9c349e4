// Stands in for Camera Path's CameraPathPoint: the base of the points placed along a camera path.
using UnityEngine;

public class CameraPathPoint : MonoBehaviour
{
}
