/*
 * Window content type that adds nothing to what FContentPrefab provides.
 */
using UnityEngine;
using UnityEngine.UI;

public class FSkidEmbarquementPrefab : FContentPrefab
{
}
