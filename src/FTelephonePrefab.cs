/*
 * Holds the telephone window's UI references and relays keypad presses to ActionsF.telephone. Each
 * telephone_boutonNum method passes its int argument unchanged to one of five handlers
 * (telephone_boutonNum, AltA, AltB, AltC or AltD) together with a fixed bool. Which handler and
 * flag a button gets therefore depends only on which method that button is wired to.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FTelephonePrefab : FContentPrefab
{
    public Image jaugeDestinationReached;

    public Text texteInfo;
    public GameObject noise;

    public Animator animator;

    public GameObject annexeListe;
    public GameObject annexeListeContent;
    public Text annexeListeTxt;

    public Annexe annexeMvoix;
    public Annexe annexeCaction;

    public Text txtnumero;
    /// <summary>
    /// No method in this class reads buttonList or the other fields; they are exposed for other
    /// classes to use.
    /// </summary>
    public List<GameObject> buttonList;

    public Text locateTxt;
    public GameObject buttonHover;

    public GameObject slidePortrait;

    public PhoneDestinations phoneDestinationSystem;
    public PhoneLiberation phoneLiberationSystem;

    public Image mvoix_portrait;
    public Image mvoix_portraitNoSpriteAnm;
    public Image mvoix_portraitAdd;
    public Text mvoix_nameTxt;
    public Animator mvoix_animator;
    public GameObject mvoix_toile;
    public GameObject mvoix_wave02;
    public GameObject mvoix_wave03;

    public Sprite barreHaute;
    public Sprite barreBasse;
    public Sprite cbd;
    public Sprite cbg;
    public Sprite chg;
    public Sprite chd;


    /// <summary>
    /// The base method passes false; telephone_boutonNumVariant5 reaches the same handler with
    /// true, while Variant7 and Variant11 repeat this exact call.
    /// </summary>
    public void telephone_boutonNum(int a) { ActionsF.telephone.telephone_boutonNum(a, false); }
    /// <summary>
    /// Variant1, Variant2 and Variant13 all call AltB with true; Variant3 calls AltB with false.
    /// </summary>
    public void telephone_boutonNumVariant1(int a) { ActionsF.telephone.telephone_boutonNumAltB(a, true); }
    public void telephone_boutonNumVariant2(int a) { ActionsF.telephone.telephone_boutonNumAltB(a, true); }
    public void telephone_boutonNumVariant3(int a) { ActionsF.telephone.telephone_boutonNumAltB(a, false); }


    /// <summary>
    /// AltA receives true from Variant4 and Variant6, AltC receives false from Variant8, Variant9
    /// and Variant15, and AltD receives true from Variant10, Variant12 and Variant14.
    /// </summary>
    public void telephone_boutonNumVariant4(int a) { ActionsF.telephone.telephone_boutonNumAltA(a, true); }
    public void telephone_boutonNumVariant5(int a) { ActionsF.telephone.telephone_boutonNum(a, true); }
    public void telephone_boutonNumVariant6(int a) { ActionsF.telephone.telephone_boutonNumAltA(a, true); }
    public void telephone_boutonNumVariant7(int a) { ActionsF.telephone.telephone_boutonNum(a, false); }
    public void telephone_boutonNumVariant8(int a) { ActionsF.telephone.telephone_boutonNumAltC(a, false); }
    public void telephone_boutonNumVariant9(int a) { ActionsF.telephone.telephone_boutonNumAltC(a, false); }
    public void telephone_boutonNumVariant10(int a) { ActionsF.telephone.telephone_boutonNumAltD(a, true); }
    public void telephone_boutonNumVariant11(int a) { ActionsF.telephone.telephone_boutonNum(a, false); }
    public void telephone_boutonNumVariant12(int a) { ActionsF.telephone.telephone_boutonNumAltD(a, true); }
    public void telephone_boutonNumVariant13(int a) { ActionsF.telephone.telephone_boutonNumAltB(a, true); }
    public void telephone_boutonNumVariant14(int a) { ActionsF.telephone.telephone_boutonNumAltD(a, true); }
    public void telephone_boutonNumVariant15(int a) { ActionsF.telephone.telephone_boutonNumAltC(a, false); }
}
