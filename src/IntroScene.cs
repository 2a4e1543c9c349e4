/*
 * Runs the intro screen. Start plays the intro music, loads preferences and hides the disclaimer,
 * legal and confirm objects, then shows either the click-to-start prompt or the language
 * selection. The first clickButton call shows the disclaimer and legal texts; the next one fades
 * the music and launches the intro-to-menu transition. The numbered public methods each repeat
 * either showDisclaimerLegal or setLangageText.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class IntroScene : MonoBehaviour {

    /// <summary>
    /// None of these references is null-checked, so each must be set before Start runs.
    /// </summary>
    public GameObject disclaimer;
    public Text disclaimerTXT;
    public GameObject legal;
    public Text langageTXT;
    public Text legalTXT;
    public Text clickToStart;
    public GameObject confirmButton;

    public GameObject langageSelection;

    /// <summary>
    /// False until showDisclaimerLegal runs, and nothing here sets it back; clickButton uses it to
    /// choose between showing the panels and leaving the scene.
    /// </summary>
    bool stateDisclaimer;

    /// <summary>
    /// Assigned in Start, so it is null for any code that reads it before this component has
    /// started.
    /// </summary>
    public static IntroScene Instance;
    void Start()
    {
        Instance = this;
        BanqueSonore.Play(BanqueSonore.Instance.sourceMusic, BanqueSonore.Instance.musicIntroScene, true);
        langageTXT.text = string.Empty;
        // Runs before the firstlaunchFinished check below, which reads SavedPreferences.
        XMLHandler.chargerPreferences();
        FiltresSystem.instance._fTransition.gameObject.SetActive(false);
        legal.SetActive(false);
        disclaimer.SetActive(false);
        confirmButton.SetActive(false);
        // Only a value of exactly 1 shows the prompt; 0 or any other value shows the language
        // selection instead.
        if (SavedPreferences.firstlaunchFinished.currentValue == 1)
        {
            clickToStart.gameObject.SetActive(true);
            langageSelection.SetActive(false);
            clickToStart.text = MSG.getSentence("clickToStart");
        }
        else
        {
            langageSelection.SetActive(true);
            clickToStart.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Two-step flow: the first call, with stateDisclaimer false, shows the panels; a later call,
    /// with it true, starts the transition.
    /// </summary>
    public void clickButton()
    {
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonIntroBtnConfirm);
        if(stateDisclaimer){
            // Fades the music volume to 0 over 1 second while the transition starts.
            BanqueSonore.Instance.sourceMusic.DOFade(0,1);
            FiltresSystem.instance._fTransition.lancer(TransitionType.introToMenu,false);
        }
        else{
            showDisclaimerLegal();
        }
    }

    /// <summary>
    /// showDisclaimerLegal hides the prompt, so after the disclaimer appears, screen clicks do
    /// nothing.
    /// </summary>
    public void clickScreen()
    {
        if (clickToStart.IsActive())
        {
            clickButton();
        }
    }

    public void setLangageText(string a)
    {
        langageTXT.text = a;
    }

	public void showDisclaimerLegal()
    {
        // Goes through the static Instance, which after Start is this same component.
        Instance.clickToStart.gameObject.SetActive(false);
        legal.SetActive(true);
        disclaimer.SetActive(true);
        confirmButton.SetActive(true);
        // Each "$" in the localized sentence becomes a line break.
        disclaimerTXT.text = MSG.getSentence("disclaimer").Replace("$", "\n");
        legalTXT.text = MSG.getSentence("legal").Replace("$", "\n");
        stateDisclaimer = true;
    }

    // Called by the language flags once a language is chosen: shows the disclaimer, as showDisclaimerLegal.
    public void __BB_OBFUSCATOR_101()
    {
        showDisclaimerLegal();
    }

    /// <summary>
    /// Same effect as showDisclaimerLegal, as are the other numbered methods without parameters.
    /// </summary>
    public void __BB_OBFUSCATOR_35()
    {
        showDisclaimerLegal();
    }

    public void __BB_OBFUSCATOR_40()
    {
        showDisclaimerLegal();
    }

    public void __BB_OBFUSCATOR_42()
    {
        showDisclaimerLegal();
    }

    public void __BB_OBFUSCATOR_52()
    {
        showDisclaimerLegal();
    }

    public void __BB_OBFUSCATOR_75()
    {
        showDisclaimerLegal();
    }

    public void __BB_OBFUSCATOR_76()
    {
        showDisclaimerLegal();
    }

    // Called by the language flags on hover: sets the language label, as setLangageText.
    public void __BB_OBFUSCATOR_1(string a)
    {
        langageTXT.text = a;
    }

    /// <summary>
    /// Same effect as setLangageText; an empty string clears the label, as Start does.
    /// </summary>
    public void __BB_OBFUSCATOR_3(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_6(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_24(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_59(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_66(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_67(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_70(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_71(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_74(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_81(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_106(string a)
    {
        langageTXT.text = a;
    }

    public void __BB_OBFUSCATOR_130(string a)
    {
        // Same effect as setLangageText.
        langageTXT.text = a;
    }
}
