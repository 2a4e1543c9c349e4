/*
 * Declares an FContentPrefab subtype that adds no members or behavior.
 */
using UnityEngine;

public class FWebaPrefab : FContentPrefab {
}
