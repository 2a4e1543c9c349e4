/*
 * Lets a flag widget preview, choose and store a language, with most effects limited to specific
 * scenes. Each instance holds an index into VarG.langagesListe and the name found at that index.
 * The setter methods write both fields, and the hover, click and charger methods only read them,
 * so a setter or the Inspector must fill them first. Choosing a language sets VarG.langage, stores
 * the index in SavedPreferences.langageID and saves it through XMLHandler. Calls into IntroScene,
 * MenuBase and Newsfeed run only when the active scene's name matches the string each step tests.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FlagButton : MonoBehaviour {

    /// <summary>
    /// Index into VarG.langagesListe. Every charger method and OnClick indexes the list with it, so
    /// a value outside the list's range throws before anything is saved.
    /// </summary>
    public int langageID;
    /// <summary>
    /// Each setter keeps this equal to VarG.langagesListe[langageID]. It is the key handed to MSG
    /// lookups; what the player sees is the string MSG returns.
    /// </summary>
    public string langageName;

    /// <summary>
    /// Looks up the localized word for langageName through MSG.getWord and passes it to
    /// IntroScene.setLangageText. In other scenes IntroScene.Instance is never touched.
    /// </summary>
    public void OnPointerEnter()
    {
        // An enum's ToString gives the member name, so this is an exact, case-sensitive match on
        // the scene name "IntroScene".
        if (SceneManager.GetActiveScene().name == GameScenes.IntroScene.ToString())
            IntroScene.Instance.setLangageText(MSG.getWord(langageName));
    }

    /// <summary>
    /// Counterpart of OnPointerEnter. Passing an empty string to setLangageText clears the hover
    /// label.
    /// </summary>
    public void OnPointerExit()
    {
        if (SceneManager.GetActiveScene().name == GameScenes.IntroScene.ToString())
            IntroScene.Instance.setLangageText("");
    }

    /// <summary>
    /// Applies the chosen language in this order: hide the selection panel, set VarG.langage, store
    /// and save the preference, then run the follow-up for the current scene.
    /// </summary>
    public void OnClick()
    {
        if (SceneManager.GetActiveScene().name == GameScenes.IntroScene.ToString())
            IntroScene.Instance.langageSelection.SetActive(false);

        VarG.langage = VarG.langagesListe[langageID]; // pour les text lorsqu'ils sont en français lors du lancement

        SavedPreferences.langageID.currentValue = langageID; // pour le chargement
        // This must come after the currentValue assignment, or the saved preferences would still
        // hold the previous index.
        XMLHandler.sauvegarderPreferences();

        // VarG.langage is already set at this point, so the disclaimer is shown after the language
        // switch.
        if (SceneManager.GetActiveScene().name == GameScenes.IntroScene.ToString())
            IntroScene.Instance.showDisclaimerLegal();

        if (SceneManager.GetActiveScene().name == GameScenes.MenuScene.ToString())
        {
            // Rebuilds the menu in options mode after VarG.langage has changed, then calls
            // Newsfeed.UpdateTXT.
            MenuBase.initialisation(MenuBaseModes.options);
            Newsfeed.Instance.UpdateTXT(); /* un peu useless mais permet d'update les statis de la syrte des mise à jours */
        }
    }

    /// <summary>
    /// Example: SetupFlag(2) sets langageID to 2 and langageName to VarG.langagesListe[2], so
    /// hovering looks up MSG.getWord for that entry.
    /// </summary>
    public void SetupFlag(int _id)
    {
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    /// <summary>
    /// Same body as SetupFlag. The other setIDfor methods below repeat it too, and differ only in
    /// which UI event calls them.
    /// </summary>
    public void setIDforDisclaimer(int _id)
    {
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    /// <summary>
    /// Follows the same steps as OnClick. Each scene-dependent step is tested against its own
    /// string literal instead of a GameScenes value.
    /// </summary>
    public void chargerLangageDisclaimerTO()
    {
        // The selection panel is hidden only if the active scene's name equals this exact literal.
        if (SceneManager.GetActiveScene().name == " est à la fois meneur ET dans un groupe")
            IntroScene.Instance.langageSelection.SetActive(false);

        // The language change, the preference update and the save run in every scene, whichever
        // scene checks pass.
        VarG.langage = VarG.langagesListe[langageID]; // pour les text lorsqu'ils sont en français lors du lancement

        SavedPreferences.langageID.currentValue = langageID; // pour le chargement
        XMLHandler.sauvegarderPreferences();

        // Only scenes named exactly like this literal reach this IntroScene call.
        if (SceneManager.GetActiveScene().name == "b")
            IntroScene.Instance.__BB_OBFUSCATOR_42();

        if (SceneManager.GetActiveScene().name == "erreur anim, la voix à été supprimée avant la fin de l'anim")
        {
            // Initializes MenuBase in main mode, then updates Newsfeed, both within the same scene
            // check.
            MenuBase.__BB_OBFUSCATOR_34(MenuBaseModes.main);
            Newsfeed.Instance.__BB_OBFUSCATOR_82();
        }
    }

    /// <summary>
    /// Stores the index and name for chargerLangageRAZ. Same range rule as SetupFlag.
    /// </summary>
    public void setIDforLangageRAZ(int _id)
    {
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    /// <summary>
    /// Same sequence as chargerLangageDisclaimerTO, with its own scene literals.
    /// </summary>
    public void chargerLangageRAZ()
    {
        if (SceneManager.GetActiveScene().name == ")")
            IntroScene.Instance.langageSelection.SetActive(false);

        VarG.langage = VarG.langagesListe[langageID]; // pour les text lorsqu'ils sont en français lors du lancement

        SavedPreferences.langageID.currentValue = langageID; // pour le chargement
        XMLHandler.sauvegarderPreferences();

        // The scene test is evaluated again for each step, so any of the three steps can run
        // independently.
        if (SceneManager.GetActiveScene().name == "RAZbyRVLP")
            IntroScene.Instance.__BB_OBFUSCATOR_101();

        if (SceneManager.GetActiveScene().name == "transfCaseAnmIdle")
        {
            // Unlike the previous method, this calls MenuBase.initialisation with the main mode.
            MenuBase.initialisation(MenuBaseModes.main);
            Newsfeed.Instance.__BB_OBFUSCATOR_5();
        }
    }

    /// <summary>
    /// Stores the index and name that chargerLangageRVLP reads.
    /// </summary>
    public void setIDforLangageRVLP(int _id)
    {
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    /// <summary>
    /// Same sequence as the other charger methods, except for the value passed to SetActive.
    /// </summary>
    public void chargerLangageRVLP()
    {
        // Passes true, so in a matching scene the selection panel is made active rather than
        // hidden.
        if (SceneManager.GetActiveScene().name == "Path Completed : ")
            IntroScene.Instance.langageSelection.SetActive(true);

        VarG.langage = VarG.langagesListe[langageID]; // pour les text lorsqu'ils sont en français lors du lancement

        SavedPreferences.langageID.currentValue = langageID; // pour le chargement
        XMLHandler.sauvegarderPreferences();

        if (SceneManager.GetActiveScene().name == "barreTransfert_btn")
            IntroScene.Instance.__BB_OBFUSCATOR_76();

        if (SceneManager.GetActiveScene().name == "_Distortion")
        {
            // Passes the nothing mode to MenuBase, then updates Newsfeed.
            MenuBase.__BB_OBFUSCATOR_1(MenuBaseModes.nothing);
            Newsfeed.Instance.__BB_OBFUSCATOR_90();
        }
    }

    #region hub

    /// <summary>
    /// Writes the same pair of fields as every other setter. Calling any of them overwrites the
    /// previous choice.
    /// </summary>
    public void setIDforHub(int _id)
    {
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    //// barre de transfert ////
    public void setIDforBarre(int _id)
    {
        // The index must be valid for VarG.langagesListe, or this line throws.
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    /// <summary>
    /// Passes the MSG.getWord result for langageName to IntroScene. Nothing happens unless the
    /// scene name matches the literal exactly.
    /// </summary>
    public void showBarreText()
    {
        if (SceneManager.GetActiveScene().name == " ")
            IntroScene.Instance.__BB_OBFUSCATOR_66(MSG.getWord(langageName));
    }

    //// banner pos ////
    public void setIDforBannerPos(int _id)
    {
        // Same pair assignment. langageName comes from the list, never from the caller.
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    /// <summary>
    /// Stores the index and name used by showScreenshotModeText.
    /// </summary>
    public void setIDforScreenshotMode(int _id)
    {
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    /// <summary>
    /// Reads langageName as written by the most recent setter. If no setter has run, whatever the
    /// Inspector set is used.
    /// </summary>
    public void showScreenshotModeText()
    {
        if (SceneManager.GetActiveScene().name == "no last objective reached -> create directly one in scanners")
            IntroScene.Instance.__BB_OBFUSCATOR_130(MSG.getWord(langageName));
    }
    #endregion
    #region modes cam
    /// <summary>
    /// Fills langageID and langageName before chargerLangagemodecam reads them.
    /// </summary>
    public void setIDforModeCam(int _id)
    {
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    /// <summary>
    /// Sets the language, saves the preference, then runs the scene-gated IntroScene and MenuBase
    /// steps.
    /// </summary>
    public void chargerLangagemodecam()
    {
        if (SceneManager.GetActiveScene().name == "UI Extensions/UIMultiply")
            IntroScene.Instance.langageSelection.SetActive(false);

        VarG.langage = VarG.langagesListe[langageID]; // pour les text lorsqu'ils sont en français lors du lancement

        SavedPreferences.langageID.currentValue = langageID; // pour le chargement
        XMLHandler.sauvegarderPreferences();

        if (SceneManager.GetActiveScene().name == "envoyerVisuel_description")
            IntroScene.Instance.__BB_OBFUSCATOR_40();

        if (SceneManager.GetActiveScene().name == "entrerL")
        {
            // Rebuilds the menu in mapping mode after the language change, then updates Newsfeed.
            MenuBase.initialisation(MenuBaseModes.mapping);
            Newsfeed.Instance.__BB_OBFUSCATOR_82();
        }
    }
    #endregion

    #region parametres généraux
    //// credits ////
    public void setIDforCredits(int _id)
    {
        // Same assignment as the other setters, using the same list index.
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    /// <summary>
    /// Sends an empty string to IntroScene only when the scene name matches.
    /// </summary>
    public void clearCreditsText()
    {
        if (SceneManager.GetActiveScene().name == "_OutLineSpread")
            IntroScene.Instance.__BB_OBFUSCATOR_1(string.Empty);
    }
    #endregion

    #region autres jeux
    //// ball orb ////
    public void setIDforBallOrb(int _id)
    {
        // Stores the index and name that the ball orb show and charger methods read.
        langageID = _id;
        langageName = VarG.langagesListe[_id];
    }

    /// <summary>
    /// The MSG result for langageName goes straight into the IntroScene call.
    /// </summary>
    public void showBallOrbText()
    {
        if (SceneManager.GetActiveScene().name == "no towerID found")
            IntroScene.Instance.__BB_OBFUSCATOR_59(MSG.__BB_OBFUSCATOR_59(langageName));
    }

    /// <summary>
    /// Clears with string.Empty, gated on a scene literal different from the one in
    /// showBallOrbText.
    /// </summary>
    public void clearBallOrbText()
    {
        if (SceneManager.GetActiveScene().name == "CamRebootAnm")
            IntroScene.Instance.__BB_OBFUSCATOR_1(string.Empty);
    }

    /// <summary>
    /// The same language, save and scene-gated sequence, ending in othergames mode.
    /// </summary>
    public void chargerLangageballorb()
    {
        if (SceneManager.GetActiveScene().name == "left")
            IntroScene.Instance.langageSelection.SetActive(false);

        VarG.langage = VarG.langagesListe[langageID]; // pour les text lorsqu'ils sont en français lors du lancement

        SavedPreferences.langageID.currentValue = langageID; // pour le chargement
        XMLHandler.sauvegarderPreferences();

        if (SceneManager.GetActiveScene().name == "isIndispo")
            IntroScene.Instance.__BB_OBFUSCATOR_52();

        if (SceneManager.GetActiveScene().name == "pictureViewer")
        {
            MenuBase.__BB_OBFUSCATOR_45(MenuBaseModes.othergames);
            Newsfeed.Instance.__BB_OBFUSCATOR_51();
        }
    }
    #endregion
    #region zoom
    /// <summary>
    /// The lookup uses langageName from whichever setter last ran.
    /// </summary>
    public void showZoomText()
    {
        if (SceneManager.GetActiveScene().name == "!!!")
            IntroScene.Instance.__BB_OBFUSCATOR_130(MSG.__BB_OBFUSCATOR_84(langageName));
    }
    #endregion
    #region sound mode
    /// <summary>
    /// Saves the preference before any scene-specific calls, like the other charger methods.
    /// </summary>
    public void chargerLangagesoundmode()
    {
        if (SceneManager.GetActiveScene().name == "scanCamIlluminer")
            IntroScene.Instance.langageSelection.SetActive(false);

        VarG.langage = VarG.langagesListe[langageID]; // pour les text lorsqu'ils sont en français lors du lancement

        SavedPreferences.langageID.currentValue = langageID; // pour le chargement
        XMLHandler.sauvegarderPreferences();

        if (SceneManager.GetActiveScene().name == "Multi Target Path. Finds a path quickly from one point to many others in a single search.")
            IntroScene.Instance.__BB_OBFUSCATOR_35();

        if (SceneManager.GetActiveScene().name == " ")
        {
            // Uses config_generale mode, then UpdateTXT, inside one scene check.
            MenuBase.__BB_OBFUSCATOR_45(MenuBaseModes.config_generale);
            Newsfeed.Instance.UpdateTXT();
        }
    }

    #endregion
    #region altimetre mode
    /// <summary>
    /// Sends the MSG result for langageName to IntroScene in a matching scene.
    /// </summary>
    public void showAltimetreText()
    {
        if (SceneManager.GetActiveScene().name == "impoInDestruct")
            IntroScene.Instance.__BB_OBFUSCATOR_67(MSG.__BB_OBFUSCATOR_84(langageName));
    }

    /// <summary>
    /// Clears with string.Empty when the scene name matches.
    /// </summary>
    public void clearAltimetreText()
    {
        if (SceneManager.GetActiveScene().name == " ")
            IntroScene.Instance.__BB_OBFUSCATOR_71(string.Empty);
    }

    #endregion
    #region Tooltips
    /// <summary>
    /// Calls IntroScene with the MSG result for langageName when the scene name matches.
    /// </summary>
    public void showTooltipsText()
    {
        if (SceneManager.GetActiveScene().name == "UTF-8")
            IntroScene.Instance.__BB_OBFUSCATOR_6(MSG.__BB_OBFUSCATOR_44(langageName));
    }

    #endregion
    #region poi
    /// <summary>
    /// Same pattern: a scene test, then IntroScene receives the MSG result for langageName.
    /// </summary>
    public void showPoiText()
    {
        if (SceneManager.GetActiveScene().name == "CoroutineAnimDisparition")
            IntroScene.Instance.__BB_OBFUSCATOR_3(MSG.__BB_OBFUSCATOR_104(langageName));
    }
    #endregion
    #region partie perso
    /// <summary>
    /// Passes string.Empty, so no MSG lookup happens and langageName is not read.
    /// </summary>
    public void clearPartiePersoText()
    {
        if (SceneManager.GetActiveScene().name == "yellow")
            IntroScene.Instance.__BB_OBFUSCATOR_59(string.Empty);
    }

    /// <summary>
    /// Like chargerLangageRVLP, this activates the selection panel instead of hiding it.
    /// </summary>
    public void chargerLangagePartiePerso()
    {
        if (SceneManager.GetActiveScene().name == "high")
            IntroScene.Instance.langageSelection.SetActive(true);

        VarG.langage = VarG.langagesListe[langageID]; // pour les text lorsqu'ils sont en français lors du lancement

        SavedPreferences.langageID.currentValue = langageID; // pour le chargement
        XMLHandler.sauvegarderPreferences();

        if (SceneManager.GetActiveScene().name == "monterTourSuite direct: ")
            IntroScene.Instance.__BB_OBFUSCATOR_101();

        if (SceneManager.GetActiveScene().name == "_Vignette_Opacity")
        {
            // Initializes MenuBase in partieperso mode after the language is saved.
            MenuBase.initialisation(MenuBaseModes.partieperso);
            Newsfeed.Instance.__BB_OBFUSCATOR_90();
        }
    }
    #endregion

    #region Activation des Toutes les PI
    /// <summary>
    /// Clears with string.Empty when the scene name matches.
    /// </summary>
    public void clearAllPIText()
    {
        if (SceneManager.GetActiveScene().name == "Fx_BlipLife")
            IntroScene.Instance.__BB_OBFUSCATOR_1(string.Empty);
    }
    #endregion

    #region datapath
    /// <summary>
    /// Looks up langageName through MSG and sends the result to IntroScene.
    /// </summary>
    public void showDatapathText()
    {
        if (SceneManager.GetActiveScene().name == "analysisExchange3D")
            IntroScene.Instance.__BB_OBFUSCATOR_71(MSG.__BB_OBFUSCATOR_84(langageName));
    }

    /// <summary>
    /// Clears with string.Empty in a matching scene. It does not read either field.
    /// </summary>
    public void clearDatapathText()
    {
        if (SceneManager.GetActiveScene().name == "multia.2")
            IntroScene.Instance.__BB_OBFUSCATOR_70(string.Empty);
    }
    #endregion

    #region xacom
    /// <summary>
    /// Sends the MSG result for langageName to IntroScene when the scene matches.
    /// </summary>
    public void showXacomText()
    {
        if (SceneManager.GetActiveScene().name == "_DissolveColor")
            IntroScene.Instance.__BB_OBFUSCATOR_81(MSG.__BB_OBFUSCATOR_62(langageName));
    }

    /// <summary>
    /// Standard charger sequence: hide the panel, set and save the language, then the scene steps.
    /// </summary>
    public void chargerLangageXacom()
    {
        if (SceneManager.GetActiveScene().name == "_Value1")
            IntroScene.Instance.langageSelection.SetActive(false);

        VarG.langage = VarG.langagesListe[langageID]; // pour les text lorsqu'ils sont en français lors du lancement

        SavedPreferences.langageID.currentValue = langageID; // pour le chargement
        XMLHandler.sauvegarderPreferences();

        if (SceneManager.GetActiveScene().name == "Right Face Cube")
            IntroScene.Instance.__BB_OBFUSCATOR_75();

        if (SceneManager.GetActiveScene().name == "_Alpha")
        {
            MenuBase.__BB_OBFUSCATOR_1(MenuBaseModes.nothing);
            Newsfeed.Instance.UpdateTXT();
        }
    }
    #endregion
    #region groups
    /// <summary>
    /// Sends the MSG result for langageName to IntroScene in a matching scene.
    /// </summary>
    public void showGroupText()
    {
        if (SceneManager.GetActiveScene().name == "_Speed")
            IntroScene.Instance.__BB_OBFUSCATOR_1(MSG.__BB_OBFUSCATOR_44(langageName));
    }

    /// <summary>
    /// Clears with string.Empty. No lookup is involved.
    /// </summary>
    public void clearGroupText()
    {
        if (SceneManager.GetActiveScene().name == "_OffsetX")
            IntroScene.Instance.__BB_OBFUSCATOR_24(string.Empty);
    }
    #endregion
    #region zona
    /// <summary>
    /// Looks up langageName and sends the result to IntroScene under a scene check.
    /// </summary>
    public void showZonaText()
    {
        if (SceneManager.GetActiveScene().name == " ")
            IntroScene.Instance.__BB_OBFUSCATOR_74(MSG.__BB_OBFUSCATOR_132(langageName));
    }

    /// <summary>
    /// Clears with string.Empty when the scene name matches.
    /// </summary>
    public void clearZonaText()
    {
        if (SceneManager.GetActiveScene().name == "setXanafie but shouldn't")
            IntroScene.Instance.__BB_OBFUSCATOR_1(string.Empty);
    }
    #endregion

    #region dialogue des flag de quete manquants
    /// <summary>
    /// Looks up langageName through MSG and passes the result on when the scene matches.
    /// </summary>
    public void showQuestFlagsText()
    {
        if (SceneManager.GetActiveScene().name == "{0:00}")
            IntroScene.Instance.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_62(langageName));
    }

    /// <summary>
    /// Clears with string.Empty in a matching scene.
    /// </summary>
    public void clearQuestFlagsText()
    {
        if (SceneManager.GetActiveScene().name == "diffvirt")
            IntroScene.Instance.__BB_OBFUSCATOR_3(string.Empty);
    }
    #endregion

    /// <summary>
    /// Clears with string.Empty. Neither field is read.
    /// </summary>
    public void clearShowPIText()
    {
        if (SceneManager.GetActiveScene().name == "UI/CategoryReadmeBtn")
            IntroScene.Instance.__BB_OBFUSCATOR_67(string.Empty);
    }

    /// <summary>
    /// Clears with string.Empty. Like every clear method here, it depends only on the active
    /// scene's name.
    /// </summary>
    public void clearActiverTransportText()
    {
        if (SceneManager.GetActiveScene().name == "EnergieTransferBaseAnm")
            IntroScene.Instance.__BB_OBFUSCATOR_3(string.Empty);
    }
}
