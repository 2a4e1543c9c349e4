using UnityEngine;
using Pathfinding;

/** Changes the tag or flags of nodes in a grid graph to easily create areas which have different traversal costs */
public class OnlySurvol : MonoBehaviour {

	/** New tag to set.
	 * See: \ref tags (view in online documentation for working links) */
	public int survoltag = 1;

	/** Should an update to the graphs be done with a GraphUpdateObject.
	 * If you want even greater speed increases, you can disable this, but
	 * then you need to call AstarPath.active.UpdateGraphs (bounds) yourself to update the
	 * graphs when you have moved or enabled/disabled this object.
	 *
	 * See: AstarPath.UpdateGraphs */
	public bool updateGraphsWithGUO = true;

    bool open;

    public float yOffset = 5f;
    // A test callback
    private void OnGUI()
    {
        if (GUI.Button(new Rect(5f, yOffset, 100f, 22f), "Toggle Door"))
        {
            SetState(!open);
        }
    }

    void Start()
    {
        // Bounds are read only once here, so moving or resizing the object later does not change
        // the area that gets tagged.
        bounds = GetComponent<Collider>().bounds;
        SetState(true);
        GetComponent<MeshRenderer>().enabled = false;
    }

    /** Sets the tag of the nodes inside the bounds */
    public void SetState (bool open) {
		// Stored so the button can flip it.
		this.open = open;

		if (updateGraphsWithGUO) {
			var guo = new GraphUpdateObject (bounds);
            int LOGICSWITCH = survoltag;
			// Pathfinding tags range from 0 to 31.
			if (LOGICSWITCH > 31) {
                UnityEngine.Debug.LogError("tag > 31");
                return;
            }
            guo.modifyTag = true;
			guo.setTag = LOGICSWITCH;
			// Only the tag is rewritten; node walkability and positions are not recomputed from
			// physics.
			guo.updatePhysics = false;
			// This needs an active AstarPath in the scene; otherwise `active` is null and this
			// call throws.
			AstarPath.active.UpdateGraphs (guo);
		}
	}

	/** Bounds for the GUO. */
	private Bounds bounds;

}
