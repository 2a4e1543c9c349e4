using System.Collections.Generic;
using UnityEngine;

public class Centree : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject mcCentre;

    /// <summary>
    /// Shared by every instance; each instance removes its entry when it is destroyed.
    /// </summary>
    public static List<UnityEngine.GameObject> liste = new List<UnityEngine.GameObject>();

    public static int get_length()
    {
        return Centree.liste.Count;
    }

    public void Start()
    {
        liste.Add(mcCentre);
    }

    public void OnDestroy()
    {
        liste.Remove(mcCentre);
    }

    public static UnityEngine.GameObject get_Centre(int m)
    {
        return liste[m];
    }
}
