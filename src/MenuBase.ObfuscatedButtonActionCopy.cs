/*
 * Handles one event for one menu button, such as Init or Click. It picks the effect from the
 * button's exact runtime type, the static currentMenuMode, the isPAUSEMENU flag and the button's
 * id. Most branches pass the event and a SavedPreferences entry to a method on the button, or
 * refresh the button's label through one of its text methods. Others play a menu sound, change
 * screen mode, open a path or URL, show a popup or start a transition. A next menu mode is
 * collected in a local and applied by one call after all blocks have run, and three button
 * references are kept in static fields so one handler can refresh the others.
 */
using System;
using System.IO;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MenuBase : MonoBehaviour
{
    /// <summary>
    /// The mode blocks below are separate if statements, not an else-if chain, so one call can run
    /// several blocks whose conditions all hold. In campagne mode the three campagne blocks switch
    /// on the same bl.id one after another. Because the method is static, every unqualified field
    /// it reads or writes (currentMenuMode, isPAUSEMENU, insideOtherType and the stored button
    /// references) is static and shared by all calls.
    /// </summary>
    public static void __BB_OBFUSCATOR_36(MenuButton bl, BtnLineAction blAction)
    {
        // Collects the mode to switch to. It starts as MenuBaseModes.nothing, and each later
        // assignment overwrites the earlier one, so when several blocks pick a mode for the same
        // event the last block wins. It is applied only at the end of the method, and only when
        // its underlying value is not zero.
        MenuBaseModes nothing = MenuBaseModes.nothing;
        // GetType equality matches ButtonItem exactly, so a subclass of ButtonItem does not enter
        // here. The ButtonLine test below is a separate if with its own else, so a ButtonItem also
        // runs that else branch after this block, as does any MenuButton that is not exactly a
        // ButtonLine.
        if (bl.GetType() == typeof(ButtonItem))
        {
            ButtonItem buttonItem = bl as ButtonItem;
            // The event goes to the item first. Only on Init is the item's id then passed to the
            // static method, so a Click never reaches that second call.
            buttonItem.__BB_OBFUSCATOR_85(blAction);
            if (blAction == BtnLineAction.Init)
            {
                __BB_OBFUSCATOR_49(buttonItem.id);
            }
        }
        // Only an exact ButtonLine enters this branch. Within it, the blocks test mode and pause
        // state on their own, and none of them returns early, so control always continues to the
        // final mode check.
        if (bl.GetType() == typeof(ButtonLine))
        {
            // First campagne block. On Init it plays the option-select sound for every id except
            // the two excluded ones, before the switch runs, so ids without a case here still make
            // the sound.
            if (currentMenuMode == MenuBaseModes.campagne)
            {
                if (blAction == BtnLineAction.Init && bl.id != -116 && bl.id != -126)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        // SetQualityLevel reads SavedPreferences.quality after the button call, so
                        // on Click it applies whatever value that call left in currentValue.
                        bl.actionB(blAction, SavedPreferences.quality, false, true, true);
                        if (blAction == BtnLineAction.Click)
                        {
                            QualitySettings.SetQualityLevel(SavedPreferences.quality.currentValue);
                        }
                        break;
                    case 1:
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.motionBlur, true, false, true);
                        // Unlike the quality entry, this runs for every event on id 1, not only
                        // Click, but only when the active scene's name equals that literal.
                        // GameScene.Instance is dereferenced only in that case.
                        if (SceneManager.GetActiveScene().name == "Apr")
                        {
                            GameScene.Instance.GetComponent<OptimizationManager>().__BB_OBFUSCATOR_70();
                        }
                        break;
                    case 2:
                        bl.__BB_OBFUSCATOR_57(blAction, SavedPreferences.subtitles, false, true, false);
                        break;
                    case 3:
                        // On Click the entry changes the display mode, and the label is set in the
                        // same step. On every other event no screen change happens, and the label
                        // is only chosen from the current Screen.fullScreen state.
                        if (blAction == BtnLineAction.Click)
                        {
                            // When fullscreen, the flag is cleared and then the label is set. In
                            // the windowed case the label is set first and Screen.SetResolution is
                            // then called with its fullscreen argument false.
                            if (Screen.fullScreen)
                            {
                                Screen.fullScreen = false;
                                bl.__BB_OBFUSCATOR_17(blAction, "width and depth must be greater or equal to 1. Was ", MSG.__BB_OBFUSCATOR_44(": "), false, true, string.Empty, null);
                            }
                            else
                            {
                                bl.__BB_OBFUSCATOR_41(blAction, "NOTFOUND : ", MSG.__BB_OBFUSCATOR_84("0.000"), false, false, string.Empty, null);
                                Screen.SetResolution(-190, -53, false);
                            }
                        }
                        else if (Screen.fullScreen)
                        {
                            bl.__BB_OBFUSCATOR_17(blAction, "No destination set for portal!", MSG.__BB_OBFUSCATOR_132("obj_Yumishouse"), true, false, string.Empty, null);
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_21(blAction, "Pills", MSG.__BB_OBFUSCATOR_62("windowedModeToggle"), false, true, string.Empty, null);
                        }
                        break;
                    case 4:
                        // On Init this entry selects options mode; the switch itself happens at
                        // the end of the method. On any other event it only refreshes the label.
                        if (blAction == BtnLineAction.Init)
                        {
                            nothing = MenuBaseModes.options;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_21(blAction, "Anisotropic Filtering Off", string.Empty, false, false, string.Empty, null);
                        }
                        break;
                    case 5:
                        if (blAction == BtnLineAction.Click)
                        {
                            // Click selects a mode given by a numeric cast rather than a named
                            // member; it is applied at the end like any other selection.
                            nothing = (MenuBaseModes)73;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_17(blAction, "virtFondLyokoSectorSet_anm", string.Empty, true, true, string.Empty, null);
                        }
                        break;
                    case 6:
                        // The label is picked after the preference call, from the value that call
                        // leaves. A value of 0 or 1 gets its own label, and any other value, for
                        // example 2, falls to the third label.
                        bl.__BB_OBFUSCATOR_32(blAction, SavedPreferences.difficultyLevel, true, true, true);
                        if (SavedPreferences.difficultyLevel.currentValue == 0)
                        {
                            bl.__BB_OBFUSCATOR_21(blAction, "xana", MSG.__BB_OBFUSCATOR_84("erreurCoord"), true, true, string.Empty, null);
                        }
                        else if (SavedPreferences.difficultyLevel.currentValue == 1)
                        {
                            bl.__BB_OBFUSCATOR_44(blAction, "optimTerritoire", MSG.__BB_OBFUSCATOR_59("jaune"), true, false, string.Empty, null);
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_44(blAction, "_Value3", MSG.__BB_OBFUSCATOR_62("---------------------RE INIT BATTLES---------------"), false, true, string.Empty, null);
                        }
                        break;
                    case 7:
                        // On Init the loader method is called and fullscreen is dropped before the
                        // screenshot folder is handled. Directory.CreateDirectory also creates any
                        // missing parent folders, so the path exists when it is passed to
                        // Application.OpenURL.
                        if (blAction == BtnLineAction.Init)
                        {
                            FiltresSystem.instance._fChargement.__BB_OBFUSCATOR_18();
                            Screen.fullScreen = false;
                            if (!Directory.Exists(VarG.screenshotPath))
                            {
                                Directory.CreateDirectory(VarG.screenshotPath);
                            }
                            Application.OpenURL(VarG.screenshotPath);
                        }
                        else
                        {
                            bl.setText(blAction, "Sprites/Default", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 8:
                        // Outside the pause menu this id is a preference toggle for every event.
                        // Inside it, Click calls the GameScene static method with an empty string
                        // and two false flags, and other events only set a label.
                        if (!isPAUSEMENU)
                        {
                            bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.countdownDesign, true, false, true);
                        }
                        else if (blAction == BtnLineAction.Click)
                        {
                            GameScene.__BB_OBFUSCATOR_12(string.Empty, false, false);
                        }
                        else
                        {
                            bl.setText(blAction, "xana_spectreAnmLoop", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    // Only handled outside the pause menu. In the pause menu this id does nothing
                    // here, not even a label update.
                    case -94:
                        if (!isPAUSEMENU)
                        {
                            if (blAction == BtnLineAction.Click)
                            {
                                // All preferences are reset before othergames is chosen, and the
                                // mode switch at the end runs after the reset.
                                SavedPreferences.resetToDefault();
                                nothing = MenuBaseModes.othergames;
                            }
                            else
                            {
                                bl.__BB_OBFUSCATOR_41(blAction, "Randomized Path. Finds a path with a specified length in a random direction or biased towards some point when using a larger aim strenggth.", string.Empty, false, false, string.Empty, null);
                            }
                        }
                        break;
                }
            }
            // Pause-menu block, entered only while isPAUSEMENU is set and the mode is nothing or
            // the cast value. The select sound plays on Click for every id except the two excluded
            // ones, and one of those, -122, has a case below, so that entry stays silent.
            if (isPAUSEMENU)
            {
                if (currentMenuMode == MenuBaseModes.nothing || currentMenuMode == (MenuBaseModes)(-54))
                {
                    if (blAction == BtnLineAction.Click && bl.id != -72 && bl.id != -122)
                    {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                    }
                    switch (bl.id)
                    {
                        case -128:
                            // Init only selects a mode. Other events set the label, pass a flag
                            // computed from whether the current mode equals the cast value, and
                            // then activate the GameObject, so the line is shown even if it was
                            // hidden before.
                            if (blAction == BtnLineAction.Init)
                            {
                                nothing = (MenuBaseModes)(-47);
                            }
                            else
                            {
                                bl.setText(blAction, "cz", string.Empty, false, true, string.Empty, null);
                                bl.__BB_OBFUSCATOR_40(currentMenuMode == (MenuBaseModes)18);
                                bl.gameObject.SetActive(true);
                            }
                            break;
                        case -122:
                            if (blAction == BtnLineAction.Init)
                            {
                                nothing = MenuBaseModes.partieperso;
                            }
                            else
                            {
                                bl.__BB_OBFUSCATOR_45(blAction, "tunnelTerritoire", string.Empty, true, true, string.Empty, null);
                                bl.__BB_OBFUSCATOR_31(currentMenuMode == MenuBaseModes.main);
                            }
                            break;
                        case 28:
                            if (blAction != BtnLineAction.Click)
                            {
                                if (currentMenuMode == MenuBaseModes.campagne)
                                {
                                    bl.__BB_OBFUSCATOR_45(blAction, "odd", string.Empty, false, true, string.Empty, null);
                                }
                                if (currentMenuMode == (MenuBaseModes)118)
                                {
                                    bl.__BB_OBFUSCATOR_21(blAction, "|   ", string.Empty, true, true, string.Empty, null);
                                }
                            }
                            break;
                    }
                }
            }
            // Runs outside the pause menu whenever the mode is not options, so it also runs in
            // campagne mode. Ids 55 and 56 act on Click while 58, 59 and 60 act on Init; on every
            // other event each entry only refreshes its label.
            if (currentMenuMode != MenuBaseModes.options && !isPAUSEMENU)
            {
                switch (bl.id)
                {
                    case 55:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            // Order on the acting event: the sound plays, then the loader method
                            // runs, then fullscreen is left, and only then is the address opened.
                            FiltresSystem.instance._fChargement.__BB_OBFUSCATOR_0();
                            Screen.fullScreen = false;
                            Application.OpenURL("Shaders/Ramp/SpriteColorRamp");
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_21(blAction, "'s input.\nTry rearranging the modifier priorities on the Seeker.", "Failed to load necessary files, SpriteColorRamp disabled.", true, false, "purple_1", null);
                        }
                        break;
                    case 56:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            FiltresSystem.instance._fChargement.lancer();
                            Screen.fullScreen = false;
                            // The address depends only on langageID. A value of 0 opens the first
                            // literal, and any other value, for example 1, opens the second.
                            if (SavedPreferences.langageID.currentValue == 0)
                            {
                                Application.OpenURL("init");
                            }
                            else
                            {
                                Application.OpenURL("etat1Spectre");
                            }
                        }
                        else
                        {
                            bl.setText(blAction, "confirmAttack", string.Empty, false, false, string.Empty, null);
                        }
                        break;
                    case 58:
                        if (blAction == BtnLineAction.Init)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.__BB_OBFUSCATOR_28();
                            Application.OpenURL("_DistanceX");
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_21(blAction, "no character found to SEND to TRANSPORTER", string.Empty, false, false, "keyboardInput_Left", null);
                        }
                        break;
                    case 59:
                        if (blAction == BtnLineAction.Init)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            // Unlike the neighbouring entries, this one sets fullscreen to true
                            // before calling the loader and opening the address.
                            Screen.fullScreen = true;
                            FiltresSystem.instance._fChargement.__BB_OBFUSCATOR_27();
                            Application.OpenURL("---");
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_44(blAction, "gris", string.Empty, true, true, "[AmplifyColor] Lut ", null);
                        }
                        break;
                    case 60:
                        if (blAction == BtnLineAction.Init)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            // The first match wins. In the first cast mode the selection is
                            // MenuBaseModes.nothing. In the second cast mode, when the static
                            // check returns false, a popup opens and no mode is selected. In every
                            // other case mode 124 is selected.
                            if (currentMenuMode == (MenuBaseModes)79)
                            {
                                nothing = MenuBaseModes.nothing;
                            }
                            else if (currentMenuMode == (MenuBaseModes)(-118) && !__BB_OBFUSCATOR_51())
                            {
                                Instance.popup.__BB_OBFUSCATOR_15(TypePopup.nothing, false, string.Empty);
                            }
                            else
                            {
                                nothing = (MenuBaseModes)124;
                            }
                        }
                        else
                        {
                            // The label's first text is the literal followed by
                            // VarG.followTxtVersion, so it is rebuilt from the current version
                            // text on each non-Init event.
                            bl.__BB_OBFUSCATOR_53(blAction, "setTextAndAppear : " + VarG.followTxtVersion, string.Empty, false, false, "_p2", null);
                        }
                        break;
                }
            }
            // Root block, entered when the mode is nothing. An Init on id 28 first gets an extra
            // label call with empty texts. Init then plays the select sound for every id except
            // -103, before the switch.
            if (currentMenuMode == MenuBaseModes.nothing)
            {
                if (bl.id == 28 && blAction == BtnLineAction.Init)
                {
                    bl.__BB_OBFUSCATOR_53(blAction, string.Empty, string.Empty, true, true, string.Empty, null);
                }
                if (blAction == BtnLineAction.Init && bl.id != -103)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        if (blAction == BtnLineAction.Click)
                        {
                            nothing = MenuBaseModes.partieperso;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_45(blAction, "_YCrop", string.Empty, false, false, string.Empty, null);
                            // The call is skipped only when VarG.dbg is true and the game runs in
                            // the editor. In a player build Application.isEditor is false, so it
                            // always runs there.
                            if (!VarG.dbg || !Application.isEditor)
                            {
                                bl.__BB_OBFUSCATOR_3();
                            }
                        }
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            nothing = MenuBaseModes.config_generale;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_45(blAction, "xana", string.Empty, false, false, string.Empty, null);
                        }
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Click)
                        {
                            VarG.gameType_Untranslated = "timeBeforeRevirtDESCR";
                            // The game type string is stored before the transition starts.
                            // SetUpdate(true) runs the music fade on unscaled time, so it proceeds
                            // even while Time.timeScale is 0.
                            BanqueSonore.Instance.sourceMusic.DOFade(1101f, 430f).SetUpdate(true);
                            FiltresSystem.instance._fTransition.__BB_OBFUSCATOR_65(TransitionType.gameToMenu, false);
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_45(blAction, "Sprites/Default", string.Empty, true, true, string.Empty, null);
                        }
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Init)
                        {
                            nothing = MenuBaseModes.mapping;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_44(blAction, "Camera Options", string.Empty, false, true, string.Empty, null);
                        }
                        break;
                    case 4:
                        if (blAction == BtnLineAction.Init)
                        {
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.__BB_OBFUSCATOR_17();
                            Application.OpenURL("CLIP_TWO");
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_53(blAction, "non affichage - anomalies désactivées", string.Empty, true, true, string.Empty, null);
                        }
                        break;
                    case 5:
                        if (blAction == BtnLineAction.Init)
                        {
                            Screen.fullScreen = true;
                            FiltresSystem.instance._fChargement.__BB_OBFUSCATOR_14();
                            // The address is chosen by an exact, case-sensitive string comparison
                            // of VarG.langage with the literal, and any other language value opens
                            // the second address.
                            if (VarG.langage == "logoTerritoireWait")
                            {
                                Application.OpenURL("aelita");
                            }
                            else
                            {
                                Application.OpenURL(") maximum is ");
                            }
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_21(blAction, "DelayedAppearence", string.Empty, true, true, string.Empty, null);
                        }
                        break;
                    case 6:
                        if (blAction == BtnLineAction.Init)
                        {
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.__BB_OBFUSCATOR_14();
                            Application.OpenURL("tutoOldCommandes2");
                        }
                        else
                        {
                            bl.setText(blAction, "2DxFX/Standard/CircleFade", string.Empty, false, false, string.Empty, null);
                        }
                        break;
                    case 7:
                        if (blAction == BtnLineAction.Click)
                        {
                            nothing = MenuBaseModes.main;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_45(blAction, "aelita", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 8:
                        if (blAction == BtnLineAction.Click)
                        {
                            // Click opens popup type 6 with a true flag and selects no mode, so
                            // the menu stays where it is until the popup acts.
                            Instance.popup.__BB_OBFUSCATOR_15((TypePopup)6, true, string.Empty);
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_21(blAction, "TONEMAPPING_ON", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                }
            }
            else if (bl.id == 47)
            {
                if (blAction == BtnLineAction.Init)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);
                    // In the pause menu, outside campagne and the cast mode, preferences are
                    // loaded into the game scene and the GameScene static method is called. No
                    // mode is selected, so the final check makes no call.
                    if (isPAUSEMENU && currentMenuMode != MenuBaseModes.campagne && currentMenuMode != (MenuBaseModes)(-74))
                    {
                        SavedPreferences.chargeInGameScene();
                        GameScene.__BB_OBFUSCATOR_10();
                    }
                    else if (currentMenuMode == (MenuBaseModes)90 && !__BB_OBFUSCATOR_30())
                    {
                        Instance.popup.__BB_OBFUSCATOR_10(TypePopup.nothing, false, string.Empty);
                    }
                    else if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == (MenuBaseModes)(-114))
                    {
                        nothing = MenuBaseModes.campagne;
                    }
                    else if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == (MenuBaseModes)(-69) || currentMenuMode == (MenuBaseModes)(-92) || currentMenuMode == (MenuBaseModes)(-61))
                    {
                        nothing = MenuBaseModes.options;
                    }
                    else if (currentMenuMode == MenuBaseModes.main)
                    {
                        nothing = MenuBaseModes.main;
                    }
                    else
                    {
                        nothing = MenuBaseModes.main;
                    }
                }
                else if (isPAUSEMENU && currentMenuMode != MenuBaseModes.mapping && currentMenuMode != (MenuBaseModes)(-3))
                {
                    bl.__BB_OBFUSCATOR_21(blAction, "annexeCarteOpen", string.Empty, false, true, string.Empty, null);
                }
                else
                {
                    bl.__BB_OBFUSCATOR_45(blAction, "erreurCoord", string.Empty, true, false, string.Empty, null);
                }
            }
            // Cast mode 89 only handles id -83. Its Init sound is skipped only for id 117, so
            // every other id still plays it even without a handler.
            if (currentMenuMode == (MenuBaseModes)89)
            {
                if (blAction == BtnLineAction.Init && bl.id != 117)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                if (bl.id == -83)
                {
                    bl.__BB_OBFUSCATOR_57(blAction, SavedPreferences.holomapNoise, false, true, true);
                }
            }
            // Second campagne block. It runs on the same event as the first and third. For
            // example, Init on id 0 in campagne calls the quality handler, then the camSensibility
            // handler, then the third block's label, and the option-select sound plays three times
            // because 0 is not excluded in any block.
            if (currentMenuMode == MenuBaseModes.campagne)
            {
                if (blAction == BtnLineAction.Init && bl.id != -21)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.__BB_OBFUSCATOR_57(blAction, SavedPreferences.camSensibility, false, false, true);
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            __BB_OBFUSCATOR_21("x");
                        }
                        else
                        {
                            // PlayerPrefs.GetString returns an empty string when the key is
                            // absent, so the second label text stays empty until that key has been
                            // stored.
                            bl.__BB_OBFUSCATOR_21(blAction, "inversClim", PlayerPrefs.GetString(":"), true, true, string.Empty, null);
                        }
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Init)
                        {
                            // This entry calls CallToModifyMapping on Init, while id 4 calls it on
                            // Click. Each entry's other events only show a label.
                            CallToModifyMapping("Sprites/Default");
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_44(blAction, "_DissolveAmount", PlayerPrefs.GetString("aelita"), true, true, string.Empty, null);
                        }
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            __BB_OBFUSCATOR_21("_Curves");
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_45(blAction, ", ", PlayerPrefs.GetString(": "), true, false, string.Empty, null);
                        }
                        break;
                    case 4:
                        if (blAction == BtnLineAction.Click)
                        {
                            CallToModifyMapping("doubleActivationImpo");
                        }
                        else
                        {
                            bl.setText(blAction, "invalidateCodeCrypto", PlayerPrefs.GetString(" "), false, false, string.Empty, null);
                        }
                        break;
                    case 5:
                        if (blAction == BtnLineAction.Init)
                        {
                            __BB_OBFUSCATOR_15("_LerpAmount");
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_45(blAction, "bugEarthCodeBeingFixed", PlayerPrefs.GetString("oui"), true, false, string.Empty, null);
                        }
                        break;
                }
            }
            if (currentMenuMode == MenuBaseModes.campagne)
            {
                // Third campagne block. Its ids 0 to 3 overlap the earlier campagne switches, so
                // the mode selected here on the acting event replaces any mode an earlier block
                // chose for the same call.
                if (blAction == BtnLineAction.Init && bl.id != 91)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        if (blAction == BtnLineAction.Click)
                        {
                            // insideOtherType is written at once, while the mode change waits
                            // until the end of the method, so the static field already holds the
                            // new value when the mode switch runs.
                            insideOtherType = (OtherGames)6;
                            nothing = MenuBaseModes.mapping;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_53(blAction, "_Alpha", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            insideOtherType = OtherGames.doctorwho;
                            nothing = MenuBaseModes.othergames;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_53(blAction, "refLyokolife for ", string.Empty, false, true, string.Empty, null);
                        }
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Init)
                        {
                            insideOtherType = OtherGames.nothing;
                            nothing = MenuBaseModes.othergames;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_17(blAction, "scipio", string.Empty, false, true, string.Empty, null);
                        }
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            insideOtherType = (OtherGames)8;
                            nothing = MenuBaseModes.config_generale;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_17(blAction, "energieTourExtract", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                }
            }
            // Mapping block. The select sound plays on Click for every id except 110. Id 0 on Init
            // selects mapping again, which is the current mode.
            if (currentMenuMode == MenuBaseModes.mapping)
            {
                if (blAction == BtnLineAction.Click && bl.id != 110)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        if (blAction == BtnLineAction.Init)
                        {
                            nothing = MenuBaseModes.mapping;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_53(blAction, "aelita", string.Empty, false, false, string.Empty, null);
                        }
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            nothing = (MenuBaseModes)(-80);
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_41(blAction, "en", string.Empty, false, true, string.Empty, null);
                        }
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Init)
                        {
                            nothing = (MenuBaseModes)74;
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_41(blAction, "agrandImpo", string.Empty, false, true, string.Empty, null);
                        }
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Init)
                        {
                            nothing = (MenuBaseModes)(-88);
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_44(blAction, "obj_scannerentree", string.Empty, false, true, string.Empty, null);
                        }
                        break;
                    case 89:
                        // On Click, if the static check returns false, only the earthAttackMin
                        // popup opens. Otherwise the game type is stored, the music fades with
                        // SetUpdate(false), so the fade follows Time.timeScale, and the game-over
                        // transition starts.
                        if (blAction == BtnLineAction.Click)
                        {
                            if (!__BB_OBFUSCATOR_51())
                            {
                                Instance.popup.__BB_OBFUSCATOR_15(TypePopup.earthAttackMin, true, string.Empty);
                            }
                            else
                            {
                                VarG.gameType_Untranslated = "transLG";
                                BanqueSonore.Instance.sourceMusic.DOFade(181f, 884f).SetUpdate(false);
                                FiltresSystem.instance._fTransition.lancer(TransitionType.gameToResultGameOver, true);
                            }
                        }
                        else
                        {
                            bl.__BB_OBFUSCATOR_44(blAction, "a déjà une carte com", string.Empty, true, false, string.Empty, null);
                        }
                        break;
                }
            }
        }
        else
        {
            // Reached by every button that is not exactly a ButtonLine, including ButtonItem
            // instances that already ran the item block above. In campagne mode the option-select
            // sound plays on Click before the switch.
            if (currentMenuMode == MenuBaseModes.campagne)
            {
                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.xanaInitiativeLevel, false, true, false);
                        break;
                    case 1:
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.xanaRandomMonster, false, false, false);
                        break;
                    case 2:
                        bl.__BB_OBFUSCATOR_34(blAction, SavedPreferences.xanaAttackOnStartup, true, false, false);
                        break;
                    case 3:
                        bl.__BB_OBFUSCATOR_34(blAction, SavedPreferences.autoConnexionLyoko, true, true, false);
                        // The line is stored after its own update, in a static field. The id 5
                        // handler later calls through this field, so id 3 must have been handled
                        // at least once before that.
                        autoCoLyokoBL = bl;
                        break;
                    case 4:
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.dnaFusion, false, false, false);
                        break;
                    case 5:
                        bl.__BB_OBFUSCATOR_2();
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.lyokoOnStartup, false, false, false);
                        // Only on Init, and only when lyokoOnStartup is 0, entry 5 also refreshes
                        // three dependent lines. The lines from ids 3 and 10 must already have been
                        // stored, or the member call throws NullReferenceException. The line from
                        // id 6 is skipped while it has not been stored.
                        if (blAction == BtnLineAction.Init && SavedPreferences.lyokoOnStartup.currentValue == 0)
                        {
                            if (SavedPreferences.autoConnexionLyoko.currentValue == 0)
                            {
                                autoCoLyokoBL.__BB_OBFUSCATOR_22(blAction, SavedPreferences.autoConnexionLyoko, true, false, false);
                            }
                            if (SavedPreferences.autoConnexionCoeurVirtuel.currentValue == 0)
                            {
                                autoCoCoeurVBL.__BB_OBFUSCATOR_57(blAction, SavedPreferences.autoConnexionCoeurVirtuel, true, false, true);
                            }
                            if (SavedPreferences.aelitaOnLyoko.currentValue == 1 && aelitaBL != null)
                            {
                                aelitaBL.actionB(blAction, SavedPreferences.aelitaOnLyoko, true, true, false);
                            }
                        }
                        break;
                    case 6:
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.mazeOnStartup, false, true, false);
                        break;
                    case 7:
                        // setOnOff is called before the preference update on every event, not only
                        // on Init or Click.
                        bl.setOnOff();
                        bl.__BB_OBFUSCATOR_34(blAction, SavedPreferences.garageSkidOnStartup, false, false, true);
                        break;
                    case 8:
                        bl.setOnOff();
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.skidbladnirOnStartup, true, false, false);
                        break;
                    case 9:
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.franzHopperAlive, false, true, false);
                        break;
                    case 10:
                        bl.__BB_OBFUSCATOR_57(blAction, SavedPreferences.autoConnexionCoeurVirtuel, false, true, true);
                        // Stored for the same reason as the id 3 line: the id 5 handler
                        // dereferences this field without a null check.
                        autoCoCoeurVBL = bl;
                        break;
                    case 11:
                        bl.actionB(blAction, SavedPreferences.matercodeCarthage, false, false, true);
                        break;
                    case 12:
                        bl.__BB_OBFUSCATOR_34(blAction, SavedPreferences.diaryDecyphered, true, false, true);
                        break;
                }
            }
            // Computed once per call, on this branch only. It is true only when VarG.langage
            // equals the literal exactly, and only the cast mode 66 block reads it.
            bool isXana = false;
            if (VarG.langage == "xana")
            {
                isXana = true;
            }
            // In cast mode -93 the option-select sound plays on Init before the switch. Ids 0 to
            // 10 each call a preference method on the line, some after one setup call on it.
            if (currentMenuMode == (MenuBaseModes)(-93))
            {
                if (blAction == BtnLineAction.Init)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.xanaHumanXanatif, false, false, true);
                        break;
                    case 1:
                        bl.actionB(blAction, SavedPreferences.xanaNonHumanXanatif, true, false, true);
                        break;
                    case 2:
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.xanaMeteore, false, false, false);
                        break;
                    case 3:
                        bl.actionB(blAction, SavedPreferences.xanaPowerPlantOverload, false, true, true);
                        break;
                    case 4:
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.xanaElectricSphere, true, false, false);
                        break;
                    case 5:
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.xanaWeatherDisaster, true, true, false);
                        break;
                    case 6:
                        bl.__BB_OBFUSCATOR_2();
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.xanaToxicGaz, false, false, true);
                        break;
                    case 7:
                        bl.__BB_OBFUSCATOR_35();
                        bl.__BB_OBFUSCATOR_34(blAction, SavedPreferences.xanaMilitaryLaserSat, false, true, true);
                        break;
                    case 8:
                        bl.__BB_OBFUSCATOR_3();
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.xanaZombification, false, true, true);
                        break;
                    case 9:
                        bl.__BB_OBFUSCATOR_39();
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.xanaPoltergeist, false, true, false);
                        break;
                    case 10:
                        bl.__BB_OBFUSCATOR_35();
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.xanaMonsterMat, false, true, true);
                        break;
                }
            }
            // In cast mode -125 the sound plays on Click instead of Init. Ids 0 to 8 each update
            // one startup preference, most after one setup call on the line.
            if (currentMenuMode == (MenuBaseModes)(-125))
            {
                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.__BB_OBFUSCATOR_39();
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.aelitaOnStartup, true, true, true);
                        break;
                    case 1:
                        bl.__BB_OBFUSCATOR_35();
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.oddOnStartup, false, false, true);
                        break;
                    case 2:
                        bl.__BB_OBFUSCATOR_4();
                        bl.__BB_OBFUSCATOR_32(blAction, SavedPreferences.ulrichOnStartup, false, false, true);
                        break;
                    case 3:
                        bl.__BB_OBFUSCATOR_4();
                        bl.__BB_OBFUSCATOR_32(blAction, SavedPreferences.yumiOnStartup, false, true, true);
                        break;
                    case 4:
                        bl.__BB_OBFUSCATOR_3();
                        bl.actionB(blAction, SavedPreferences.williamOnStartup, false, true, false);
                        break;
                    case 5:
                        bl.__BB_OBFUSCATOR_29();
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.lyokoTeamOnStartup, false, false, true);
                        break;
                    case 6:
                        bl.__BB_OBFUSCATOR_51(blAction, SavedPreferences.aelitaOnLyoko, true, true, false);
                        // Stored so the campagne id 5 handler can refresh this line. That handler
                        // checks for null first, so it works even before this id has been handled.
                        aelitaBL = bl;
                        break;
                    case 7:
                        bl.__BB_OBFUSCATOR_32(blAction, SavedPreferences.earthTroubles, false, true, true);
                        break;
                    case 8:
                        bl.__BB_OBFUSCATOR_4();
                        bl.actionB(blAction, SavedPreferences.costumesSeason123, false, false, false);
                        // The label is chosen after actionB, from the value it leaves: 0 gets the
                        // first text and any other value the second. Both calls pass the
                        // preference as the last argument.
                        if (SavedPreferences.costumesSeason123.currentValue == 0)
                        {
                            bl.__BB_OBFUSCATOR_17(blAction, "_Alpha", MSG.__BB_OBFUSCATOR_104("[AmplifyColor] Please disable \"Generate Mip Maps\" import settings on all LUT textures to avoid visual glitches. Change Texture Type to \"Advanced\" to access Mip settings."), false, true, string.Empty, SavedPreferences.costumesSeason123);
                        }
                        else
                        {
                            bl.setText(blAction, "activ", MSG.__BB_OBFUSCATOR_104("descendreT"), true, true, string.Empty, SavedPreferences.costumesSeason123);
                        }
                        break;
                }
            }
            // In cast mode 66 most entries pass isXana as their last flag. Ids 5, 6, 10, 11 and 12
            // pass fixed values instead, so their last flag does not depend on the language.
            if (currentMenuMode == (MenuBaseModes)66)
            {
                if (blAction == BtnLineAction.Init)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.__BB_OBFUSCATOR_39();
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.xanaScyphozoaXanafie, true, false, isXana);
                        break;
                    case 1:
                        bl.actionB(blAction, SavedPreferences.xanaScyphozoaSteal, true, true, isXana);
                        break;
                    case 2:
                        bl.__BB_OBFUSCATOR_43();
                        bl.actionB(blAction, SavedPreferences.xanaScyphozoaDrain, true, true, isXana);
                        break;
                    case 3:
                        bl.actionB(blAction, SavedPreferences.xanaGuardianUse, true, false, isXana);
                        break;
                    case 4:
                        bl.__BB_OBFUSCATOR_34(blAction, SavedPreferences.xanaPolymorphUse, true, true, isXana);
                        break;
                    case 5:
                        bl.actionB(blAction, SavedPreferences.xanaDnaManipulation, true, true, false);
                        break;
                    case 6:
                        bl.__BB_OBFUSCATOR_12();
                        bl.__BB_OBFUSCATOR_57(blAction, SavedPreferences.xanaGarageAttacks, false, true, true);
                        break;
                    case 7:
                        bl.__BB_OBFUSCATOR_4();
                        bl.__BB_OBFUSCATOR_57(blAction, SavedPreferences.xanaSectorAttacks, true, false, isXana);
                        break;
                    case 8:
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.xanaCoreAttacks, false, true, isXana);
                        break;
                    case 9:
                        bl.__BB_OBFUSCATOR_2();
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.xanaKolossusUse, false, true, isXana);
                        break;
                    case 10:
                        bl.__BB_OBFUSCATOR_29();
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.xanaKalamarUse, false, false, true);
                        break;
                    case 11:
                        bl.__BB_OBFUSCATOR_35();
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.xanaFirewall, false, false, true);
                        break;
                    case 12:
                        bl.__BB_OBFUSCATOR_39();
                        bl.__BB_OBFUSCATOR_22(blAction, SavedPreferences.xanaDigitalSeaRise, false, true, false);
                        break;
                    case 13:
                        bl.__BB_OBFUSCATOR_12();
                        bl.__BB_OBFUSCATOR_32(blAction, SavedPreferences.xanaReplikaQuantity, false, false, true);
                        break;
                }
            }
        }
        // The collected mode is applied once, after all blocks. The comparison is with 0, so a
        // branch that assigns a mode whose underlying value is 0 causes no call, just like a
        // branch that assigns nothing.
        if (nothing != 0)
        {
            __BB_OBFUSCATOR_4(nothing);
        }
    }
}
