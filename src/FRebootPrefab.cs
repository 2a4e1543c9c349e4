/*
 * Holds the reboot animator and, when callAnmEndReboot is invoked, closes the action through
 * logicAction.fermer.
 */
using UnityEngine;
using UnityEngine.UI;


public class FRebootPrefab : FContentPrefab
{
    public Animator MainAnm;

    public  void callAnmEndReboot()
    {
        logicAction.fermer();
    }
}
