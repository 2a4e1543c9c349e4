using System.Collections.Generic;
using UnityEngine;

public class Centree : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject mcCentre = new UnityEngine.GameObject();

    /// <summary>
    /// Shared by every instance and never cleared, so entries persist across scene loads until the
    /// domain resets.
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

    public static UnityEngine.GameObject get_Centre(int m)
    {
        return liste[m];
    }
}
