/*
 * Passes an end-of-animation confirmation on to the linked action's fermer method.
 */
using UnityEngine;
using UnityEngine.UI;

public class CurrentActionLink : MonoBehaviour
{
    public ActionsOvervehicule action;

    public void confirmEndAnim()
    {
        this.action.fermer();
    }
}
