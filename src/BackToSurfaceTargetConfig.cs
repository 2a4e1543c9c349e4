using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Copies the local positions of the assigned transforms into a static list when the scene starts,
/// so other code can read them without a reference to this component.
/// </summary>
public class BackToSurfaceTargetConfig : MonoBehaviour
{
	// Token: 0x04001ED6 RID: 7894
	public List<Transform> offsetListLOAD = new List<Transform>();

	// Token: 0x04001ED7 RID: 7895
	public static List<Vector3> offsetList = new List<Vector3>();

	// Token: 0x060049EA RID: 18922 RVA: 0x0018C7DC File Offset: 0x0018ABDC
	public void Start()
	{
		// The list is static and outlives the scene, so it is emptied first; without this, every
		// scene load would append another copy of the positions.
		offsetList.Clear();
		// Order of offsetList matches the order of offsetListLOAD in the inspector, so index i in
		// one refers to the same target as index i in the other.
		foreach (Transform transform in this.offsetListLOAD)
		{
			// Stores localPosition, relative to each transform's parent, captured once at Start;
			// later movement of the transforms is not reflected.
			offsetList.Add(transform.localPosition);
		}
	}
}
