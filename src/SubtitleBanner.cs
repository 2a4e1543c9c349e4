/*
 * Shows one spoken subtitle line with a speaker name on a UI banner, keeps it up for a time based
 * on the line's length, then fades it out and hides it for reuse. setTextAndAppear fades the
 * banner in when it is hidden or fading out, then hands off to displayTXT. displayTXT starts the
 * textAppearEnd timer, which leads to recycleAfterFade and then recycle. The recyclable and
 * isEnding flags, the running timer and the DOTween fades on canvasObject are shared by all of
 * these steps.
 */
using DG.Tweening;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class SubtitleBanner : MonoBehaviour
{

    /// <summary>
    /// True while the banner is hidden and free to reuse; the next line then fades in from
    /// transparent.
    /// </summary>
    public bool recyclable = true;
    public CanvasGroup canvasObject;

    public string nomVoice = "";
    public string messageToShow = "";
    public Text textfield;
    public Text namefield;
    /// <summary>
    /// True during the one-second fade-out, so a line arriving then fades in again instead of
    /// appearing on a fading banner.
    /// </summary>
    public bool isEnding;

    public float waitToEnd; //temps à attendre quand le texte est entièrement dévoilé

    /// <summary>
    /// Handle to the running textAppearEnd timer, kept so a newer line can cancel the older
    /// countdown.
    /// </summary>
    private Coroutine currentCoroutine;

    public void setTextAndAppear(string subtitleTxt, string subtitleName)
    {
        // Kills any running fade without completing it, so a pending fade-out cannot call recycle
        // on the new line.
        canvasObject.DOKill(false);

        Debug.Log("setTextAndAppear : " + subtitleName + " : " + subtitleTxt);

        StopCoroutine(textAppearEnd());

        textfield.text = "";
        nomVoice = ""; //reset des 2 variables qui empêchaient le bon fonctionnement de l'appui sur les autres boutons
        messageToShow = MSG.getSubtitle(subtitleTxt);
        nomVoice = subtitleName;

        string nomTrad = LyokoGuerrier.getByName(nomVoice).nomTraduit;
        // Capitalises only the first letter, so the translated name must have at least one
        // character.
        nomTrad = nomTrad.Substring(0, 1).ToUpper() + "" + nomTrad.Substring(1, nomTrad.Length - 1);
        namefield.text = nomTrad;

        gameObject.SetActive(true);

        // A visible banner is reused at once with no fade; a hidden or fading one is set to alpha
        // 0 and fades to 1 over 0.25 s before the text is shown.
        if (isEnding || recyclable)
        {
            canvasObject.alpha = 0;
            recyclable = false;
            isEnding = false;
            canvasObject.DOFade(1, 0.25f).OnComplete(delegate
            {
                displayTXT();
            }); //transparence du début à la fin du fond
        }
        else
        {
            recyclable = false;
            isEnding = false;
            displayTXT();
        }
    }

    public IEnumerator textAppearEnd()
    {
        yield return new WaitForSeconds(waitToEnd);

        if (currentCoroutine != null)
        {
            StopCoroutine(currentCoroutine);
        }

        // While restarting, or before all actions are loaded, the banner simply stays visible.
        if (!RAZ.restarting && ActionsF.allActionsLoaded) { recycleAfterFade(); }
    }

    public void recycleAfterFade()
    {
        isEnding = true;
        canvasObject.DOKill(false);
        // The fade runs for one second and hides the banner only when it finishes.
        canvasObject.DOFade(0, 1).OnComplete(delegate { recycle(); });
    }

    public void recycle()
    {
        // Stops the timer so an old countdown cannot fade out the banner after it is reused.
        if (currentCoroutine != null)
        {
            StopCoroutine(currentCoroutine);
        }

        textfield.text = "";
        nomVoice = "";
        gameObject.SetActive(false);
        recyclable = true;
        isEnding = false;
    }

    public void displayTXT()
    {
        // For example, a 50-character line passes the 40 test and stays 5 s; exactly 80 characters
        // gives 8 s.
        if (messageToShow.Length > 80)
        { waitToEnd = 10;
        }
        else if (messageToShow.Length > 60)
        { waitToEnd = 8;
        }
        else if (messageToShow.Length > 40)
        { waitToEnd = 5;
        }
        else
        { waitToEnd = 3.5f;
        }

        Debug.Log("waitToEnd " + waitToEnd);

        // The text was cleared in setTextAndAppear, so after this append it holds just this line.
        textfield.text += messageToShow;

        // Restarts the countdown so each new line gets its full display time.
        if (currentCoroutine != null)
        {
            StopCoroutine(currentCoroutine);
        }

        currentCoroutine = StartCoroutine(textAppearEnd());
    }


    public void Awake()
    {
        // The Contains check keeps each banner in the shared list only once.
        if (!SubtitleManager.bannersList.Contains(this))
            SubtitleManager.bannersList.Add(this);
    }

    public SubtitleBanner()
    {
    }

    // Called by SubtitleManager under other names: the ones taking a line show it as setTextAndAppear
    // does, the others fade the banner out as recycleAfterFade does.
    public void __BB_OBFUSCATOR_15(string subtitleTxt, string subtitleName) { setTextAndAppear(subtitleTxt, subtitleName); }
    public void __BB_OBFUSCATOR_18(string subtitleTxt, string subtitleName) { setTextAndAppear(subtitleTxt, subtitleName); }
    public void __BB_OBFUSCATOR_24(string subtitleTxt, string subtitleName) { setTextAndAppear(subtitleTxt, subtitleName); }
    public void __BB_OBFUSCATOR_62(string subtitleTxt, string subtitleName) { setTextAndAppear(subtitleTxt, subtitleName); }
    public void __BB_OBFUSCATOR_69(string subtitleTxt, string subtitleName) { setTextAndAppear(subtitleTxt, subtitleName); }
    public void __BB_OBFUSCATOR_107(string subtitleTxt, string subtitleName) { setTextAndAppear(subtitleTxt, subtitleName); }
    public void __BB_OBFUSCATOR_130(string subtitleTxt, string subtitleName) { setTextAndAppear(subtitleTxt, subtitleName); }
    public void __BB_OBFUSCATOR_9() { recycleAfterFade(); }
    public void __BB_OBFUSCATOR_67() { recycleAfterFade(); }
    public void __BB_OBFUSCATOR_68() { recycleAfterFade(); }
    public void __BB_OBFUSCATOR_89() { recycleAfterFade(); }
    public void __BB_OBFUSCATOR_91() { recycleAfterFade(); }
    public void __BB_OBFUSCATOR_108() { recycleAfterFade(); }
    public void __BB_OBFUSCATOR_124() { recycleAfterFade(); }
    public void __BB_OBFUSCATOR_133() { recycleAfterFade(); }
}
