/*
 * Exposes a charge text, a charge gauge image and an animator for other code to drive.
 */
using UnityEngine;
using UnityEngine.UI;

public class FReseauElecPrefab : FContentPrefab
{

    public Text chargeTXT;
    public Image chargeJauge;
    public Animator animator;

}
