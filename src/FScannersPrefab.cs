/*
 * Window content that only adds a public list of ScannerObject entries.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class FScannersPrefab : FContentPrefab
{
	public List<ScannerObject> scannersListe;
}
