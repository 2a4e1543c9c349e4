/*
 * Each frame, writes a tracked object's world position into the material's _centralspot vector,
 * starting from (1,1,1,1).
 */
using UnityEngine;



public class OverV_matUpdate : MonoBehaviour
{

	public Material mat;

	public GameObject centerClip;

	private void Update()
	{
		// With no target, or one that has been destroyed, the write is skipped and the material
		// keeps its last value.
		if (this.centerClip) {
			this.mat.SetVector("_centralspot", new Vector4(this.centerClip.transform.position.x, this.centerClip.transform.position.y, this.centerClip.transform.position.z, 1f));
		}
	}

	private void Start()
	{
		this.mat.SetVector("_centralspot", new Vector4(1f, 1f, 1f, 1f));
	}
}
