/*
 * Declares no members beyond those of FContentPrefab and exists as a separate type.
 */
using UnityEngine;

public class FChatPrefab : FContentPrefab {
}
