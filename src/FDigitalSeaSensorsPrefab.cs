/*
 * Declares an FContentPrefab subclass that adds no members of its own.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;

public class FDigitalSeaSensorsPrefab : FContentPrefab
{
}
