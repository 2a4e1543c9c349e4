/*
 * Overrides the attached camera's cull distance for one named layer at start, and in the editor
 * also every frame when editorUpdate is set, so the value can be tuned live.
 */
using UnityEngine;
public class ExcludeLayerFarClip : MonoBehaviour
{
	public float newCameraDistance;

	public string layerMask = "noFarClip";

	public bool editorUpdate = false;

	public void Start()
	{
		float[] distances = GetComponent<Camera>().layerCullDistances;
		distances[LayerMask.NameToLayer(layerMask)] = newCameraDistance;
		// The array is written back because changing the fetched copy alone has no effect on the
		// camera.
		GetComponent<Camera>().layerCullDistances = distances;
	}

	public void Update()
	{
		// Outside the editor, or with editorUpdate false, only the Start assignment applies.
		if (!Application.isEditor || !editorUpdate) return;
		float[] distances = GetComponent<Camera>().layerCullDistances;
		distances[LayerMask.NameToLayer(layerMask)] = newCameraDistance;
		GetComponent<Camera>().layerCullDistances = distances;
	}
}
