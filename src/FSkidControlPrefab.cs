/*
 * Window content type that adds nothing to what FContentPrefab provides.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class FSkidControlPrefab : FContentPrefab
{
}
