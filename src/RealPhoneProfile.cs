/*
 * Shows a warrior's state on a phone profile panel. Setup binds a LyokoGuerrier and shows the
 * panel, Update recolours the status text and phone icon every frame from that binding, and raz
 * unbinds and hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class RealPhoneProfile : MonoBehaviour
{
    public Text status;
    public Image profileIcon, phoneIcon;
    public LyokoGuerrier lg;
    public GameObject profileCross,phoneCross;

    /// <summary>
    /// These colours are parsed from hex strings by GuardianReplacer when the class initialises,
    /// and all instances share them.
    /// </summary>
    public static Color32 virtTextColor = GuardianReplacer.hexaColor2Color32("83d518ff");
    public static Color32 unknowTextColor = GuardianReplacer.hexaColor2Color32("ffffffff");
    public static Color32 realWorldTextColor = GuardianReplacer.hexaColor2Color32("e1bb24ff");
    public static Color32 koTextColor = GuardianReplacer.hexaColor2Color32("b0230bff");

	// Update is called once per frame
	void Update ()
    {
        // With no bound warrior, the panel keeps whatever text and colours it last showed.
        if (lg != null)
        {
            if (lg.isVirt() == true)
            {
                status.text = MSG.getWord("virt");
                status.color = virtTextColor;
                phoneIcon.color = virtTextColor;
            }

            if (lg.isVirt() == false)
            {
                status.text = "unknown";
                status.color = realWorldTextColor;
                phoneIcon.color = realWorldTextColor;
            }

            // This check comes after the virtualisation tests, so a lost warrior's text and colour
            // replace either earlier result.
            if (lg.isPerdu() == true)
            {
                status.text = "lost";
                profileCross.SetActive(true);
                status.color = koTextColor;
                phoneIcon.color = koTextColor;
            }

            else
            {
                // The cross is cleared on every frame the warrior isn't lost, so it follows the
                // state both ways.
                profileCross.SetActive(false);
            }
        }
    }

    public void Setup(LyokoGuerrier _lg)
    {
        lg = _lg;
        gameObject.SetActive(true);
        // Both crosses start hidden, and Update only ever toggles the profile cross afterwards.
        phoneCross.SetActive(false);
        profileCross.SetActive(false);
    }

    public void raz()
    {
        // With lg cleared, Update changes nothing if the panel is reactivated without Setup.
        lg = null;
        gameObject.SetActive(false);
    }
}
