/*
 * Each category created is added to a shared static list. ClearAll destroys every entry and
 * empties the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class ReadmeCategory : MonoBehaviour
{

	public int id;
    public float savedYScroll = 1;
    public string nom = string.Empty;

    public static List<ReadmeCategory> liste = new List<ReadmeCategory>();

    public ReadmeCategory()
    {
        // The id is the list count before this category is added, so ids run 0, 1, 2 until
        // ClearAll resets the count.
        id = liste.Count;
        savedYScroll = 1;
        liste.Add(this);
    }

    public void SetName(string newName)
    {
        nom = newName;
    }

    public static void ClearAll()
    {
        foreach (ReadmeCategory readmeObject in liste)
        {
            GameObject.DestroyObject(readmeObject);
        }
        liste.Clear();
    }
}
