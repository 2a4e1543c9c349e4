/*
 * Shows a portrait with a countdown to a linked character's next virtualization, coloured red,
 * orange or green by the time left. Update redraws the text and colours every frame and does
 * nothing until SetLinkedLG has assigned a character.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClockPortrait : MonoBehaviour
{
    public Image face;
    public Image bgTimer;
    public Text timeTXT;

    public LyokoGuerrier linkedLG;

    // Update is called once per frame
    void Update()
    {
        if (linkedLG == null)
        {
            return;
        }

        // While the character is virtualized, in front or devirtualizing, no countdown applies, so
        // dashes in red are shown.
        if (linkedLG.isVirt() || linkedLG.isFront() || linkedLG.isInDevirt()) // in virt 
        {
            timeTXT.text = "--:--";
            bgTimer.color = ActionsF.horloge.graph.bgTimer_red;
            timeTXT.color = ActionsF.horloge.graph.timer_red;
        }
        else
        {
            System.TimeSpan t = linkedLG.GetSpanTime_TillNextVirt();
            // A negative span means the virtualization time has already passed, so it shows 00:00
            // in green.
            if (t < System.TimeSpan.Zero)
            {
                timeTXT.text = string.Format("{0:00}:{1:00}", 0, 0);
                bgTimer.color = ActionsF.horloge.graph.bgTimer_green;
                timeTXT.color = ActionsF.horloge.graph.timer_green;
            }
            else
            {
                // Only the Hours component is shown and whole days are dropped, so a 30-hour span
                // displays as 06:00 and is red because t.Hours is 6.
                timeTXT.text = string.Format("{0:00}:{1:00}", t.Hours, t.Minutes);
                if (t.Hours >= 6)
                {
                    bgTimer.color = ActionsF.horloge.graph.bgTimer_red;
                    timeTXT.color = ActionsF.horloge.graph.timer_red;
                }
                else if (t.Hours < 6 && (t.TotalMinutes > 0 || t.TotalSeconds > 0))
                {
                    bgTimer.color = ActionsF.horloge.graph.bgTimer_orange;
                    timeTXT.color = ActionsF.horloge.graph.timer_orange;
                }
                else
                {
                    bgTimer.color = ActionsF.horloge.graph.bgTimer_green;
                    timeTXT.color = ActionsF.horloge.graph.timer_green;
                }
            }
        }
    }

    public void SetLinkedLG(LyokoGuerrier _linkedLG)
    {
        linkedLG = _linkedLG;
        face.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + linkedLG.nom + "_2D", true);
        this.gameObject.SetActive(true);
    }

    private void Awake()
    {
        // The portrait stays hidden until SetLinkedLG activates it.
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// This method and the next only forward to SetLinkedLG.
    /// </summary>
    public void __BB_OBFUSCATOR_11(LyokoGuerrier _linkedLG)
    {
        SetLinkedLG(_linkedLG);
    }

    public void __BB_OBFUSCATOR_32(LyokoGuerrier _linkedLG)
    {
        SetLinkedLG(_linkedLG);
    }
}
