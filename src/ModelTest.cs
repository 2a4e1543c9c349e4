using UnityEngine;

public class ModelTest : MonoBehaviour {

	public Mesh SwapMesh;

	public SkinnedMeshRenderer skinned;

	// Update is called once per frame
	private void Update () {
	}
	public ModelTest () {}
	private void Start() {
		// Replaces this renderer's mesh reference; SwapMesh needs bindposes matching skinned's
		// existing bones.
		skinned.sharedMesh = SwapMesh;
	}
}
