/*
 * Sends each menu button event, either a click or a label refresh, to what that button's id does
 * on the screen held in the static currentMenuMode, with isPAUSEMENU separating in-game pause
 * screens from title screens. Buttons are split by exact runtime type: inventory items, line
 * buttons, and every other button type, which only the custom-game configuration blocks handle.
 * Several independent blocks test the mode one after another, so a single event can be handled by
 * more than one block when their conditions overlap. A requested screen change is only recorded
 * while the blocks run, and initialisation applies it once at the end. QuitSilently and DD both
 * switch off the Unity logger before quitting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;
using System.Text;
using DG.Tweening;

public partial class MenuBase : MonoBehaviour
{
    /// <summary>
    /// Handles one event for one button. Every blAction other than Click takes the label branch, so
    /// each switch both performs a button's action and writes its text. The same integer id means
    /// different things on different screens: id 0 is quality in options, the campaign entry on
    /// main and camera sensitivity in mapping. Outside the main screen, id 22 is the back button.
    /// </summary>
    public static void MenuButtonAction(MenuButton bl, BtnLineAction blAction)
    {
        // Holds the screen a click asks for. It stays nothing otherwise and is applied only after
        // every block has run, so all blocks in this call see the same currentMenuMode even after
        // a click has chosen a new screen.
        MenuBaseModes newMenuM = MenuBaseModes.nothing;

        // GetType compares the exact runtime type, so a subclass of ButtonItem or ButtonLine would
        // match neither test.
        if (bl.GetType() == typeof(ButtonItem))
        {
            //On peut agir sur le bouton plus facilement ici directement que dans la classe de MenuBase
            ButtonItem INV_BI = bl as ButtonItem;
            // The item handles every action itself first. The cast cannot yield null here because
            // the exact type was just checked.
            INV_BI.actionB_I(blAction);
            if (blAction == BtnLineAction.Click)
            {
                // Only a click also marks the item as selected, using its id.
                MenuBase.SelectItem(INV_BI.id);
            }
        }

        // The else of this test takes every button whose exact type is not ButtonLine, inventory
        // items included. Those buttons reach only the custom-game configuration blocks, which do
        // nothing outside their own modes.
        if (bl.GetType() == typeof(ButtonLine))
        {
            // Options du jeu
            if (MenuBase.currentMenuMode == MenuBaseModes.options)
            {
                // Ids 22 and 25 stay silent here. Id 22 plays its own back sound further down, and
                // outside the pause menu id 25 is sounded by the credits block, which also runs on
                // this screen.
                if (blAction == BtnLineAction.Click && bl.id != 22 && bl.id != 25)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    // actionB works on the stored preference. Only a click pushes the resulting
                    // currentValue into QualitySettings, so label refreshes never change the live
                    // quality level.
                    case 0:
                        bl.actionB(blAction, SavedPreferences.quality);
                        // SetQualityLevel receives the value just updated by actionB, so the order
                        // of these two calls matters.
                        if (blAction == BtnLineAction.Click)
                            QualitySettings.SetQualityLevel(SavedPreferences.quality.currentValue);
                        break;
                    case 1:
                        // On both clicks and refreshes, when the active scene is named GameScene,
                        // the optimization manager re-tests motion blur after the preference is
                        // handled. From the title menus only the preference changes.
                        bl.actionB(blAction, SavedPreferences.motionBlur, true, true);
                        if (SceneManager.GetActiveScene().name == "GameScene")
                        {
                            GameScene.Instance.GetComponent<OptimizationManager>().testAddMotionBlur();
                        }
                        break;
                    case 2:
                        bl.actionB(blAction, SavedPreferences.subtitles, true, true);
                        break;
                    case 3:
                        // Fullscreen reads Screen.fullScreen directly instead of a saved
                        // preference. A click while fullscreen leaves fullscreen and shows the
                        // "non" word. A click while windowed shows "oui" and calls SetResolution
                        // with its fullscreen flag true. Any other action shows the word that
                        // matches the current window state.
                        if (blAction == BtnLineAction.Click)
                        {
                            if (Screen.fullScreen)
                            {
                                Screen.fullScreen = false;
                                bl.setText(blAction, "fullscreen", MSG.getWord("non"));
                            }
                            else
                            {
                                bl.setText(blAction, "fullscreen", MSG.getWord("oui"));
                                // The label is set before SetResolution because the new window
                                // state is known from the branch, not read back from Screen.
                                Screen.SetResolution(2000, 2000, true);
                            }
                        }
                        else
                            if (Screen.fullScreen)
                        {
                            bl.setText(blAction, "fullscreen", MSG.getWord("oui"));
                        }
                        else
                        {
                            bl.setText(blAction, "fullscreen", MSG.getWord("non"));
                        }

                        break;
                    // Ids 4 and 5 open the key-mapping and audio sub-screens. Back from either of
                    // them returns to options, even from the pause menu.
                    case 4:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMenuM = MenuBaseModes.mapping;
                        }
                        else
                            bl.setText(blAction, "mapping");
                        break;
                    case 5:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMenuM = MenuBaseModes.audio;
                        }
                        else
                            bl.setText(blAction, "audio");
                        break;
                    case 6:
                        // Difficulty passes false as its third argument, and the label is written
                        // here from the value. currentValue 0 gives the easy word, 1 gives normal,
                        // and any other value, for example 2, gives hard.
                        bl.actionB(blAction, SavedPreferences.difficultyLevel, false);
                        if (SavedPreferences.difficultyLevel.currentValue == 0)
                            bl.setText(blAction, "difficulty", MSG.getWord("easy"));
                        else if (SavedPreferences.difficultyLevel.currentValue == 1)
                            bl.setText(blAction, "difficulty", MSG.getWord("normal"));
                        else
                            bl.setText(blAction, "difficulty", MSG.getWord("hard"));
                        break;
                    case 7:
                        if (blAction == BtnLineAction.Click)
                        {
                            // The loading filter starts and fullscreen is left before the folder
                            // opens. CreateDirectory also creates missing parent folders, so
                            // OpenURL is given a folder that exists.
                            FiltresSystem.instance._fChargement.lancer();
                            Screen.fullScreen = false;
                            // Si le dossier des screenshots n'existe pas, on le crée
                            if (!Directory.Exists(VarG.screenshotPath))
                                Directory.CreateDirectory(VarG.screenshotPath);
                            // Ouvre l'explorateur de fichier dans le dossier des screenshots
                            Application.OpenURL(VarG.screenshotPath);
                        }
                        else
                            bl.setText(blAction, "screenFolder", string.Empty, true, true);
                        break;
                    case 8:
                        // Id 8 changes meaning with isPAUSEMENU. On the title options screen it is
                        // the countdown design preference. In the pause menu it ends the running
                        // game through GameScene.gameOver, with an empty string and both flags
                        // true.
                        if (!MenuBase.isPAUSEMENU)
                        {
                            bl.actionB(blAction, SavedPreferences.countdownDesign, true, true);
                        }
                        else
                        {
                            if (blAction == BtnLineAction.Click)
                            {
                                GameScene.gameOver(string.Empty, true, true);
                            }
                            else
                                bl.setText(blAction, "quitterp");
                        }
                        break;
                    case 26:
                        // Reset is only offered outside the pause menu; paused, id 26 does nothing
                        // in this block.
                        if (!MenuBase.isPAUSEMENU)
                        {
                            if (blAction == BtnLineAction.Click)
                            {
                                // After the reset, options is requested again even though it is
                                // already the current mode, so initialisation(options) still runs
                                // at the end of this call.
                                SavedPreferences.resetToDefault();
                                newMenuM = MenuBaseModes.options;
                            }
                            else
                                bl.setText(blAction, "resetAll", string.Empty, true, true);
                        }
                        break;
                }
            }

            //Pause du jeu
            if (isPAUSEMENU)
            {
                // Si on est sur l'inventaire ou le mode options, on peut changer de menu
                if (currentMenuMode == MenuBaseModes.options || currentMenuMode == MenuBaseModes.inventory)
                {
                    // While paused, options and inventory share tab buttons 23 and 24 and header
                    // 25. This block runs after the options block, so a click on an options row
                    // while paused plays both the option sound above and this select sound.
                    if (blAction == BtnLineAction.Click && bl.id != 22 && bl.id != 25)
                    {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                    }
                    switch (bl.id)
                    {
                        case 23:
                            // Tab 23 requests inventory. On refresh it underlines itself only when
                            // inventory is the current mode and activates its game object.
                            if (blAction == BtnLineAction.Click)
                            {
                                newMenuM = MenuBaseModes.inventory;
                            }
                            else
                            {
                                bl.setText(blAction, "inventory");
                                bl.SetUnderline(currentMenuMode == MenuBaseModes.inventory);
                                bl.gameObject.SetActive(true);
                            }
                            break;
                        case 24:
                            // Tab 24 works like tab 23 for options but leaves its active state
                            // alone.
                            if (blAction == BtnLineAction.Click)
                            {
                                newMenuM = MenuBaseModes.options;
                            }
                            else
                            {
                                bl.setText(blAction, "options");
                                bl.SetUnderline(currentMenuMode == MenuBaseModes.options);
                            }
                            break;
                        case 25:
                            // The header ignores clicks. On refresh it takes the title of
                            // whichever of the two tabs is current.
                            if (blAction != BtnLineAction.Click)
                            {
                                if (currentMenuMode == MenuBaseModes.options)
                                    bl.setText(blAction, "options");
                                if (currentMenuMode == MenuBaseModes.inventory)
                                    bl.setText(blAction, "inventory");
                            }
                            break;
                    }
                }
            }

            // Credit
            // Facebook
            if (currentMenuMode != MenuBaseModes.insideOther && !isPAUSEMENU)
            {
                // This block runs on every title screen except the one inside another game, so on
                // main, options, credits and the custom-game screens, ids 20 to 25 keep these
                // meanings. Each external link starts the loading filter and leaves fullscreen
                // before OpenURL passes the address to the system.
                switch (bl.id)
                {
                    case 20:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            FiltresSystem.instance._fChargement.lancer();
                            Screen.fullScreen = false;
                            Application.OpenURL("http://author.example/");
                        }
                        else
                            bl.setText(blAction, "creerPar", "Sam Example", true, true, "authorDESCR");
                        break;
                    case 21:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            FiltresSystem.instance._fChargement.lancer();
                            Screen.fullScreen = false;
                            // The address is picked from the language preference: currentValue 1
                            // selects the first one, any other value the second.
                            if (SavedPreferences.langageID.currentValue == 1)
                            {
                                Application.OpenURL("http://codelyoko.fr/ifscl/");
                            }
                            else
                            {
                                Application.OpenURL("http://en.codelyoko.fr/ifscl/");
                            }
                        }
                        else
                            bl.setText(blAction, "siteOfficiel");
                        break;
                    case 23:
                        // Ids 23 and 24 take the same click path. Their labels differ in key and
                        // flags and share the titreDESCR description.
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();
                            Application.OpenURL("https://www.facebook.com/pages/IFSCL-Code-Lyoko-Game/262783280482370");
                        }
                        else
                            bl.setText(blAction, "IFSCL", string.Empty, false, true, "titreDESCR");
                        break;
                    case 24:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();
                            Application.OpenURL("https://www.facebook.com/pages/IFSCL-Code-Lyoko-Game/262783280482370");
                        }
                        else
                            bl.setText(blAction, "sousTitre", string.Empty, true, true, "titreDESCR");
                        break;
                    case 25:
                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                            // Suivi de l'histoire
                            if (currentMenuMode == MenuBaseModes.credits)
                            {
                                newMenuM = MenuBaseModes.main;
                            }
                            else if (currentMenuMode == MenuBaseModes.config_xanaEarth && !isMinimumAttack())
                            {
                                Instance.popup.Appear(TypePopup.earthAttackMin, false, string.Empty);
                            }
                            else
                                newMenuM = MenuBaseModes.credits;
                        }
                        else
                            bl.setText(blAction, "#" + VarG.followTxtVersion, string.Empty, false, true, "creditsDESCR");
                        break;
                }
            }

            #region Menu principale
            // Main title screen. The back handling below is the else-if of this test, so id 22
            // acts as back only on screens other than main.
            if (currentMenuMode == MenuBaseModes.main)
            {
                // Retour sur le menu principale
                if (bl.id == 22 && blAction == BtnLineAction.Click)
                {
                    // On main, a click on id 22 only clears its text through an empty key, and the
                    // next test keeps it out of the click sound.
                    bl.setText(blAction, string.Empty);
                }

                if (blAction == BtnLineAction.Click && bl.id != 22)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMenuM = MenuBaseModes.campagne;
                        }
                        else
                        {
                            bl.setText(blAction, "campaignmode", string.Empty, true, true);
                            // Au changement de version, on a besoin de beaucoup de temps d'adaptation, alors les modes de jeux sont hors champs
                            if (!(bool)VarG.dbg || !Application.isEditor)
                            {
                                // setOnOff is skipped only when VarG.dbg is true and the game runs
                                // in the editor. In a built player, isEditor is false, so it is
                                // called whatever dbg holds.
                                bl.setOnOff();
                            }
                        }
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMenuM = MenuBaseModes.partieperso;
                        }
                        else
                            bl.setText(blAction, "customgame", string.Empty, true, true);
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Click)
                        {
                            // Quick game and the custom-game start (id 27) share this sequence.
                            // The game type string is set first. The music fades to zero over two
                            // seconds, with SetUpdate(true) so DOTween runs the fade regardless of
                            // Time.timeScale. Then the menu-to-game transition starts. No mode is
                            // requested, so initialisation is not called.
                            VarG.gameType_Untranslated = "quickgame";
                            BanqueSonore.Instance.sourceMusic.DOFade(0, 2).SetUpdate(true);
                            FiltresSystem.instance._fTransition.lancer(TransitionType.menuToGame);
                        }
                        else
                            bl.setText(blAction, "quickgame", string.Empty, true, true);
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMenuM = MenuBaseModes.options;
                        }
                        else
                            bl.setText(blAction, "options");
                        break;
                    case 4:
                        // Médias
                        if (blAction == BtnLineAction.Click)
                        {
                            // As with the credits links, fullscreen is left and the loading filter
                            // started before the address is handed to OpenURL.
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();
                            Application.OpenURL("http://www.youtube.com/playlist?list=PL22E20FC527F52BEB");
                        }
                        else
                            bl.setText(blAction, "medias");
                        break;
                    case 5:
                        // Forum
                        if (blAction == BtnLineAction.Click)
                        {
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();
                            // This choice tests the VarG.langage string: exactly "fr" picks the
                            // first address and anything else the second. Id 21 above chooses by
                            // the language preference number instead.
                            if (VarG.langage == "fr")
                            {
                                Application.OpenURL("http://forum.codelyoko.fr/viewtopic.php?p=186966#186966");
                            }
                            else
                            {
                                Application.OpenURL("http://discord.gg/PS9vHzK");
                            }
                        }
                        else
                            bl.setText(blAction, "forum");
                        break;
                    case 6:
                        // Historique des progrès
                        if (blAction == BtnLineAction.Click)
                        {
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();
                            Application.OpenURL("http://docs.google.com/document/d/1NeflsQZ1i7OnFW1hhSW37zde82VWrXHXrj6hySu7isY/");
                        }
                        else
                            bl.setText(blAction, "progressionlog");
                        break;
                    case 7:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMenuM = MenuBaseModes.othergames;
                        }
                        else
                            bl.setText(blAction, "othergames");
                        break;
                    case 8:
                        if (blAction == BtnLineAction.Click)
                        {
                            // Quit on main does not call QuitSilently. It only shows the
                            // quitConfirm popup, with true as second argument where the
                            // earthAttackMin popups pass false.
                            Instance.popup.Appear(TypePopup.quitConfirm, true, string.Empty);
                        }
                        else
                            bl.setText(blAction, "quitter");
                        break;
                }
            }
            #endregion

            else if (bl.id == 22)
            {
                // Retour
                if (blAction == BtnLineAction.Click)
                {
                    // The back sound plays for every back click, including the ones that end in a
                    // popup or leave the pause menu.
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);
                    // In the pause menu, except from mapping or audio, back closes the pause
                    // instead of changing screen. The label uses the same test: "retourP" in that
                    // case and "retour" otherwise.
                    if (isPAUSEMENU && currentMenuMode != MenuBaseModes.mapping && currentMenuMode != MenuBaseModes.audio)
                    {
                        // Preferences are applied to the game scene through chargeInGameScene
                        // before disablePause, so the game resumes with the settings chosen while
                        // paused. No mode is requested.
                        SavedPreferences.chargeInGameScene();
                        GameScene.disablePause();
                    }
                    else if (currentMenuMode == MenuBaseModes.config_xanaEarth && !isMinimumAttack()) // Je sélectionne retour alors qu'il y a une erreur de valeur de xanaEarthAttack
                    {
                        // The player stays on the Xana Earth screen until isMinimumAttack returns
                        // true.
                        Instance.popup.Appear(TypePopup.earthAttackMin, false, string.Empty);
                    }
                    else
                    {
                        // Otherwise back climbs one level. Mapping or audio returns to options,
                        // any of the four configuration screens returns to the custom-game screen,
                        // a game inside the other-games list returns to that list, and everything
                        // else returns to main. For example, paused in audio, the pause test fails
                        // on the mode, so back returns to options instead of resuming.
                        if (currentMenuMode == MenuBaseModes.mapping || currentMenuMode == MenuBaseModes.audio)
                            newMenuM = MenuBaseModes.options;
                        else
                            if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.config_team || currentMenuMode == MenuBaseModes.config_xanaLyoko || currentMenuMode == MenuBaseModes.config_xanaEarth)
                            newMenuM = MenuBaseModes.partieperso;
                        else
                                if (currentMenuMode == MenuBaseModes.insideOther)
                            newMenuM = MenuBaseModes.othergames;
                        else
                            newMenuM = MenuBaseModes.main;
                    }
                }
                else
                    if (isPAUSEMENU && currentMenuMode != MenuBaseModes.mapping && currentMenuMode != MenuBaseModes.audio)
                    bl.setText(blAction, "retourP");
                else
                    bl.setText(blAction, "retour");
            }

            // Audio
            if (currentMenuMode == MenuBaseModes.audio)
            {
                // Clicks on the audio and mapping screens play the option sound, except back. The
                // only audio setting handled here is id 50, holomap noise.
                if (blAction == BtnLineAction.Click && bl.id != 22)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 50:
                        bl.actionB(blAction, SavedPreferences.holomapNoise, true, true);
                        break;
                }
            }

            // Mapping ou clavier
            if (currentMenuMode == MenuBaseModes.mapping)
            {
                if (blAction == BtnLineAction.Click && bl.id != 22)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        // Camera sensitivity passes a third true to actionB, as the initiative
                        // level and replika quantity settings do.
                        bl.actionB(blAction, SavedPreferences.camSensibility, true, false, true);
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            // Ids 1 to 5 each name a PlayerPrefs key. A click hands the key to
                            // CallToModifyMapping. A refresh shows the string stored under the
                            // key, and GetString returns an empty string when the key was never
                            // saved.
                            MenuBase.CallToModifyMapping("keyboardInput_Up");
                        }
                        else
                            bl.setText(blAction, "controlUp", PlayerPrefs.GetString("keyboardInput_Up"));
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.CallToModifyMapping("keyboardInput_Down");
                        }
                        else
                            bl.setText(blAction, "controlDown", PlayerPrefs.GetString("keyboardInput_Down"));
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.CallToModifyMapping("keyboardInput_Left");
                        }
                        else
                            bl.setText(blAction, "controlLeft", PlayerPrefs.GetString("keyboardInput_Left"));
                        break;
                    case 4:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.CallToModifyMapping("keyboardInput_Right");
                        }
                        else
                            bl.setText(blAction, "controlRight", PlayerPrefs.GetString("keyboardInput_Right"));
                        break;
                    case 5:
                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.CallToModifyMapping("keyboardInput_Leave");
                        }
                        else
                            bl.setText(blAction, "controlLeave", PlayerPrefs.GetString("keyboardInput_Leave"));
                        break;
                }
            }

            // Autres jeux faits par la communauté
            if (currentMenuMode == MenuBaseModes.othergames)
            {
                if (blAction == BtnLineAction.Click && bl.id != 22)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        if (blAction == BtnLineAction.Click)
                        {
                            // insideOtherType is set in the same click as the mode request, so it
                            // already holds the chosen game when initialisation runs at the end.
                            // Back from insideOther returns to this list.
                            insideOtherType = OtherGames.lyokoconquerors;
                            newMenuM = MenuBaseModes.insideOther;
                        }
                        else
                            bl.setText(blAction, "Lyoko Conquerors", string.Empty, false, false);
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            insideOtherType = OtherGames.doctorwho;
                            newMenuM = MenuBaseModes.insideOther;
                        }
                        else
                            bl.setText(blAction, "Doctor Who", string.Empty, false, false);
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Click)
                        {
                            insideOtherType = OtherGames.lyokovnEditor;
                            newMenuM = MenuBaseModes.insideOther;
                        }
                        else
                            bl.setText(blAction, "LyokoVN Editor", string.Empty, false, false);
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            insideOtherType = OtherGames.lyokowanderers;
                            newMenuM = MenuBaseModes.insideOther;
                        }
                        else
                            bl.setText(blAction, "Lyoko Wanderers", string.Empty, false, false);
                        break;
                }

            }

            // Configuration partie personnalisé
            if (currentMenuMode == MenuBaseModes.partieperso)
            {
                if (blAction == BtnLineAction.Click && bl.id != 22)
                {
                    // Clicks on the custom-game screen play the select sound, except back.
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        if (blAction == BtnLineAction.Click)
                        {
                            // Ids 0 to 3 open the four configuration sub-screens. Those blocks sit
                            // in the else branch, so their rows are handled only when the button's
                            // exact type is not ButtonLine.
                            newMenuM = MenuBaseModes.config_generale;
                        }
                        else
                            bl.setText(blAction, "configurationGenerale");
                        break;
                    case 1:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMenuM = MenuBaseModes.config_xanaEarth;
                        }
                        else
                            bl.setText(blAction, "configurationXanaEarth");
                        break;
                    case 2:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMenuM = MenuBaseModes.config_xanaLyoko;
                        }
                        else
                            bl.setText(blAction, "configurationXanaLyoko");
                        break;
                    case 3:
                        if (blAction == BtnLineAction.Click)
                        {
                            newMenuM = MenuBaseModes.config_team;
                        }
                        else
                            bl.setText(blAction, "configurationTeam");
                        break;
                    case 27:
                        if (blAction == BtnLineAction.Click)
                        {
                            // Start is refused with the earthAttackMin popup while isMinimumAttack
                            // returns false. The same check guards back and credits on the Xana
                            // Earth screen.
                            if (!isMinimumAttack())
                            {
                                Instance.popup.Appear(TypePopup.earthAttackMin, false, string.Empty);
                            }
                            else
                            {
                                // This is the same start sequence as quick game, differing only in
                                // the game type string.
                                VarG.gameType_Untranslated = "customgame";
                                BanqueSonore.Instance.sourceMusic.DOFade(0, 2).SetUpdate(true);
                                FiltresSystem.instance._fTransition.lancer(TransitionType.menuToGame);
                            }
                        }
                        else
                            bl.setText(blAction, "startGame");
                        break;
                }
            }
        }
        else
        {
            //*** Réglages de partie personnalisée (Generale)
            if (currentMenuMode == MenuBaseModes.config_generale)
            {
                if (blAction == BtnLineAction.Click)
                {
                    // Every click on a configuration screen plays the option sound. Unlike the
                    // ButtonLine screens, no id is excluded, because back is handled only in the
                    // ButtonLine branch.
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        // Most rows pass true, true to actionB. The initiative level adds a third
                        // true.
                        bl.actionB(blAction, SavedPreferences.xanaInitiativeLevel, true, true, true);
                        break;
                    case 1:
                        bl.actionB(blAction, SavedPreferences.xanaRandomMonster, true, true);
                        break;
                    case 2:
                        bl.actionB(blAction, SavedPreferences.xanaAttackOnStartup, true, true);
                        break;
                    case 3:
                        bl.actionB(blAction, SavedPreferences.autoConnexionLyoko, true, true);
                        // This button is kept in a static field so the Lyoko-on-startup row (id 5)
                        // can act on it later. Id 10 and team row 6 are kept the same way.
                        autoCoLyokoBL = bl;
                        break;
                    case 4:
                        bl.actionB(blAction, SavedPreferences.dnaFusion, true, true);
                        break;
                    case 5:
                        // Some rows call setOnOff before actionB, on both clicks and refreshes.
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.lyokoOnStartup, true, true);
                        // When a click leaves lyokoOnStartup at 0, each dependent setting still at
                        // 1 is sent a Click through its stored button. autoCoLyokoBL and
                        // autoCoCoeurVBL are used without a null check, so ids 3 and 10 must
                        // already have passed through this method on this screen. aelitaBL is
                        // checked because only the team screen sets it.
                        if (blAction == BtnLineAction.Click && SavedPreferences.lyokoOnStartup.currentValue == 0)
                        {
                            if (SavedPreferences.autoConnexionLyoko.currentValue == 1)
                                autoCoLyokoBL.actionB(blAction, SavedPreferences.autoConnexionLyoko, true, true);
                            if (SavedPreferences.autoConnexionCoeurVirtuel.currentValue == 1)
                                autoCoCoeurVBL.actionB(blAction, SavedPreferences.autoConnexionCoeurVirtuel, true, true);
                            if (SavedPreferences.aelitaOnLyoko.currentValue == 1 && aelitaBL != null)
                                aelitaBL.actionB(blAction, SavedPreferences.aelitaOnLyoko, true, true);
                        }
                        break;
                    case 6:
                        bl.actionB(blAction, SavedPreferences.mazeOnStartup, true, true);
                        break;
                    case 7:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.garageSkidOnStartup, true, true);
                        break;
                    case 8:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.skidbladnirOnStartup, true, true);
                        break;
                    case 9:
                        bl.actionB(blAction, SavedPreferences.franzHopperAlive, true, true);
                        break;
                    case 10:
                        bl.actionB(blAction, SavedPreferences.autoConnexionCoeurVirtuel, true, true);
                        // This row is kept for the Lyoko-on-startup dependency, like id 3.
                        autoCoCoeurVBL = bl;
                        break;
                    case 11:
                        bl.actionB(blAction, SavedPreferences.matercodeCarthage, true, true);
                        break;
                    case 12:
                        bl.actionB(blAction, SavedPreferences.diaryDecyphered, true, true);
                        break;
                }
            }

            // *** Réglages de partie personnalisée (XanaEarth)
            bool changeAttack = false;
            // changeAttack is true only when VarG.langage is exactly "fr". It is computed for
            // every non-ButtonLine event, but only some Xana Lyoko rows pass it to actionB, as the
            // fifth argument.
            if (VarG.langage == "fr")
                changeAttack = true;
            if (currentMenuMode == MenuBaseModes.config_xanaEarth)
            {
                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        // On the Xana Earth screen, ids 0 to 5 are plain settings and ids 6 to 10
                        // call setOnOff first.
                        bl.actionB(blAction, SavedPreferences.xanaHumanXanatif, true, true);
                        break;
                    case 1:
                        bl.actionB(blAction, SavedPreferences.xanaNonHumanXanatif, true, true);
                        break;
                    case 2:
                        bl.actionB(blAction, SavedPreferences.xanaMeteore, true, true);
                        break;
                    case 3:
                        bl.actionB(blAction, SavedPreferences.xanaPowerPlantOverload, true, true);
                        break;
                    case 4:
                        bl.actionB(blAction, SavedPreferences.xanaElectricSphere, true, true);
                        break;
                    case 5:
                        bl.actionB(blAction, SavedPreferences.xanaWeatherDisaster, true, true);
                        break;
                    case 6:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaToxicGaz, true, true);
                        break;
                    case 7:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaMilitaryLaserSat, true, true);
                        break;
                    case 8:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaZombification, true, true);
                        break;
                    case 9:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaPoltergeist, true, true);
                        break;
                    case 10:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaMonsterMat, true, true);
                        break;
                }
            }

            // *** Réglages de partie personnalisée (Team)
            if (currentMenuMode == MenuBaseModes.config_team)
            {
                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.setOnOff();
                        // On the team screen, rows 0 to 5 and 8 call setOnOff before actionB. Rows
                        // 6 and 7 do not.
                        bl.actionB(blAction, SavedPreferences.aelitaOnStartup, true, true);
                        break;
                    case 1:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.oddOnStartup, true, true);
                        break;
                    case 2:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.ulrichOnStartup, true, true);
                        break;
                    case 3:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.yumiOnStartup, true, true);
                        break;
                    case 4:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.williamOnStartup, true, true);
                        break;
                    case 5:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.lyokoTeamOnStartup, true, true);
                        break;
                    case 6:
                        bl.actionB(blAction, SavedPreferences.aelitaOnLyoko, true, true);
                        // Stored so the Lyoko-on-startup row on the general screen can reach this
                        // setting. Until this screen has been refreshed, it remains whatever it
                        // held before.
                        aelitaBL = bl;
                        break;
                    case 7:
                        bl.actionB(blAction, SavedPreferences.earthTroubles, true, true);
                        break;
                    case 8:
                        bl.setOnOff();
                        //Rutine non standard
                        bl.actionB(blAction, SavedPreferences.costumesSeason123, false);
                        if (SavedPreferences.costumesSeason123.currentValue == 0)
                            bl.setText(blAction, "costumes", MSG.getWord("costumechoix_0"), true, true, string.Empty, SavedPreferences.costumesSeason123);
                        else
                            bl.setText(blAction, "costumes", MSG.getWord("costumechoix_1"), true, true, string.Empty, SavedPreferences.costumesSeason123);
                        break;
                }
            }

            //*** Réglages de partie personnalisée (XanaLyoko)
            if (currentMenuMode == MenuBaseModes.config_xanaLyoko)
            {
                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }
                switch (bl.id)
                {
                    case 0:
                        bl.setOnOff();
                        // Rows 0 to 4 and 7 to 9 pass changeAttack to actionB. Rows 5 and 10 to 12
                        // pass nothing there, and row 13 passes a literal true.
                        bl.actionB(blAction, SavedPreferences.xanaScyphozoaXanafie, true, true, changeAttack);
                        break;
                    case 1:
                        bl.actionB(blAction, SavedPreferences.xanaScyphozoaSteal, true, true, changeAttack);
                        break;
                    case 2:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaScyphozoaDrain, true, true, changeAttack);
                        break;
                    case 3:
                        bl.actionB(blAction, SavedPreferences.xanaGuardianUse, true, true, changeAttack);
                        break;
                    case 4:
                        bl.actionB(blAction, SavedPreferences.xanaPolymorphUse, true, true, changeAttack);
                        break;
                    case 5:
                        bl.actionB(blAction, SavedPreferences.xanaDnaManipulation, true, true);
                        break;
                    case 6:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaGarageAttacks, true, true);
                        break;
                    case 7:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaSectorAttacks, true, true, changeAttack);
                        break;
                    case 8:
                        bl.actionB(blAction, SavedPreferences.xanaCoreAttacks, true, true, changeAttack);
                        break;
                    case 9:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaKolossusUse, true, true, changeAttack);
                        break;
                    case 10:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaKalamarUse, true, true);
                        break;
                    case 11:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaFirewall, true, true);
                        break;
                    case 12:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaDigitalSeaRise, true, true);
                        break;
                    case 13:
                        bl.setOnOff();
                        bl.actionB(blAction, SavedPreferences.xanaReplikaQuantity, true, true, true);
                        break;
                }
            }
        }
        // The recorded screen is applied once, after every block. For example, a click on tab 24
        // while paused in inventory arrives here with options, and initialisation(options) runs.
        if (newMenuM != MenuBaseModes.nothing)
        {
            MenuBase.initialisation(newMenuM);
        }
    }

    public static void QuitSilently()
    {
        // The Unity logger is switched off before the quit request, so nothing is logged during
        // shutdown. Application.Quit is ignored when running in the editor.
        Debug.logger.logEnabled = false;
        Application.Quit();
    }

    /// <summary>
    /// Performs the same two steps as QuitSilently: the logger is switched off, then the
    /// application is asked to quit.
    /// </summary>
    public static void DD()
    {
        Debug.logger.logEnabled = false;
        Application.Quit();
    }
}
