using UnityEngine;

public class DragUI : MonoBehaviour
{
	void OnMouseEnter()
	{

	}


	void OnMouseDown()
	{
		// Full 3D distance from the camera to the window; it is reused
		// each frame as the ray length.
		distance = Vector3.Distance(transform.position, Camera.main.transform.position);
		dragging = true;
		SetCursorState();

		GetComponent<Fenetre>().startDragging();

	}

	void OnMouseUp()
	{
		dragging = false;
		SetCursorState();

		GetComponent<Fenetre>().stopDragging();
	}

	void OnMouseExit()
	{
		wantedMode = CursorLockMode.None;
		SetCursorState();
	}


	private bool dragging = false;
	private float distance;

	private CursorLockMode wantedMode;

	void SetCursorState()
	{
		// Pointer stays visible unless wantedMode is Locked.
		Cursor.visible = wantedMode == CursorLockMode.Locked ? false : true;
	}

	// Update is called once per frame
	void Update()
	{
		if (dragging)
		{
			Ray rayon = Camera.main.ScreenPointToRay(Input.mousePosition);
			// Assigning a Vector2 to position sets z to 0, so the window stays on that plane while
			// dragged.
			Vector2 pos = rayon.GetPoint(distance);
			transform.position = pos;
		}
	}
}
