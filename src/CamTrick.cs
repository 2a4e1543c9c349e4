using UnityEngine;

public class CamTrick : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	public Camera cam;

	void RecursiveRaycast(Camera cam, Vector3 mousePosition) {

      // Will store where the raycast hit
      Ray ray = cam.ScreenPointToRay(mousePosition);
      RaycastHit hit = new RaycastHit();

      // Do the raycast
      if (Physics.Raycast(ray, out hit)) {

      	// Assumes gameobject which is being look at has a collider, and optionally the
      	// RaycastForwarder script. If not forwarder, just cast the mouse event funciton.
      	// If the forwarder script is found and CanForward() returns true, the event
      	// is not cast.

      	RaycastForwarder forwarder = hit.collider.GetComponent<RaycastForwarder>();

      	// Without a forwarder this test is false, so the click goes to the hit object; only a
      	// forwarder whose CanForward() returns true stops the message.
      	if (forwarder && forwarder.CanForward())
      		return;

      	Debug.Log("hit" + hit);

      	// Sends the mouse down signal to the gameobject hit.
      	hit.transform.SendMessage("OnMouseDown",SendMessageOptions.DontRequireReceiver);
      }

	}

	void Update () {
	    // Button 0 is the left button, and GetMouseButtonDown is true only in the frame the press
	    // starts, so one click sends one message.
	    if (Input.GetMouseButtonDown(0)) {
	     	// Needs a Camera on this same GameObject to build the ray.
	     	RecursiveRaycast(GetComponent<Camera>() ,Input.mousePosition);
	     }
	}
}
