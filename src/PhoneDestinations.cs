using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Phone panel that sends the warrior being called to a place of the real world: one button per
/// destination (BtnComPhone) and one quick button per warrior (BtnQuickPhone), coloured with the
/// four colours below.
/// </summary>
public class PhoneDestinations : MonoBehaviour
{
    public Color red = new Color(0.73f, 0.24f, 0.25f);
    public Color orange = new Color(0.92f, 0.55f, 0.13f);
    public Color green = new Color(0.51f, 0.84f, 0.09f);
    public Color blue = new Color(0.22f, 0.45f, 0.80f);

    public List<BtnComPhone> boutonsDestinations = new List<BtnComPhone>();
    public List<BtnQuickPhone> boutonsRapides = new List<BtnQuickPhone>();

    // remplit les boutons : les lieux du monde réel (hors ascenseurs) puis un bouton rapide par guerrier
    public void Initialiser()
    {
        int i = 0;
        foreach (RealObjectif destination in RealObjectif.liste)
        {
            if (destination.isAscenseur || i >= boutonsDestinations.Count) continue;
            boutonsDestinations[i].index = i;
            boutonsDestinations[i].init(null, TypeMenu.principal, destination.nom);
            i++;
        }
        for (; i < boutonsDestinations.Count; i++)
        {
            boutonsDestinations[i].init(null, TypeMenu.principal, string.Empty);
        }
        for (int j = 0; j < boutonsRapides.Count; j++)
        {
            if (j < LyokoGuerrier.liste.Count) boutonsRapides[j].SetLG(LyokoGuerrier.liste[j]);
            else boutonsRapides[j].Raz();
        }
        Update_QuickPhoneBtns();
    }

    public void Update_QuickPhoneBtns()
    {
        foreach (BtnQuickPhone bouton in boutonsRapides)
        {
            if (bouton.lg != null) bouton.Maj();
        }
    }

    // bouton de destination : le guerrier appelé part vers ce lieu
    public static void BTN(TypeMenu typeM, int index, string nom)
    {
        LyokoGuerrier lg = ActionsF.telephone.appelLG;
        RealObjectif destination = RealObjectif.getByName(nom);
        if (lg == null || destination == null) return;
        lg.setObjectif(destination, false);
        // le lieu nommé comme son bouton le nomme (les lieux de l'usine gardent leur nomTraduit par défaut)
        MSG.affMultiple(lg.nomTraduit + " -> " + MSG.getName(destination.nom), MSGcolor.blue);
    }
}
