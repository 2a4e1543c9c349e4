/*
 * Hides a hint panel on start, then fades it in with a random character's localized name as title,
 * one of three hint sentences, and that character's portrait and text color.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class HintBox : MonoBehaviour
{
    public List<Sprite> PortraitsList = new List<Sprite>();
    [HideInInspector]
    public List<string> PortraitsNames = new List<string>();
    public List<Color32> PortraitsColor = new List<Color32>();
    public CanvasGroup cv;
    public Text TXT;
    public Text Title;
    public Image SpritePortrait;

    // Use this for initialization
    private void Awake()
    {
        gameObject.SetActive(false);
        // Starts fully transparent so that callDisplay fades in from zero.
        cv.alpha = 0;
        ListExtenstions.AddMany(PortraitsNames, "Aelita", "Odd", "Ulrich", "Lorrizo", "Yumi", "Franz");
    }

    public void callFade()
    {
        // Only fades out; the object stays active.
        cv.DOFade(0, 1);
    }

    // Call for Display
    public void callDisplay()
    {
        gameObject.SetActive(true);
        cv.DOFade(1, 1);
        // r indexes both PortraitsNames and PortraitsColor, so the colors must follow the name
        // order.
        var r = Random.Range(0, PortraitsNames.Count);
        string name = PortraitsNames[r];
        string prenom = LyokoGuerrier.getByName(name.ToLower()).nomTraduit;
        prenom = prenom.Substring(0, 1).ToUpper() + "" + prenom.Substring(1, prenom.Length - 1);
        Title.text = MSG.getWord("hint") + " " + prenom + " :";
        // Builds keys such as "hintOdd_0" to "hintOdd_2", since the upper bound 3 is exclusive.
        TXT.text = MSG.getSentence("hint" + name + "_" + Random.Range(0, 3));

        foreach (var s in PortraitsList)
        {
            // If no sprite matches, the previous portrait and text color stay.
            if (s.name == "hintPortrait_" + name)
            {
                SpritePortrait.sprite = s;
                TXT.color = PortraitsColor[r];
                break;
            }
        }
    }
}
