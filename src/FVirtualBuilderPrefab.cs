/*
 * Declares an FContentPrefab subclass with an empty body, inheriting everything.
 */
using UnityEngine;

public class FVirtualBuilderPrefab : FContentPrefab {

}
