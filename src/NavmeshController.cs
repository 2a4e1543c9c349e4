/*
 * Declares a Unity component class with no members or behaviour.
 */
using UnityEngine;

/// <summary>
/// Deriving from MonoBehaviour lets this be attached to GameObjects.
/// </summary>
public class NavmeshController : MonoBehaviour {
}
