/*
 * Adds no members, so it behaves exactly like FContentPrefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class FReboursPrefab : FContentPrefab
{
}
