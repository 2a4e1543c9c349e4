/*
 * Builds, only while the application is not playing, a separate set of display objects for a
 * territory. Under a new child "optimTerritoire" it adds one object per qualifying mesh child of
 * elementTerritoires and one per tower listed by the sibling Territoire, all rendered with mat.
 * ReplacerTours is a separate edit-time step that snaps each tower down onto ground on the
 * "territoireVmap" layer.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Territoire))]
public class DebugTerritoire_OptimGenerator : MonoBehaviour
{
    public string nomTerritoire;
    public Transform elementTerritoires;
    public Material mat;
    public Mesh tourOptim;
    /// <summary>
    /// Entries are matched by exact name: "&lt;lowercase renderer name with whitespace
    /// removed&gt;_optim", so a child named "Big Rock" picks up a mesh named "bigrock_optim".
    /// </summary>
    public List<Mesh> meshOptimList = new List<Mesh>();

    /// <summary>
    /// No earlier "optimTerritoire" child is removed, so each call adds another full copy.
    /// </summary>
    public void GenererOptim()
    {
        if (!Application.isPlaying)
        {
            if (elementTerritoires)
            {
                Debug.Log("territoire optim startGeneration");
                GameObject g2 = new GameObject("optimTerritoire");

                g2.transform.SetParent(this.gameObject.transform);
                g2.transform.position = this.transform.position;
                g2.transform.rotation = this.transform.rotation;


                foreach (Transform current in elementTerritoires)
                {

                    string nom2;

                    if (current.GetComponent<MeshRenderer>())
                    {
                        // Lowercasing and stripping whitespace here makes the lookup in
                        // meshOptimList ignore case and spaces.
                        nom2 = current.GetComponent<MeshRenderer>().name.ToLower();
                        nom2 = RemoveWhitespace(nom2);
                        // The tag and the "territoire_cable" exclusion are checked against the raw
                        // name, not nom2, so this exclusion is case-sensitive.
                        if (current.tag == "elementTerritoire" && current.name != "territoire_cable")
                        {

                            GameObject g = new GameObject(nom2 + "_optimGenerativ");
                            g.AddComponent<MeshRenderer>();
                            g.GetComponent<MeshRenderer>().sharedMaterial = mat;
                            g.transform.SetParent(g2.transform);


                            bool meshFound = false;
                            // The first name match wins; if nothing matches, the source's own
                            // shared mesh is reused.
                            foreach (Mesh mesh in meshOptimList)
                            {
                                if (mesh.name == nom2 + "_optim")
                                {
                                    g.AddComponent<MeshFilter>().sharedMesh = mesh;
                                    meshFound = true;
                                    break;
                                }
                            }

                            if (!meshFound)
                            {
                                g.AddComponent<MeshFilter>().sharedMesh = current.GetComponent<MeshFilter>().sharedMesh;
                            }

                            // Position and rotation are world values, while scale is copied as
                            // local scale under g2.
                            g.transform.position = current.position;
                            g.transform.rotation = current.rotation;
                            g.transform.localScale = current.localScale;

                        }
                    }

                }
                // Every tower gets the same tourOptim mesh, whatever mesh the tower itself uses.
                foreach (Tour current in GetComponent<Territoire>().listeTours)
                {

                    GameObject g = new GameObject("tour_optimGenerativ");

                    g.AddComponent<MeshFilter>().sharedMesh = tourOptim;
                    g.AddComponent<MeshRenderer>();
                    g.GetComponent<MeshRenderer>().sharedMaterial = mat;
                    g.transform.SetParent(g2.transform);

                    g.transform.position = current.gameObject.transform.position;
                    g.transform.rotation = current.gameObject.transform.rotation;
                    g.transform.localScale = current.gameObject.transform.localScale;

                }
                Debug.Log("territoire optim endGeneration");
            }
        }
    }

    public void ReplacerTours()
    {
        if (!Application.isPlaying)
        {
            foreach (Tour current in GetComponent<Territoire>().listeTours)
            {
                Vector3 position = Vector3.zero;
                RaycastHit raycastHit;

                // The ray starts 20 units above the tower and reaches 60 units down, so ground
                // from 20 above to 40 below the tower can be hit. Only colliders on the
                // "territoireVmap" layer count.
                if (Physics.Raycast(current.gameObject.transform.position + (Vector3.up * 20), Vector3.down, out raycastHit, 60f, LayerMask.GetMask("territoireVmap")))
                {
                    Debug.DrawLine(current.gameObject.transform.position + (Vector3.up * 20), raycastHit.point, Color.green, 4f);
                    // The tower is placed half a unit below the hit point.
                    position = raycastHit.point + (Vector3.down * 0.5f);
                    Debug.Log("replacement " + current.name + " " + position);
                    current.transform.position = position;
                    continue;
                }

                // On a miss the tower stays where it is, and the whole ray is drawn in red for 4
                // seconds.
                Debug.DrawLine(current.gameObject.transform.position + (Vector3.up * 20), current.gameObject.transform.position + (Vector3.down * 60f), Color.red, 4f);
            }
        }
    }


    /// <summary>
    /// Copies each non-whitespace character into a buffer the length of the input, then keeps only
    /// the first j characters; for example, "a b\t" gives "ab".
    /// </summary>
    public static string RemoveWhitespace(string input)
    {
        int j = 0;

        int inputLen = input.Length;

        char[] newArr = new char[inputLen];

        for (int i = 0; i < inputLen; ++i)
        {
            char tmp = input[i];

            if (!char.IsWhiteSpace(tmp))
            {
                newArr[j] = tmp;

                j++;
            }
        }

        return new string(newArr, 0, j);
    }
}
