/*
 * When started in the editor, renames each direct child to the name of its MeshFilter's shared
 * mesh.
 */
using UnityEngine;

[ExecuteInEditMode]
public class MazeRenamer : MonoBehaviour{

    void Update()
    {
    }

    void Start()
    {

        if (Application.isPlaying)
        {
            return;
        }

        string tempString = string.Empty;
        foreach (Transform child in transform)
        {

            // Children without a MeshFilter or an assigned mesh keep their names.
            if (child.GetComponent<MeshFilter>() && child.GetComponent<MeshFilter>().sharedMesh)
            {
                tempString = child.GetComponent<MeshFilter>().sharedMesh.name;
                child.name = tempString;

            }
        }

    }
}
