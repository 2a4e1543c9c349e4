using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using System;
using DG.Tweening;

// Generic script for appels, fake calls, scan card buttons and navigation for shop/inventory
public class BtnComPhone : MonoBehaviour
{
    public TypeMenu typeParentMenu;
    public GameObject cross;
    public GameObject btn;
    public Int32 index;
    public Text txt;
    public bool isSecondary;
    public Image jaugeChargement;
    public String nom;

    /// <summary>
    /// Plays the card sound through the phone window's audio source, then hands this button's menu
    /// type, index and name to PhoneDestinations.BTN to pick where the press leads.
    /// </summary>
    public void Btn()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);

        PhoneDestinations.BTN(typeParentMenu, index, nom);
    }

    // this is only used by scan cards and phone :
    public void init(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, String nom = "", Boolean withCross = false)
    {
        typeParentMenu = typeM;

        // The loading gauge is hidden on every init, so a reused button never shows a leftover
        // gauge.
        if (jaugeChargement != null)
            jaugeChargement.gameObject.SetActive(false);

        setName(nom, false, false);
        if (!this.gameObject.activeSelf && nom != String.Empty)
            this.gameObject.SetActive(true);
    }

    // used for cross numbers : their number is the same for every phones, including the main one (but not to be confused with imported cards numbers)
    public void CrossBtn()
    {
    }

    public void setName(String n, Boolean crossON, Boolean main, string nameReplacer = "")
    {
        // The gauge value is always passed as 0 from here.
        setNameEnd(n, crossON, main, 0, nameReplacer);
    }

    // used by everything
    private void setNameEnd(String n, Boolean crossON = false, Boolean main = false, float jaugeChargementV = 0, String n_Replacer = "")
    {
        // The menu type comes from the main flag: principal when true, secondaire otherwise.
        if (main)
            typeParentMenu = TypeMenu.principal;
        else
            typeParentMenu = TypeMenu.secondaire;

        // nom keeps the raw name even when a replacer supplies the label, so the button still
        // routes by its own name.
        nom = n;

        // An empty name clears the label and hides the button.
        if (n == String.Empty)
        {
            txt.text = String.Empty;
            
            this.gameObject.SetActive(false);
        }
        else
        {
            if (n_Replacer != String.Empty)
            {
                // Several scanner objects share one label: for example "Obj_ScannerEntree_2"
                // lowercases to contain "obj_scannerentree" and becomes "obj_scanners". The
                // "obj_AscenseurScanners" test is an exact, case-sensitive match.
                if (n_Replacer.ToLower() == "obj_cathedrale_arrivee")
                {
                    n_Replacer = "obj_cathedrale";
                }
                else if (n_Replacer.ToLower().Contains("obj_scannerinside") || n_Replacer.ToLower().Contains("obj_scannerentree") || n_Replacer.ToLower().Contains("obj_scannersortie") || n_Replacer == "obj_AscenseurScanners")
                {
                    n_Replacer = "obj_scanners";
                }

                txt.text = MSG.getName(n_Replacer.ToLower()).ToLower();
            }
            else
                txt.text = MSG.getName(n.ToLower()).ToLower();

            this.gameObject.SetActive(true);

            // Cross buttons get white text; the others use the phone accent colour.
            if (crossON)
                txt.color = Color.white;
            else
                txt.color = GameScene.colorParameters.accTextColorPhone;
        }
    }

    #region trigger
    public void OnPointerEnter()
    {

    }
    public void OnPointerExit()
    {

    }
    #endregion
}
