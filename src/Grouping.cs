/*
 * Attaches LyokoGuide units to a parent unit and detaches them again. Start fills a shared static
 * offset list from the local positions of the assigned transforms. Grouping reparents a unit and
 * its map marker under the parent, turns off its avoidance, trigger and AI, and tweens it to an
 * offset slot. Degrouping first releases nested units, recursively or out of a vehicle, then
 * restores the unit under its territory graph.
 */
using UnityEngine;
using System.Collections.Generic;

using DG.Tweening;

public class Grouping : MonoBehaviour {

    public List<Transform> offsetListLOAD = new List<Transform>();
    public static List<Vector3> offsetList = new List<Vector3>();
   

    public void Start()
    {
        // Every Start clears and refills the static list, so the last Grouping to start sets the
        // offsets for all callers.
        offsetList.Clear();
        foreach (Transform t in offsetListLOAD)
        {
            offsetList.Add(t.localPosition);
        }

        
    }


    #region groups
    public static void grouper(LyokoGuide lgParent, List<LyokoGuide> llg)
    {
        foreach (LyokoGuide lg in llg)
        {
            grouperF(lgParent, lg);
        }
    }


    public static void grouper(LyokoGuide lgParent, LyokoGuide lg)
    {
        grouperF(lgParent, lg);
    }


    private static void grouperF(LyokoGuide lgParent, LyokoGuide lg)
    {
     

        // An Overv parent skips both the transition flag and the slide, so the unit keeps its
        // current position.
        if (lgParent.lgType != LgTypes.Overv)
            lg.lgTransition = LgTransitions.groupe;

        lg.rvoController.enabled = false;
        lg.triggerCollider.enabled = false;
        lg.AI.enabled = false;




        lg.transform.SetParent(lgParent.transform);
        lg.Mcarte.transform.SetParent(lgParent.Mcarte.transform);

        lgParent.nestedLG.Add(lg);
        lg.nestedIN = lgParent;

        lg.annulerChute();

        // The slot index is the count after the Add, so the first child takes offsetList[1] and
        // index 0 is never used; the list needs more entries than nested units.
        if (lgParent.lgType != LgTypes.Overv)
        lg.transform.DOLocalMove(offsetList[lgParent.nestedLG.Count], 0.5f).OnComplete(delegate ()
        {
            groupageEnd(lgParent, lg);
        });



    }

    private static void groupageEnd(LyokoGuide lgParent, LyokoGuide lg)
    {
        lg.lgTransition = LgTransitions.nothing;
    }
    #endregion






    #region Degrouper



    public static void degrouper(LyokoGuide lg)
    {

        if (lg.nestedLG.Count > 0)
        {
            // Runs backwards because each nested unit's degrouper removes it from this same list.
            for (int i = lg.nestedLG.Count - 1; i >= 0; i--)
            {
                if (lg.nestedLG[i])
                        {
                            if (lg.isVehicule())
                            {
                                
                                lg.nestedLG[i].descendre_vehicule(false);
                            }
                            else
                            {
                                degrouper(lg.nestedLG[i]);
                            }
                        }
            }
        }

        if (lg.nestedIN)
        {
            lg.nestedIN.nestedLG.Remove(lg);

            // Passing true keeps the unit's world position while it leaves the parent.
            lg.transform.SetParent(lg.GetTerritoire().graph.transform, true);

            lg.triggerCollider.enabled = true;
            lg.AI.enabled = true;
            lg.nestedIN = null;
            lg.rvoController.enabled = true;
        }
    }




    public static void grouperInCorpsLyokoEvoluer(LyokoGuide lgParent, LyokoGuide lg) { grouper(lgParent, lg); }
    public static void addToGrouping(LyokoGuide lg) { degrouper(lg); }
    public static void removeFromMemory(LyokoGuide lg) { degrouper(lg); }
    #endregion
}
