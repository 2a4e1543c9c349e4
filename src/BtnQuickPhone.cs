/*
 * A quick-dial button for one LyokoGuerrier: SetLG binds it and shows one letter, Maj recolors it
 * from the phone's state, and OnClick dials that character or changes the current call. Raz
 * unbinds and hides it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BtnQuickPhone : MonoBehaviour
{
    public LyokoGuerrier lg;
    public Text letter;
    public Image colorBg;
    public string character;

    public void Raz()
    {
        lg = null;
        letter.text = "-";
        this.gameObject.SetActive(false);
    }

    public void SetLG(LyokoGuerrier _lg)
    {
        this.gameObject.SetActive(true);
        lg = _lg;
        character = lg.nomTraduit;
        // The label is the first character of the translated name, upper-cased, so "yumi" shows
        // "Y".
        letter.text = lg.nomTraduit.Substring(0, 1).ToUpper();
        // Final visibility follows missionDisponible.
        this.gameObject.SetActive(lg.missionDisponible);
    }

    public void Maj()
    {
        // While paused or restarting, the colors stay as they were.
        if (VarG.modePause || RAZ.restarting)
        {
            return;

        }
        if (lg != null)
        {
            // A blocker wins over every other state, so the button is red even when this character
            // is on the call.
            if (lg.getBloqueur() != null)
            {
                letter.color = Color.grey;
                colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.red;
                return;
            }

            // Orange marks the character on the current call; otherwise green if virtualized, blue
            // if not.
            if (lg == ActionsF.telephone.appelLG)
            {
                letter.color = Color.white;
                colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.orange;
            }
            else
            {
                if (lg.isVirt())
                {
                    letter.color = Color.grey;
                    colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.green;
                }
                else
                {
                    letter.color = Color.grey;
                    colorBg.color = ActionsF.telephone.graph.phoneDestinationSystem.blue;
                }
            }
        }
        else
        {
            this.gameObject.SetActive(false);
        }
    }

    public void OnClick()
    {
        Debug.Log("Open phone for this LG");
        // Dials only a character who is neither on the call nor virtualized, with "0" put before
        // the number, so 612 is dialed as "0612".
        if (lg != ActionsF.telephone.appelLG && !lg.isVirt())
        {
            ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
            ActionsF.telephone.autoComposer("0" + lg.telephoneNumInt);
        }
        else
        {
            // A virtualized character who is not on the call gets no action.
            if (lg == ActionsF.telephone.appelLG)
            {
                ActionsF.telephone.appelLG.realFollow = null;
            }
        }
    }
}
