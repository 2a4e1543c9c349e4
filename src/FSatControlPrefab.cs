/*
 * Holds the target crosshair, the password group and the satellite selection frame.
 * selectionnerSat_fromBtn passes a button's index on to ActionsF.satControl.selectionnerSat.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FSatControlPrefab : FContentPrefab
{

    public Image cible;
    public Image cibleLigneV;
    public Image cibleLigneH;

    public CanvasGroup passwordEnsemble;
    public GameObject cross;
    public  Text  VGtext;
    public GameObject satCadreSelection;

    public List<Transform> CrdSats;

    public  void selectionnerSat_fromBtn(int a)
    {
        ActionsF.satControl.selectionnerSat(a);
    }
}
