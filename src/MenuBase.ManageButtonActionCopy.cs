/*
 * Routes each menu button event to the handling that fits the button's exact type, the static
 * currentMenuMode and the isPAUSEMENU flag, then changes menu mode at most once at the end. Button
 * items run their own action handler and report clicks by id. Button lines are matched by id
 * inside blocks keyed on the current mode, and the same id means a different row in each mode.
 * Most rows do one of four things: bind a SavedPreferences entry to the row, relabel it, open an
 * external target, or store a next mode in tempSetMode. The stored mode goes to SetNextMode only
 * after every block has run, so a later block's choice replaces an earlier one.
 */
using System;
using UnityEngine;
using System.Security.Cryptography;
using DG.Tweening;
using UnityEngine.UI;
using System.IO;
using UnityEngine.SceneManagement;

/// <summary>
/// The base class for all menus, subclasses the MonoBehaviour
/// </summary>
public partial class MenuBase : MonoBehaviour
{

    #region -- Tracing --

    /// <summary>
    /// Takes the button and what happened to it as a BtnLineAction (Init, Click or another value),
    /// and returns nothing. It reads the shared static state currentMenuMode and isPAUSEMENU. It
    /// may write insideOtherType, the cached row fields autoCoLyokoBL, autoCoCoeurVBL and aelitaBL,
    /// VarG fields and SavedPreferences values. The visible result is sounds, label updates on bl,
    /// external opens and at most one SetNextMode call.
    /// </summary>
    public static void ManageButtonAction(MenuButton bl, BtnLineAction blAction)
    {
        // Holds the mode chosen while the blocks below run. Because SetNextMode is deferred to the
        // last line, the mode checks below are not affected by the mode this event is choosing.
        MenuBaseModes tempSetMode = MenuBaseModes.nothing;

        // The exact-type comparison means a subclass of ButtonItem does not match here. The next
        // test is also exact, and its else branch catches every other type, so a ButtonItem also
        // runs that else branch further down after this block.
        if (bl.GetType() == typeof(ButtonItem))
        {
            ButtonItem Btn = bl as ButtonItem;

            // The item handles every action itself first. The id-based BtnClik call below is an
            // extra step made just for clicks.
            Btn.handleAction(blAction);

            if (blAction == BtnLineAction.Click)
            {
                // Only the item's id is passed, so what BtnClik does depends on the id alone, not
                // on the item object.
                BtnClik(Btn.id);
            }
        }

        // Within this branch the mode blocks are separate if statements, not an else-if chain.
        // When two blocks test the same mode (nothing and main each appear twice), one event runs
        // both switches for the same id. For example, with mode nothing and id 3 on Click, the
        // window-mode row runs first and then the later nothing block sets tempSetMode to newGame.
        if (bl.GetType() == typeof(ButtonLine))
        {
            // Settings rows handled while the mode is nothing; the second nothing block further
            // down reuses ids 0 to 3 for other rows.
            if (currentMenuMode == MenuBaseModes.nothing)
            {
                // Plays the option-select sound on Init for every id except -5 and 28. The second
                // nothing block plays sonMenuBtnSelect on Init for ids other than -6, so an Init
                // for any id other than -5, 28 and -6 plays both sounds.
                if (blAction == BtnLineAction.Init && bl.id != -5 && bl.id != 28) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);

                switch (bl.id)
                {

                    // OPTIONS - Graphismes, controle, audio, langage
                    case 0: //qualité
                        {
                            // actionList runs first, so any change it makes to the quality
                            // preference is already in currentValue when the click branch below
                            // reads it.
                            bl.actionList(blAction, SavedPreferences.quality, false, true, true);
                            // Only a click pushes the level to Unity's QualitySettings; Init and
                            // other actions leave the engine setting as it is.
                            if (blAction == BtnLineAction.Click) QualitySettings.SetQualityLevel(SavedPreferences.quality.currentValue);
                            break;
                        }
                    case 1: //flou de mouvement
                        {
                            bl.actionSlider(blAction, SavedPreferences.motionBlur, false, false, true);
                            // Runs for every action, not only clicks, and only when the active
                            // scene's name equals the literal. In any other scene this line does
                            // not touch GameScene.Instance.
                            if (SceneManager.GetActiveScene().name == "Switch to Normal") GameScene.Instance.GetComponent<OptimizationManager>().applySettings();
                            break;
                        }

                    case 2: //sous titres
                        {
                            bl.actionToggle(blAction, SavedPreferences.subtitles, false, true, false);
                            break;
                        }

                    case 3: // mode fenetré/écran
                        {
                            // A click flips the window state. From full screen it goes windowed
                            // and sets a title. Otherwise it sets a label and calls
                            // Screen.SetResolution with fullscreen true. Any other action just
                            // picks the caption or the text from the current Screen.fullScreen, so
                            // the label follows whatever state the last click left.
                            if (blAction == BtnLineAction.Click)
                            {
                                if (Screen.fullScreen)
                                {
                                    Screen.fullScreen = false;
                                    bl.setTitle(blAction, "Sprite/SpriteColorRamp", MSG.getText("0.0"), true, false, string.Empty, null);
                                }
                                else
                                {
                                    bl.setLabel(blAction, "virt", MSG.getLabel("CombatScenePrefab"), false, true, string.Empty, null);
                                    Screen.SetResolution(-156, 169, true);
                                }
                            }
                            else
                            {
                                if (Screen.fullScreen)
                                {
                                    bl.setCaption(blAction, "stopInterface", MSG.getPhrase("hopper non détruit parce qu'il est trop fort"), true, true, string.Empty, null);
                                }
                                else
                                {
                                    bl.setText(blAction, "_Color1", MSG.getWord("_UVScroll"), true, true, string.Empty, null);
                                }
                            }
                            break;
                        }
                    case 4: //OPTIONS DE GAME
                        {
                            // A click picks config_generale; every other action only sets the row
                            // header.
                            if (blAction == BtnLineAction.Click)
                            {
                                tempSetMode = MenuBaseModes.config_generale;
                            }
                            else
                            {
                                bl.setHeader(blAction, "_MainTex2", string.Empty, false, false, string.Empty, null);
                            }
                            break;
                        }
                    case 5: //CRÉDITS
                        {
                            // Unlike the row above, this row picks the credits mode on Init; every
                            // other action relabels the row.
                            if (blAction == BtnLineAction.Init)
                            {
                                tempSetMode = MenuBaseModes.credits;
                            }
                            else
                            {
                                bl.setLabel(blAction, "sps_cryptoNumbers_s0", string.Empty, false, true, string.Empty, null);
                            }
                            break;
                        }

                    case 6: //difficulté
                        {
                            // actionList runs before the three-way label choice, so the text
                            // matches the value after this action. A value of 0 gives one caption,
                            // 1 gives a header, and any other value, such as 2, gives the third
                            // caption.
                            bl.actionList(blAction, SavedPreferences.difficultyLevel, true, true, false);
                            if (SavedPreferences.difficultyLevel.currentValue == 0) bl.setCaption(blAction, "mission_resultats", MSG.getTerm("TowerInterface_Appear"), false, true, string.Empty, null);
                            else if (SavedPreferences.difficultyLevel.currentValue == 1) bl.setHeader(blAction, "_Distortion", MSG.getWord("obj_"), false, false, string.Empty, null);
                            else bl.setCaption(blAction, "cat", MSG.getTerm("no towerID found"), true, true, string.Empty, null);
                            break;
                        }

                    case 7: //SCREEN SHOTS
                        {
                            if (blAction == BtnLineAction.Click)
                            {
                                // On click the row opens the loading filter, leaves full screen,
                                // makes sure the screenshot folder exists, and then asks the
                                // system to open it. Directory.CreateDirectory also creates
                                // missing parent folders, so OpenURL gets an existing path even
                                // before any screenshot was taken.
                                FiltresSystem.instance._fChargement.open();
                                Screen.fullScreen = false;
                                if (!Directory.Exists(VarG.screenshotPath)) Directory.CreateDirectory(VarG.screenshotPath);
                                Application.OpenURL(VarG.screenshotPath);
                            }
                            else
                            {
                                bl.setTitle(blAction, "Too many perturbations aborting : ", string.Empty, true, true, string.Empty, null);
                            }
                            break;
                        }

                    case 8: //COUNTDOWN
                        {
                            // Id 8 is a different row depending on isPAUSEMENU. Outside the pause
                            // menu it binds the countdownDesign preference. Inside the pause menu
                            // a click ends the game through GameScene.gameOver with empty text and
                            // both flags false, and other actions set a title.
                            if (!isPAUSEMENU)
                            {
                                bl.actionToggle(blAction, SavedPreferences.countdownDesign, false, false, false);
                            }
                            else
                            {
                                if (blAction == BtnLineAction.Click)
                                {
                                    GameScene.gameOver(string.Empty, false, false);
                                }
                                else
                                {
                                    bl.setTitle(blAction, "_Threshold", string.Empty, true, true, string.Empty, null);
                                }
                            }
                            break;
                        }
                    case -63: //RESET
                        {
                            // Handled only outside the pause menu; in the pause menu this id does
                            // nothing in this block.
                            if (!isPAUSEMENU)
                            {
                                if (blAction == BtnLineAction.Click)
                                {
                                    // The reset happens on Click, before tempSetMode switches to
                                    // mapping. The next screen is therefore built from the default
                                    // values.
                                    SavedPreferences.resetToDefault();
                                    tempSetMode = MenuBaseModes.mapping;
                                }
                                else
                                {
                                    bl.setTitle(blAction, "\nSearch Iterations ", string.Empty, false, true, string.Empty, null);
                                }
                            }
                            break;
                        }
                }
            }

            // Pause-menu rows, handled while the mode is mapping or inventory. This check runs
            // after the nothing block, whatever that block did.
            if (isPAUSEMENU)
            {
                if (currentMenuMode == MenuBaseModes.mapping || currentMenuMode == MenuBaseModes.inventory)
                {
                    // Plays the select sound on Init for ids other than -102 and -39.
                    if (blAction == BtnLineAction.Init && bl.id != -102 && bl.id != -39) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);


                    switch (bl.id)
                    {
                        case 25: //éditeur LyokoVN
                            {
                                // Init picks lyokovnEditor. Other actions set the title, set the
                                // underline from whether the mode is lyokovn, and force the row's
                                // GameObject active.
                                if (blAction == BtnLineAction.Init)
                                {
                                    tempSetMode = MenuBaseModes.lyokovnEditor;
                                }
                                else
                                {
                                    bl.setTitle(blAction, "LyokoVN Editor", string.Empty, false, true, string.Empty, null);
                                    bl.SetUnderline(currentMenuMode == MenuBaseModes.lyokovn);
                                    bl.gameObject.SetActive(true);
                                }
                                break;
                            }
                        case 125: //Go to campaing
                            {
                                // A click picks campagne. Other actions relabel the row and set
                                // its selected state from whether the mode is nothing.
                                if (blAction == BtnLineAction.Click)
                                {
                                    tempSetMode = MenuBaseModes.campagne;
                                }
                                else
                                {
                                    bl.setLabel(blAction, "ExitCarthageElevator", string.Empty, true, true, string.Empty, null);
                                    bl.setSelected(currentMenuMode == MenuBaseModes.nothing);
                                }

                                break;
                            }
                        case -98: //other games
                            {
                                // This row ignores Init. For other actions it relabels with
                                // setEntry or setLabel, depending on which of two modes is
                                // current.
                                if (blAction != BtnLineAction.Init)
                                {
                                    if (currentMenuMode == MenuBaseModes.othergames)
                                    {
                                        bl.setEntry(blAction, "\n\n============================\n\t\tTotal runtime: ", string.Empty, false, true, string.Empty, null);
                                    }
                                    if (currentMenuMode == MenuBaseModes.lyokoconquerors)
                                    {
                                        bl.setLabel(blAction, "attaque garage empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko", string.Empty, true, false, string.Empty, null);
                                    }
                                }
                                break;

                            }
                    }
                }
            }

            // External-target rows, handled in any mode except options and only outside the pause
            // menu. Each case plays its own sound, because this block has no shared sound line.
            if (currentMenuMode != MenuBaseModes.options && !isPAUSEMENU)
            {

                switch (bl.id)
                {

                    case -84: //cathedrale
                        {
                            // On Init the row plays the sound, opens the loading filter in fast
                            // mode, turns full screen on, and then calls OpenURL with the literal.
                            // Other actions relabel the row.
                            if (blAction == BtnLineAction.Init)
                            {
                                BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                                FiltresSystem.instance._fChargement.openFast();
                                Screen.fullScreen = true;
                                Application.OpenURL("confirmation, y'a pas de monstres dispo pour harceler");
                            }
                            else
                            {
                                bl.setLabel(blAction, "Some graphs are not consistent in their GetNodes calls, sequential calls give different results.", "Path Completed : ", true, false, "rampant_franz", null);
                            }

                            break;
                        }

                    case -83: //twit
                        {
                            // Follows the same pattern as the row above, but it leaves full screen
                            // and picks the OpenURL target from langageID.currentValue: 1 gives
                            // the first literal, and any other value gives the second.
                            if (blAction == BtnLineAction.Init)
                            {
                                BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                                FiltresSystem.instance._fChargement.open();
                                Screen.fullScreen = false;
                                // FRENCH ONLY
                                if (SavedPreferences.langageID.currentValue == 1) Application.OpenURL("infront");
                                else Application.OpenURL(" ");
                            }
                            else
                            {
                                bl.setLabel(blAction, "lyoko", string.Empty, true, false, string.Empty, null);
                            }

                            break;
                        }
                    case -81: //site officiel
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                // Turns full screen on and starts the slow loading filter before
                                // opening the target.
                                BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                                Screen.fullScreen = true;
                                FiltresSystem.instance._fChargement.openSlow();
                                Application.OpenURL("obj_bridge");
                            }
                            else
                            {
                                bl.setCaption(blAction, "obj_Canteen", string.Empty, false, false, "0.0 MB", null);
                            }

                            break;
                        }

                    case -80: //groupes facebook
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                // Leaves full screen and opens the loading filter before opening
                                // the target.
                                BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                                Screen.fullScreen = false;
                                FiltresSystem.instance._fChargement.open();
                                Application.OpenURL("indispo");
                            }
                            else
                            {
                                bl.setTitle(blAction, "graph", string.Empty, false, false, "wantedResolutionY", null);
                            }

                            break;
                        }
                    case -79:
                        {
                            // On click the target depends on the mode. From config_xanaEarth it
                            // picks nothing. From config_earthAttacks it requires
                            // isMinimumEarthAttack(); when that is false it shows the
                            // earthAttackMin popup and keeps the mode. From any other mode it
                            // picks inventory. For example, config_earthAttacks with the check
                            // true goes to inventory.
                            if (blAction == BtnLineAction.Click)
                            {
                                BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                                if (currentMenuMode == MenuBaseModes.config_xanaEarth) tempSetMode = MenuBaseModes.nothing;
                                else if (currentMenuMode == MenuBaseModes.config_earthAttacks && !isMinimumEarthAttack())
                                {
                                    Instance.popup.show(TypePopup.earthAttackMin, false, string.Empty);
                                }
                                else tempSetMode = MenuBaseModes.inventory;
                            }
                            else
                            {
                                // The link text is the literal followed by VarG.followTxtVersion,
                                // so the row shows that field's value at the moment it is
                                // refreshed.
                                bl.setLink(blAction, "activation " + VarG.followTxtVersion, string.Empty, false, false, "_HistoryTex", null);
                            }

                            break;
                        }
                }
            }


            // menu principal
            if (currentMenuMode == MenuBaseModes.main)
            {
                //retour au maind 
                if (bl.id == -24 && blAction == BtnLineAction.Click) bl.setCaption(blAction, string.Empty, string.Empty, false, false, string.Empty, null);

                // In the main mode this shared sound plays on Click rather than Init, for every id
                // except -14. The second main block below adds the option sound on Init.
                if (blAction == BtnLineAction.Click && bl.id != -14) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);

                // Main rows. The second main block further down reuses ids 0 to 5 for other rows,
                // so both switches run for those ids.
                switch (bl.id)
                {

                    //AUTRES JEUX
                    case 0:
                        {
                            if (blAction == BtnLineAction.Click) tempSetMode = MenuBaseModes.othergames;
                            else
                            {
                                bl.setEntry(blAction, "transpImpoSurface", string.Empty, true, false, string.Empty, null);
                                // refreshState is skipped only when VarG.dbg is true and the app
                                // runs in the editor. For example, with dbg true in a built
                                // player, !dbg is false but !isEditor is true, so refreshState
                                // runs.
                                if (!VarG.dbg || !Application.isEditor) bl.refreshState();
                            }
                            break;
                        }
                    //PARAMETRES
                    case 1:
                        {
                            if (blAction == BtnLineAction.Click) tempSetMode = MenuBaseModes.mapping;
                            else
                            {
                                bl.setLabel(blAction, "vSyncToggle", string.Empty, false, true, string.Empty, null);
                            }

                            break;
                        }
                    //CREDITS
                    case 2:
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                // On Init the row stores a value in VarG.gameType_Untranslated,
                                // starts a DOTween fade on the music source, and launches a
                                // transition of type nothing. No tempSetMode is set, so this row
                                // causes no SetNextMode call.
                                VarG.gameType_Untranslated = "Could not terminate pathfinding thread[";
                                // SetUpdate(false) keeps this tween on the normal update, which
                                // follows Time.timeScale. The game-launch row further down passes
                                // true, so that fade runs independently of timeScale.
                                BanqueSonore.Instance.sourceMusic.DOFade(1232f, 439f).SetUpdate(false);
                                FiltresSystem.instance._fTransition.launch(TransitionType.nothing, false);
                            }
                            else
                            {
                                bl.setLabel(blAction, "razALL", string.Empty, false, true, string.Empty, null);
                            }

                            break;
                        }
                    case 3:
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                tempSetMode = MenuBaseModes.config_generale;
                            }
                            else
                            {
                                bl.setText(blAction, "Earth", string.Empty, false, true, string.Empty, null);
                            }

                            break;
                        }
                    //BUG Report
                    case 4:
                        {
                            if (blAction == BtnLineAction.Click)
                            {

                                // A click turns full screen on, starts the loading filter through
                                // lancer, and then opens the given target.
                                Screen.fullScreen = true;
                                FiltresSystem.instance._fChargement.lancer();

                                Application.OpenURL("upVcalibrage");
                            }
                            else
                            {
                                bl.setText(blAction, "attaque coeur empêchée: pas assez de chances: ", string.Empty, true, true, string.Empty, null);
                            }

                            break;
                        }
                    //SITE OFFICIEL
                    case 5:
                        {
                            if (blAction == BtnLineAction.Init)
                            {

                                Screen.fullScreen = true;
                                FiltresSystem.instance._fChargement.openLong();

                                // Picks the OpenURL target by comparing VarG.langage with a
                                // literal; any other language gets the second literal.
                                if (VarG.langage == "_S") Application.OpenURL(".");
                                else Application.OpenURL(" ");
                            }
                            else
                            {
                                bl.setTitle(blAction, "_OffsetX", string.Empty, false, false, string.Empty, null);
                            }

                            break;
                        }

                    //QUITTER
                    case 6:
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                // Init turns full screen on, starts openFinal on the loading
                                // filter, and calls OpenURL. This row does not pick a mode.
                                Screen.fullScreen = true;
                                FiltresSystem.instance._fChargement.openFinal();
                                Application.OpenURL("System.Boolean");
                            }
                            else
                            {
                                bl.setHeader(blAction, "\nPath Number ", string.Empty, true, false, string.Empty, null);
                            }

                            break;
                        }


                    //TUTORIAL
                    case 7:
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                // Init picks mapping, the same mode that the id 1 row above picks
                                // on Click.
                                tempSetMode = MenuBaseModes.mapping;
                            }
                            else
                            {
                                bl.setHeader(blAction, "Worker ", string.Empty, true, false, string.Empty, null);
                            }

                            break;
                        }

                    // DEBUG
                    case 8:
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                // Init opens the debug popup through Appear instead of show. No
                                // mode change follows.
                                Instance.popup.Appear(TypePopup.debug, false, string.Empty);
                            }
                            else
                            {
                                bl.setCaption(blAction, "fillToile", string.Empty, true, true, string.Empty, null);
                            }
                            break;
                        }
                }
            }
            else if (bl.id == -117)
            {
                //RETOUR
                if (blAction == BtnLineAction.Click)
                {
                    // Reached only when the mode is not main and the id is -117. The return sound
                    // plays on click before the else-if chain. The chain stops at its first true
                    // test, so the order of the tests decides the target.
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);

                    // Paused and outside options and savePreviewLVl2, the row loads preferences
                    // into the game scene first and then disables the pause, without choosing a
                    // mode. For example, paused in options with valid options matches none of the
                    // tests and ends in main.
                    if (isPAUSEMENU && currentMenuMode != MenuBaseModes.options && currentMenuMode != MenuBaseModes.savePreviewLVl2)
                    {
                        SavedPreferences.chargeInGameScene();
                        GameScene.disablePause();
                    }
                    else if (currentMenuMode == MenuBaseModes.options && !isOptionsValid()) Instance.popup.showConfirm(TypePopup.nothing, true, string.Empty);
                    else if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.config_audio)
                    {
                        // Reaching this line requires that the pause test above failed, and that
                        // options is either not the current mode or has valid options. General and
                        // audio configuration go back to nothing.
                        tempSetMode = MenuBaseModes.nothing;
                    }
                    else if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.config_generale_resolution || currentMenuMode == MenuBaseModes.xanafie_compendium || currentMenuMode == MenuBaseModes.xanafie_continue) tempSetMode = MenuBaseModes.campagne;
                    else if (currentMenuMode == MenuBaseModes.othergames) tempSetMode = MenuBaseModes.main;
                    else tempSetMode = MenuBaseModes.main;
                }
                else
                {
                    // Non-click actions choose between the two label forms with the pause flag,
                    // except that insideOther and o3dsMode get the entry form even while paused.
                    if (isPAUSEMENU && currentMenuMode != MenuBaseModes.insideOther && currentMenuMode != MenuBaseModes.o3dsMode)
                    {
                        bl.setTitle(blAction, "phoneGuideCardIdle", string.Empty, true, true, string.Empty, null);
                    }
                    else
                    {
                        bl.setEntry(blAction, "territoire", string.Empty, true, false, string.Empty, null);
                    }
                }
            }

            //config visuelle
            if (currentMenuMode == MenuBaseModes.config_visual)
            {
                // Plays the option sound on Click for every id except -25.
                if (blAction == BtnLineAction.Click && bl.id != -25) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);

                switch (bl.id)
                {

                    // bruit holomap
                    case 7:
                        {
                            bl.actionToggle(blAction, SavedPreferences.holomapNoise, false, true, true);
                            break;
                        }
                }
            }

            if (currentMenuMode == MenuBaseModes.main)
            {
                // Second main block: plays the option sound on Init for ids other than -35, on top
                // of the click sound from the first main block.
                if (blAction == BtnLineAction.Init && bl.id != -35) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);

                switch (bl.id)
                {

                    //sensitivité souris
                    case 0:
                        {
                            // Id 0 is also the othergames row of the first main block. A click
                            // therefore binds camSensibility through actionB here and has already
                            // set tempSetMode to othergames earlier in this call.
                            bl.actionB(blAction, SavedPreferences.camSensibility, false, true, false);
                            break;
                        }

                    // DIRECTORY
                    case 1:
                        {
                            // A click opens a path. Other actions show the string stored in
                            // PlayerPrefs under the given key as the row's second text.
                            if (blAction == BtnLineAction.Click) openPath("couldn't be found!");
                            else bl.setTitle(blAction, "com", PlayerPrefs.GetString("_Alpha"), false, true, string.Empty, null);
                            break;
                        }


                    // PHYSX
                    case 2:
                        {
                            // This row opens its file on Click, while cases 3 and 4 below open
                            // theirs on Init.
                            if (blAction == BtnLineAction.Click) openFile("indispo");
                            else bl.setLabel(blAction, "Hidden/StylizedFog", PlayerPrefs.GetString("http://www.codelyoko.fr/ifscl/faq.cl"), true, true, string.Empty, null);
                            break;
                        }

                    // UDATE LOGS
                    case 3:
                        {
                            if (blAction == BtnLineAction.Init) openFile("autoDiary");
                            else bl.setLabel(blAction, "_OffsetX", PlayerPrefs.GetString("Less than 2 vertices in an obstacle"), false, false, string.Empty, null);
                            break;
                        }

                    // Statistics
                    case 4:
                        {
                            if (blAction == BtnLineAction.Init) openFile("resultats");
                            else bl.setLink(blAction, "NULL", PlayerPrefs.GetString("http://docs.google.com/document/d/1NeflsQZ1i7OnFW1hhSW37zde82VWrXHXrj6hySu7isY/"), false, true, string.Empty, null);
                            break;
                        }

                    // DEFINIJIONS
                    case 5:
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                // Init opens a path. Other actions show a PlayerPrefs string read
                                // under the same literal that is passed as the link's first text.
                                openPath("_Alpha");
                            }
                            else
                            {
                                bl.setLink(blAction, "Complete", PlayerPrefs.GetString("Complete"), true, false, string.Empty, null);
                            }
                            break;
                        }
                }
            }

            // mapping
            if (currentMenuMode == MenuBaseModes.mapping)
            {
                // Mapping rows, handled both in and out of the pause menu; the pause block above
                // also reacts while the mode is mapping. Plays the option sound on Init for ids
                // other than 77.
                if (blAction == BtnLineAction.Init && bl.id != 77) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);

                switch (bl.id)
                {

                    // USER FOLDER
                    case 0:
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                // insideOtherType is set in the same step as tempSetMode and is a
                                // shared static, so its value is already in place when SetNextMode
                                // runs at the end of this call.
                                insideOtherType = OtherGames.userFolder;
                                tempSetMode = MenuBaseModes.mapping;
                            }
                            else
                            {
                                bl.setText(blAction, " (", string.Empty, false, true, string.Empty, null);
                            }
                            break;
                        }

                    //MEMO
                    case 1:
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                // Follows the same pattern with the doctorwho entry, and picks
                                // config_generale.
                                insideOtherType = OtherGames.doctorwho;
                                tempSetMode = MenuBaseModes.config_generale;

                            }
                            else
                            {
                                bl.setCaption(blAction, "empecheXana", string.Empty, false, false, string.Empty, null);
                            }
                            break;
                        }

                    //KREDITS
                    case 2:
                        {
                            if (blAction == BtnLineAction.Click)
                            {
                                // Resets insideOtherType to nothing before picking insideOther.
                                insideOtherType = OtherGames.nothing;
                                tempSetMode = MenuBaseModes.insideOther;
                            }
                            else
                            {
                                bl.setText(blAction, "CoroutineAnimDisparition", string.Empty, false, true, string.Empty, null);
                            }

                            break;
                        }

                    //SETTINGS
                    case 3:
                        {
                            if (blAction == BtnLineAction.Click)
                            {
                                // Pairs the settingsPersistance entry with the options mode.
                                insideOtherType = OtherGames.settingsPersistance;
                                tempSetMode = MenuBaseModes.options;
                            }
                            else
                            {
                                bl.setLink(blAction, "U", string.Empty, true, false, string.Empty, null);
                            }

                            break;
                        }
                }
            }

            if (currentMenuMode == MenuBaseModes.nothing)
            {
                // Second nothing block: plays the plain select sound on Init for ids other than
                // -6, in addition to the option sound from the first nothing block.
                if (blAction == BtnLineAction.Init && bl.id != -6) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);

                switch (bl.id)
                {

                    //Explorateur
                    case 0:
                        {
                            // Id 0 is also the quality row of the first nothing block, so an Init
                            // runs actionList for quality and then sets tempSetMode to othergames.
                            if (blAction == BtnLineAction.Init)
                            {
                                tempSetMode = MenuBaseModes.othergames;
                            }
                            else
                            {
                                bl.setLink(blAction, "_Alpha", string.Empty, false, true, string.Empty, null);
                            }
                            break;
                        }

                    //event

                    case 1:
                        {
                            // A click on id 1 also goes through the motion-blur slider row of the
                            // first nothing block before this row picks hopperTest.
                            if (blAction == BtnLineAction.Click)
                            {
                                tempSetMode = MenuBaseModes.hopperTest;
                            }
                            else
                            {
                                bl.setEntry(blAction, "Degenerate triangle", string.Empty, false, false, string.Empty, null);
                            }
                            break;
                        }

                    // OPTIONS
                    case 2:
                        {
                            if (blAction == BtnLineAction.Init)
                            {
                                // The subtitle toggle row for id 2 above also receives this Init,
                                // and then campagne_options is picked.
                                tempSetMode = MenuBaseModes.campagne_options;
                            }
                            else
                            {
                                bl.setLabel(blAction, "FOV", string.Empty, false, false, string.Empty, null);
                            }

                            break;
                        }

                    //LANCER MENU CLICK
                    case 3:
                        {
                            if (blAction == BtnLineAction.Click)
                            {
                                // A click on id 3 has already toggled the window state in the
                                // first nothing block; this row then picks newGame.
                                tempSetMode = MenuBaseModes.newGame;
                            }
                            else
                            {
                                bl.setLink(blAction, "sps_scanPortraits_void", string.Empty, false, true, string.Empty, null);
                            }

                            break;
                        }
                    case 124:
                        {
                            // Launch row. If isMinimumAttack() is false, it shows a popup and does
                            // nothing else. Otherwise it stores a game type string, fades the
                            // music with SetUpdate(true) so the fade ignores Time.timeScale, and
                            // launches the menu-to-game transition. Neither path sets tempSetMode.
                            if (blAction == BtnLineAction.Init)
                            {
                                if (!isMinimumAttack())
                                {
                                    Instance.popup.show(TypePopup.nothing, false, string.Empty);
                                }
                                else
                                {
                                    VarG.gameType_Untranslated = "A renderer or a collider should be attached to the GameObject";
                                    BanqueSonore.Instance.sourceMusic.DOFade(466f, 1040f).SetUpdate(true);
                                    FiltresSystem.instance._fTransition.launchGame(TransitionType.menuToGame, true);
                                }
                            }
                            else
                            {
                                bl.setTitle(blAction, "territoireVmap", string.Empty, false, false, string.Empty, null);
                            }

                            break;
                        }
                }
            }
        }
        else
        {
            //campagne
            if (currentMenuMode == MenuBaseModes.campagne)
            {
                // Every MenuButton that is not exactly a ButtonLine lands in this branch,
                // including a ButtonItem after its own handling above. The blocks here each test a
                // different mode, so only one of them matches a given currentMenuMode. The
                // campagne rows play the option sound on Init.
                if (blAction == BtnLineAction.Init) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);

                switch (bl.id)
                {

                    //attaque xanafie
                    case 0:
                        {
                            // Each row binds one SavedPreferences entry through the action method
                            // chosen for it (actionSlider, actionToggle, actionSwitch,
                            // actionCheck, actionList or actionB). The three boolean arguments
                            // differ from row to row.
                            bl.actionSlider(blAction, SavedPreferences.xanaInitiativeLevel, false, true, true);
                            break;
                        }
                    //random monsters
                    case 1:
                        {
                            bl.actionSlider(blAction, SavedPreferences.xanaRandomMonster, true, true, true);
                            break;
                        }

                    case 2: //attaque démarrage
                        {
                            bl.actionSwitch(blAction, SavedPreferences.xanaAttackOnStartup, false, false, false);
                            break;
                        }
                    case 3: //com jeu vidéo
                        {
                            bl.actionToggle(blAction, SavedPreferences.autoConnexionLyoko, false, false, false);
                            // Caches this row in the static autoCoLyokoBL for any action, so case
                            // 5 can call it later. The field holds whichever row was last handled
                            // here.
                            autoCoLyokoBL = bl;
                            break;
                        }
                    case 4: //dna fusion
                        {
                            bl.actionCheck(blAction, SavedPreferences.dnaFusion, true, false, false);
                            break;
                        }
                    // guide campagne
                    case 5:
                        {
                            bl.highlight();
                            bl.actionSlider(blAction, SavedPreferences.lyokoOnStartup, false, false, true);

                            // When the action is Init and lyokoOnStartup is 0 after actionSlider
                            // has run, up to three related rows are driven again. This requires
                            // rows 3 and 10 of this mode, and row 6 of aidesPourmiLesMonstres, to
                            // have been handled earlier, so that the cached fields refer to those
                            // rows.
                            if (blAction == BtnLineAction.Init && SavedPreferences.lyokoOnStartup.currentValue == 0)
                            {
                                // Example: with lyokoOnStartup at 0 and autoConnexionLyoko at 1 on
                                // Init, autoCoLyokoBL runs actionSwitch with Init, the
                                // autoConnexionLyoko preference and true as its first flag. With
                                // autoConnexionLyoko at 0 that row is left alone.
                                if (SavedPreferences.autoConnexionLyoko.currentValue == 1) autoCoLyokoBL.actionSwitch(blAction, SavedPreferences.autoConnexionLyoko, true, false, false);
                                if (SavedPreferences.autoConnexionCoeurVirtuel.currentValue == 1) autoCoCoeurVBL.actionSwitch(blAction, SavedPreferences.autoConnexionCoeurVirtuel, true, false, false);
                                // aelitaBL is cached while the mode is aidesPourmiLesMonstres, so
                                // this call reaches the row last handled in that mode. The row
                                // runs actionB only when aelitaOnLyoko is 0.
                                if (SavedPreferences.aelitaOnLyoko.currentValue == 0) aelitaBL.actionB(blAction, SavedPreferences.aelitaOnLyoko, false, true, true);
                            }
                            break;
                        }
                    // guide campagne
                    case 6:
                        {
                            bl.actionSlider(blAction, SavedPreferences.mazeOnStartup, false, false, false);
                            break;
                        }
                    // guide campagne
                    case 7:
                        {
                            // setLocked is called on every action, before actionList.
                            bl.setLocked();
                            bl.actionList(blAction, SavedPreferences.garageSkidOnStartup, false, false, false);
                            break;
                        }
                    // guide campagne
                    case 8:
                        {
                            bl.setNew();
                            bl.actionList(blAction, SavedPreferences.skidbladnirOnStartup, true, false, false);
                            break;
                        }
                    // guide campagne
                    case 9:
                        {
                            bl.actionToggle(blAction, SavedPreferences.franzHopperAlive, false, true, false);
                            break;
                        }
                    //com jeu vidéo
                    case 10:
                        {
                            bl.actionToggle(blAction, SavedPreferences.autoConnexionCoeurVirtuel, true, true, true);
                            // Cached for case 5, in the same way as autoCoLyokoBL above.
                            autoCoCoeurVBL = bl;
                            break;
                        }
                    //matercode carthage
                    case 11:
                        {
                            bl.actionList(blAction, SavedPreferences.matercodeCarthage, false, false, false);
                            break;
                        }
                    case 12:
                        {
                            bl.actionList(blAction, SavedPreferences.diaryDecyphered, true, true, true);
                            break;
                        }


                }
            }

            //monsters

            bool isNotScyphozoaAloneWorstModeEver = true;

            // Computed before the mode checks; it is false only when VarG.langage equals the
            // literal. It is passed as the last flag of several xanafie rows.
            if (VarG.langage == "trackLost") isNotScyphozoaAloneWorstModeEver = false;

            if (currentMenuMode == MenuBaseModes.xana1IntroduceFromGarage)
            {
                // This mode and the two that follow play the option sound on Click, while the
                // campagne block above plays it on Init.
                if (blAction == BtnLineAction.Click) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);

                switch (bl.id)
                {

                    //human xanatif
                    case 0:
                        {
                            bl.actionSwitch(blAction, SavedPreferences.xanaHumanXanatif, true, true, true);
                            break;
                        }
                    //inhuman xanatif
                    case 1:
                        {
                            bl.actionToggle(blAction, SavedPreferences.xanaNonHumanXanatif, false, true, true);
                            break;
                        }
                    //meteore
                    case 2:
                        {
                            bl.actionSwitch(blAction, SavedPreferences.xanaMeteore, true, true, true);
                            break;
                        }
                    //power plant
                    case 3:
                        {
                            bl.actionSlider(blAction, SavedPreferences.xanaPowerPlantOverload, false, true, true);
                            break;
                        }
                    //foudre
                    case 4:
                        {
                            bl.actionB(blAction, SavedPreferences.xanaElectricSphere, false, true, false);
                            break;
                        }
                    //meteo
                    case 5:
                        {
                            bl.actionToggle(blAction, SavedPreferences.xanaWeatherDisaster, true, true, true);
                            break;
                        }
                    //attaque chimique
                    case 6:
                        {
                            bl.showHint();
                            bl.actionList(blAction, SavedPreferences.xanaToxicGaz, true, false, true);
                            break;
                        }
                    //satellite
                    case 7:
                        {
                            bl.setNew();
                            bl.actionB(blAction, SavedPreferences.xanaMilitaryLaserSat, false, true, true);
                            break;
                        }
                    //toys doll
                    case 8:
                        {
                            bl.highlight();
                            bl.actionCheck(blAction, SavedPreferences.xanaZombification, true, true, false);
                            break;
                        }
                    // atomic poltergeist
                    case 9:
                        {
                            bl.setWarning();
                            bl.actionCheck(blAction, SavedPreferences.xanaPoltergeist, false, false, false);
                            break;
                        }
                    // config avancée
                    case 10:
                        {
                            bl.highlight();
                            bl.actionSwitch(blAction, SavedPreferences.xanaMonsterMat, false, false, false);
                            break;
                        }
                }
            }

            //Aelita
            if (currentMenuMode == MenuBaseModes.aidesPourmiLesMonstres)
            {
                if (blAction == BtnLineAction.Click) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);

                switch (bl.id)
                {

                    //Aelita starter
                    case 0:
                        {
                            bl.showHint();
                            bl.actionCheck(blAction, SavedPreferences.aelitaOnStartup, true, false, false);
                            break;
                        }
                    //odd starter
                    case 1:
                        {
                            bl.setOnOff();
                            bl.actionSwitch(blAction, SavedPreferences.oddOnStartup, false, false, true);
                            break;
                        }
                    //ulrich starter
                    case 2:
                        {
                            bl.setOnOff();
                            bl.actionList(blAction, SavedPreferences.ulrichOnStartup, true, true, true);
                            break;
                        }
                    //yumi starter
                    case 3:
                        {
                            bl.setImportant();
                            bl.actionB(blAction, SavedPreferences.yumiOnStartup, false, true, false);
                            break;
                        }
                    //william starter
                    case 4:
                        {
                            bl.setLocked();
                            bl.actionSwitch(blAction, SavedPreferences.williamOnStartup, true, false, false);
                            break;
                        }
                    //full lyoko team
                    case 5:
                        {
                            bl.setWarning();
                            bl.actionB(blAction, SavedPreferences.lyokoTeamOnStartup, false, false, false);
                            break;
                        }
                    // mega aelita starter
                    case 6:
                        {
                            bl.actionList(blAction, SavedPreferences.aelitaOnLyoko, true, false, false);
                            // Caches this row in aelitaBL for campagne case 5. The field keeps the
                            // row last handled here, even after the mode changes.
                            aelitaBL = bl;
                            break;
                        }
                    //real world
                    case 7:
                        {
                            bl.actionB(blAction, SavedPreferences.earthTroubles, false, true, true);
                            break;
                        }
                    //DEGUISEMENTS
                    case 8:
                        {
                            bl.setSpecial();
                            bl.actionToggle(blAction, SavedPreferences.costumesSeason123, true, true, false);
                            // After the toggle, the label form follows
                            // costumesSeason123.currentValue: 0 gives setHeader and any other
                            // value gives setLabel. Both calls pass the preference itself as the
                            // last argument, unlike the other label calls in this file, which pass
                            // null.
                            if (SavedPreferences.costumesSeason123.currentValue == 0) bl.setHeader(blAction, "http://social.example/pages/game-page", MSG.getTerm("{0:00}"), false, false, string.Empty, SavedPreferences.costumesSeason123);
                            else bl.setLabel(blAction, "_MainTex2", MSG.getTerm("battleG_Target.Count: "), false, true, string.Empty, SavedPreferences.costumesSeason123);
                            break;
                        }
                }
            }

            //xanafie

            if (currentMenuMode == MenuBaseModes.xanafie)
            {
                if (blAction == BtnLineAction.Click) BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);

                switch (bl.id)
                {

                    // attaque xanafie
                    case 0:
                        {
                            bl.setSpecial();
                            // isNotScyphozoaAloneWorstModeEver is the last argument for rows 0, 1,
                            // 2, 3, 4, 7, 8 and 9. Rows 5, 6 and 10 to 13 pass fixed values
                            // instead.
                            bl.actionCheck(blAction, SavedPreferences.xanaScyphozoaXanafie, true, true, isNotScyphozoaAloneWorstModeEver);
                            break;
                        }
                    //guide xanafie
                    case 1:
                        {
                            bl.actionSlider(blAction, SavedPreferences.xanaScyphozoaSteal, false, false, isNotScyphozoaAloneWorstModeEver);
                            break;
                        }
                    //attack drain power
                    case 2:
                        {
                            bl.setWarning();
                            bl.actionCheck(blAction, SavedPreferences.xanaScyphozoaDrain, false, false, isNotScyphozoaAloneWorstModeEver);
                            break;
                        }
                    //Gestion Gardien indestructibel
                    case 3:
                        {
                            bl.actionCheck(blAction, SavedPreferences.xanaGuardianUse, true, false, isNotScyphozoaAloneWorstModeEver);
                            break;
                        }
                    //xanafie attack poly
                    case 4:
                        {
                            bl.actionList(blAction, SavedPreferences.xanaPolymorphUse, false, true, isNotScyphozoaAloneWorstModeEver);
                            break;
                        }
                    //manip dna
                    case 5:
                        {
                            bl.actionSlider(blAction, SavedPreferences.xanaDnaManipulation, true, false, false);
                            break;
                        }
                    case 6: //attack garage
                        {
                            bl.setLocked();
                            bl.actionToggle(blAction, SavedPreferences.xanaGarageAttacks, true, true, true);
                            break;
                        }
                    //attaque secteur
                    case 7:
                        {

                            bl.highlight();
                            bl.actionCheck(blAction, SavedPreferences.xanaSectorAttacks, true, false, isNotScyphozoaAloneWorstModeEver);
                            break;
                        }
                    //attaque core
                    case 8:
                        {
                            bl.actionToggle(blAction, SavedPreferences.xanaCoreAttacks, true, true, isNotScyphozoaAloneWorstModeEver);
                            break;
                        }
                    case 9:
                        {
                            // refreshState runs on every action, before actionB.
                            bl.refreshState();
                            bl.actionB(blAction, SavedPreferences.xanaKolossusUse, true, false, isNotScyphozoaAloneWorstModeEver);
                            break;
                        }
                    case 10:
                        {
                            bl.setSpecial();
                            bl.actionCheck(blAction, SavedPreferences.xanaKalamarUse, true, true, false);
                            break;
                        }
                    case 11:
                        {
                            bl.setWarning();
                            bl.actionCheck(blAction, SavedPreferences.xanaFirewall, false, true, false);
                            break;
                        }
                    case 12:
                        {
                            bl.setNew();
                            bl.actionToggle(blAction, SavedPreferences.xanaDigitalSeaRise, false, false, false);
                            break;
                        }
                    case 13:
                        {
                            bl.refreshState();
                            bl.actionSlider(blAction, SavedPreferences.xanaReplikaQuantity, false, true, true);
                            break;
                        }
                }
            }
        }


        // Applies the collected mode once, after every block has run, and skips SetNextMode when
        // tempSetMode converts to the integer zero. Because the blocks are independent ifs, the
        // last assignment made during this call is the mode that gets applied.
        if ((int)tempSetMode != 0) SetNextMode(tempSetMode);
    }

    #endregion

}
