/*
 * Declares no members of its own beyond what FContentPrefab provides.
 */
using UnityEngine;
using UnityEngine.UI;

public class FLcdPrefab : FContentPrefab {

}
