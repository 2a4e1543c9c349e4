/*
 * Registers each started overvehicle prefab in a shared static list and binds it to an
 * ActionsOvervehicule, storing the action here and on overvAnm's CurrentActionLink;
 * anmOverVehicleEnd then forwards the animation's end to that action.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FOvervehiculePrefab : FContentPrefab
{
    public static List<FOvervehiculePrefab> liste = new List<FOvervehiculePrefab>();

    public Text utilisateur;

    public GameObject overvFill;
    public Animator overvAnm;
    public Animator overvMainAnm;
    public Animator overvMask;
    public ActionsOvervehicule action;

    public Image overFillIMG;
    public Image overNameIMG;

    public Sprite overbikeFill, overboardFill, overwingFill;
    public Sprite overbikeName, overboardName, overwingName;
    public AudioSource errorBipLoop;

    public void Start() {
        liste.Add(this);
    }

    public void init(ActionsOvervehicule a) {
        action = a;
        overvAnm.GetComponent<CurrentActionLink>().action = a;
    } 

    public void anmOverVehicleEnd()
    {
        // Requires init to have run first; otherwise action is null unless it was set in the
        // inspector.
        action.endAnimMater();
    }

    // appelés par ActionsOvervehicule
    public void __BB_OBFUSCATOR_13(ActionsOvervehicule a) {
        // These four entry points all do nothing but call init.
        init(a);
    }

    public void __BB_OBFUSCATOR_14(ActionsOvervehicule a) {
        init(a);
    }

    public void __BB_OBFUSCATOR_22(ActionsOvervehicule a) {
        init(a);
    }

    public void __BB_OBFUSCATOR_25(ActionsOvervehicule a) {
        init(a);
    }
}
