/*
 * Toggles the visibility of this object's mesh: it starts hidden, and each public method only
 * switches its MeshRenderer on or off, so whichever code calls them decides when the surface is
 * seen.
 */
using UnityEngine;

public class TerrainSurvol : MonoBehaviour
{
	// Use this for initialization
	public void Start()
	{
		// Hidden at start, so the mesh stays invisible until a Show method runs; every method
		// needs a MeshRenderer on this same object.
		this.gameObject.GetComponent<MeshRenderer>().enabled = false;
	}

	public void ShowMesh()
	{
		this.gameObject.GetComponent<MeshRenderer>().enabled = true;
	}

	public void ShowMeshOnEnter()
	{
		this.gameObject.GetComponent<MeshRenderer>().enabled = true;
	}

	public void HideMesh()
	{
		this.gameObject.GetComponent<MeshRenderer>().enabled = false;
	}

	public void ShowMeshOnSelect()
	{
		this.gameObject.GetComponent<MeshRenderer>().enabled = true;
	}

	public void ShowMeshOnHover()
	{
		this.gameObject.GetComponent<MeshRenderer>().enabled = true;
	}

	public void HideMeshOnExit()
	{
		this.gameObject.GetComponent<MeshRenderer>().enabled = false;
	}


	/// <summary>
	/// Same effect as HideMesh and HideMeshOnExit, so calling several of them leaves the mesh
	/// hidden.
	/// </summary>
	public void HideMeshOnDeselect()
	{
		this.gameObject.GetComponent<MeshRenderer>().enabled = false;
	}



}
