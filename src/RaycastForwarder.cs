/*
 * A component whose CanForward always returns true, and whose Start and Update are empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RaycastForwarder : MonoBehaviour
{
	public bool 
	CanForward (
	) {
		return (true);
	}
	void Start ()
	{ 
	}

	void Update ()
	{
	}
}
