/*
 * Holds only inspector references for the city map view: a locator canvas group, a phone bar,
 * three raw map images and two GameObject lists.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FCarteVillePrefab : FContentPrefab
{
    public CanvasGroup rawLocator;
    public Transform phoneBar;
    public RawImage rawCityMap,rawCityMapFree;

    public RawImage rawGyroMap;

    public List<GameObject> portraits_GraphListe = new List<GameObject>();

    public List<GameObject> portraitPosList = new List<GameObject>();
}
