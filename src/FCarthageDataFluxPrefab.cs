/*
 * Exposes one public fillBar Image reference and adds no logic of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarthageDataFluxPrefab : FContentPrefab {

    public Image fillBar;

}
