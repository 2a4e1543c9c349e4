/*
 * Adds a levelNum Text and an arrow GameObject to FContentPrefab, with no methods.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;

public class FElevatorPrefab : FContentPrefab
{
    public UnityEngine.UI.Text levelNum;
    public GameObject arrow;
}
