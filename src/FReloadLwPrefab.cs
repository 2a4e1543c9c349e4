/*
 * Adds only an Animator reference, anim, to FContentPrefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class FReloadLwPrefab : FContentPrefab
{
    public Animator anim;
}
