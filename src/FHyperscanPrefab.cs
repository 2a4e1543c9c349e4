/*
 * Declares a content prefab with no members beyond those of FContentPrefab.
 */
using UnityEngine;

public class FHyperscanPrefab : FContentPrefab {

}
