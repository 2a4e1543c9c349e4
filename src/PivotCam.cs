/*
 * Holds a camera reference; its Start and Update methods do nothing.
 */
using UnityEngine;

public class PivotCam : MonoBehaviour
{
	public Camera camN;

	private void Update()
	{
	}

	private void Start()
	{
	}
}
