using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;


public class TracePoints : MonoBehaviour
{
	public List<GameObject> listePoints = new List<GameObject>();

	private void Start()
	{
		// Hidden as soon as it starts, so the row stays invisible until something else reactivates
		// this object.
		gameObject.SetActive(false);
	}

    public void UpdateColors(int convertTotal)
    {
        // B1: Reset tous tes points à la couleur blanche
        foreach(GameObject point in listePoints)
            point.GetComponent<Image>().color = Color.white;

        // B2: Colorise les points à la couleur spécifiée
        for(int count = 0; count < convertTotal; count++)
        {
            // Safe check pour éviter de toucher à un point qui n'existe pas
            if(count < listePoints.Count)            
                listePoints[count].GetComponent<Image>().color = ActionsF.satPlanif.graph.colorPoint;
            else            
                break;
        }
    }

    /// <summary>
    /// Returns null for an index outside the list, e.g. -1 or Count, so callers must check before
    /// using the transform.
    /// </summary>
    public Transform getPoint(Int32 a)
    {
        if (a < this.listePoints.Count && a >= 0)
        {
            return listePoints[a].transform;
        }
        return null;
    }
}
