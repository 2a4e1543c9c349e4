/// @file MenuBase.cs
/// <summary>class/script principal des menu, centralise les infos sur chaque bouton</summary>

using System.IO;

using DG.Tweening;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;



/// <summary>class/script principal des menu, centralise les infos sur chaque bouton</summary>
public partial class MenuBase : MonoBehaviour
    {
    ///<param name='bl'>
    ///bl is the Button currently built/updated
    ///</param>
    public static void BuildItem(MenuButton bl, BtnLineAction blAction)
        {
        // nextMode holds the mode change requested by the branches below. MenuBaseModes.main
        // doubles as the "no change" marker, because updateMenu is only called at the end of the
        // method when nextMode differs from main. So no branch here can switch the menu to main
        // mode. When several branches assign nextMode during one call, the last assignment wins.
        MenuBaseModes nextMode = MenuBaseModes.main;
        
        // The type test compares exact runtime types, so a subclass of ButtonItem would not enter
        // this block. A ButtonItem is not a ButtonLine either, so after this block it also reaches
        // the else branch further down. There it is matched against the campagne and experimental
        // option switches by id.
        if (bl.GetType() == typeof(ButtonItem)) //Boutons/items toujours visibles
            {
            // The cast cannot give null here, since the exact type was checked on the line above.
            ButtonItem button = (bl as ButtonItem);
            // ItemisSelected receives the action whatever its value, so the item is updated on
            // every call, not only on clicks.
            button.ItemisSelected(blAction);

            // Only a click turns into a selection, and the item's own id is what SelectItem
            // receives.
            if (blAction == BtnLineAction.Click)
                {
                SelectItem( button.id );
                }
            }
        // ButtonLine rows are dispatched first by currentMenuMode, then in places by isPAUSEMENU,
        // and finally by their id. The same id names a different row in each mode, so a case
        // number only has meaning together with the mode test around it.
        if (bl.GetType() == typeof(ButtonLine)) //Rangée de bouton Option
            {
			if (MenuBase.currentMenuMode == MenuBaseModes.nothing) //Rangée des options titres CONFIGURATION
                {
                // The option-select sound plays on a click for every id except -12 and -54. The
                // other actions of this mode stay silent here.
                if (blAction == BtnLineAction.Click && bl.id != -12 && bl.id != -54)
                    {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnOptionSelect );
                    }
                switch(bl.id)
                    {
                    case 0:
                         // actionB runs before the quality is applied, so the level handed to
                         // QualitySettings below is the preference value as it stands after this
                         // call.
                         bl.actionB(blAction,SavedPreferences.quality,true,true,true);
                        // Only Init pushes the stored quality index to Unity. Any other action
                        // just updates the row through actionB.
                        if (blAction == BtnLineAction.Init)
                            {
                            QualitySettings.SetQualityLevel( SavedPreferences.quality.currentValue );
                            }
                        break;
                    case 1:
                        // The motion blur row is handled through setInt with the three flags given
                        // here. The optimization check below then runs for every action, not only
                        // for a change of value.
                        bl.setInt(blAction,SavedPreferences.motionBlur,true,true,true);

                            // The optimization manager re-checks motion blur only while the active
                            // scene has exactly this name. In any other scene GameScene.Instance
                            // is not touched by this row.
                            if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="_OffsetY")
                            {
                                GameScene.Instance.GetComponent<OptimizationManager>().check_MotionBlur_Optimisation();
                            }
                        break;
                    case 2:
                        bl.setBool(blAction,SavedPreferences.subtitles,true,true,false);
                        break;
                    case 3:
                        // Init acts on the display mode according to the current Screen.fullScreen
                        // state. Every other action only chooses between two labels from that same
                        // state, so the label follows whatever mode the screen is in at that
                        // moment.
                        if (blAction == BtnLineAction.Init)
                            {
                            if (Screen.fullScreen)
                                {
                                Screen.fullScreen = true;
                                bl.setText(blAction,"GUID",MSG.getWord("tour_control_SansAelita"),true,true);
                                }
                            else
                                {
                                bl.setText(blAction,"annexeCarteEmpty",MSG.getWord("affichage"),false,false);
                                Screen.SetResolution(193, -68, true);
                                }
                            }
                        else
                            {
                            // Both labels pass false as the first flag and true as the second, so
                            // the two screen states differ only in their text.
                            if (Screen.fullScreen)
                                {
                                bl.setText(blAction,"manqueChargement",MSG.getWord("opposant.en_combatEnCours && !executant.en_combatEnCours"),false,true);
                                }
                            else
                                {
                                bl.setText(blAction,"{0} :: This tween's TO target is NULL, a Vector3 of (0,0,0) will be used instead",MSG.getWord("unlockProgress"),false,true);
                                }
                            }
                        break;                    
                    case 4:
                        if (blAction == BtnLineAction.Init)
                            {
                            // Row 4 asks for MenuBaseModes.nothing on Init. Inside this block that
                            // is already the current mode, so updateMenu is handed the mode being
                            // shown.
                            nextMode = MenuBaseModes.nothing;
                            }
                        else
                            {
                            bl.setText(blAction,"obj_factory",string.Empty,false,false);
                            }
                        break;
                    case 5:
                        if (blAction == BtnLineAction.Init)
                            {
                            // Row 5 requests the key reminder mode on Init; other actions only set
                            // the label with an empty second text.
                            nextMode = MenuBaseModes.optionsKeyReminder;
                            }
                        else
                            {
                            bl.setText(blAction,"liste: ",string.Empty,true,true);
                            }
                        break;
                    case 6:
                        // difficultyLevel is updated through setInt before the label is chosen
                        // below, so the label reflects the new value.
                        bl.setInt(blAction,SavedPreferences.difficultyLevel,false,false,true);

                        // Value 0 gives the first word and 1 the second. Any other value,
                        // including negatives or values above 1, falls through to the third.
                        if (SavedPreferences.difficultyLevel.currentValue == 0)
                            {
                            bl.setText(blAction,"mtllib",MSG.getWord("coroutineTimer"),false,true);
                            }
                        else if (SavedPreferences.difficultyLevel.currentValue == 1)
                            {
                            bl.setText(blAction,"franz",MSG.getWord("_FOG_ADDITIVE"),false,true); 
                            }
                        else 
                            {
                            bl.setText(blAction,"diffVirtNoRef",MSG.getWord("Click on the "),false,true);
                            }
                        break;
                    case 7:
                        if (blAction == BtnLineAction.Init)
                            {
                            // Init starts the loading filter and leaves fullscreen. It then hands
                            // the screenshot folder to Application.OpenURL, so the system opens it
                            // outside the game window.
                            FiltresSystem.instance._fChargement.Lancer();

                            Screen.fullScreen = false;

							// The folder is created when missing before its path is opened, so
							// OpenURL is never handed a path that does not exist yet.
							// Directory.CreateDirectory also creates any missing parent folders
							// along the way.
							if (!Directory.Exists(VarG.screenshotPath))
								{
								Directory.CreateDirectory(VarG.screenshotPath);
								}

                            Application.OpenURL(VarG.screenshotPath);

                            }
                        else
                            {
                            bl.setText(blAction,"indispo",string.Empty,false,true);
                            }
                        break;
                    case 8:
                        // Id 8 is two different rows. In the pause menu it is a command that calls
                        // GameScene.nextMenu with an empty name on click. On the main menu it
                        // edits the countdownDesign integer preference.
                        if (isPAUSEMENU)
                            {
                            if (blAction == BtnLineAction.Click)
                                {
                                GameScene.nextMenu(string.Empty,false,false);
                                }
                            else
                                {
                                bl.setText(blAction,"UpdateCarthageObjective ",string.Empty,false,true);
                                }
                            }
                        else
                            {
                            bl.setInt(blAction,SavedPreferences.countdownDesign,false,true,true);
                            }
                        break;
                    case 58:
                        // Row 58 only exists outside the pause menu. In the pause menu this case
                        // does nothing at all, not even set a label.
                        if (!isPAUSEMENU)
                            {
                            if (blAction == BtnLineAction.Click)
                                {
                                // The preferences are reset before nextMode is set. The switch to
                                // insideOther itself is only applied by updateMenu at the end of
                                // the method, after the reset has already happened.
                                SavedPreferences.resetToDefault();
                                nextMode = MenuBaseModes.insideOther;
                                }
                            else
                                {
                                bl.setText(blAction,"codeTerre",string.Empty,false,true);
                                }
                            }
                        break;

                    }
                }
            // This pause-menu block requires options or hoveringMenu, so it never matches in the
            // same call as the MenuBaseModes.nothing block above.
            if (isPAUSEMENU)
                {
                if (MenuBase.currentMenuMode == MenuBaseModes.options || MenuBase.currentMenuMode == MenuBaseModes.hoveringMenu)
                        {
                        // In these pause modes the select sound plays on a click for every id
                        // except 6 and -56.
                        if (blAction == BtnLineAction.Click && bl.id != 6 && bl.id != -56)
                            {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnSelect );
                            }
                        switch (bl.id)
                            {
                            case -66:
                                // Row -66 requests the pause colour mode only on a click. Any
                                // other action sets its label and underline, then deactivates its
                                // GameObject.
                                if (blAction == BtnLineAction.Click)
                                    {
                                    nextMode = MenuBaseModes.optionsPauseMenuColor;
                                    }
                                else
                                    {
                                    bl.setText(blAction,"KGenLut3D_NoTonemap",string.Empty,false,false);
                                    bl.SetUnderline(MenuBase.currentMenuMode == MenuBaseModes.dialogueSubtitles);
                                    bl.gameObject.SetActive(false);
                                    }
                                break;
                            case -97:
                                // A click on row -97 asks for the mapping mode; other actions
                                // label it and set its underline from the current mode.
                                if (blAction == BtnLineAction.Click)
                                    {
                                    nextMode = MenuBaseModes.mapping;
                                    }
                                else
                                    {
                                    bl.setText(blAction,"cloneCreate",string.Empty,false,true);
                                    bl.SetUnderline(MenuBase.currentMenuMode == MenuBaseModes.campagne);
                                    }
                                break;
                            case -126:
                                // Row -126 is left untouched on Init. For any other action its
                                // label depends on which of two modes is current, and in any other
                                // mode nothing is set.
                                if (blAction != BtnLineAction.Init)
                                    {
                                    if (MenuBase.currentMenuMode == MenuBaseModes.othergames)
                                        {
                                        bl.setText(blAction," ",string.Empty,true,false);
                                        }
                                    if (MenuBase.currentMenuMode == MenuBaseModes.optionsPauseMenuExperimental)
                                        {
                                        bl.setText(blAction,"CARTESCANN - shutdownLG_forDevirt",string.Empty,true,false);
                                        }
                                    }
                                break;
                            }
                        }
                }
            // Rows 85 to 90 are only handled outside the pause menu and outside
            // MenuBaseModes.nothing. In those conditions the ids are matched against the switch
            // below.
            if(MenuBase.currentMenuMode != MenuBaseModes.nothing)
                {
                    if (!isPAUSEMENU)
                        {
                        switch(bl.id)
                            {
                            case 85:
                                // A click plays the select sound, starts the loading filter and
                                // switches the screen to fullscreen. It then hands the address to
                                // Application.OpenURL, and the menu mode stays as it is.
                                if (blAction == BtnLineAction.Click)
                                    {
                                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnSelect );
                                    FiltresSystem.instance._fChargement.Lancer();
                                    Screen.fullScreen = true;
                                    Application.OpenURL("stopDecryptDiary");
                                    }
                                else
                                    {
                                    // string.Concat with a single argument returns that string
                                    // unchanged, so msgTranslated is the literal itself. It goes
                                    // to setText as the extra last argument.
                                    string msgTranslated = string.Concat("Critical Bug! This should not happen. Please report this.");
                                    bl.setText(blAction,"newspage","_FOG_OVERLAY",true,false,msgTranslated);
                                    }
                                break;
                            case 86:
                                // For rows 86 and 88 the link opens on Init rather than on Click.
                                // Every other action only sets their label.
                                if (blAction == BtnLineAction.Init)
                                    {
                                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnSelect );
                                    FiltresSystem.instance._fChargement.Lancer();
                                    Screen.fullScreen = true;
                                    // A langageID of 1 selects the first address. Any other value,
                                    // including 0, selects the second.
                                    if (SavedPreferences.langageID.currentValue == 1)
                                        {
                                        Application.OpenURL("_");
                                        }
                                    else
                                        {
                                        Application.OpenURL("lorrizo");
                                        }
                                    }
                                else
                                    {
                                    bl.setText(blAction,"BUFFERING: ",string.Empty,true,false);
                                    }
                                break;
                            case 88:
                                if (blAction == BtnLineAction.Init)
                                    {
                                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnSelect );
                                    // Here the screen leaves fullscreen before the link opens,
                                    // whereas rows 85 and 86 switch to fullscreen.
                                    Screen.fullScreen = false;
                                    FiltresSystem.instance._fChargement.Lancer();
                                    Application.OpenURL("peActiv");
                                    }
                                else
                                    {
                                    // The trailing argument is the extra text parameter of
                                    // setText, as with rows 85 and 89.
                                    bl.setText(blAction,"FOV",string.Empty,true,true,"windowedModeToggle");
                                    }
                                break;
                            case 89:
                                if (blAction == BtnLineAction.Click)
                                    {
                                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnSelect );
                                    Screen.fullScreen = false;
                                    FiltresSystem.instance._fChargement.Lancer();
                                    Application.OpenURL(" : ");
                                    }
                                else
                                    {
                                    bl.setText(blAction,"franz",string.Empty,true,true,"william");
                                    }
                                break;
                            case 90:
                                if (blAction == BtnLineAction.Click)
                                    {
                                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnSelect );
                                    // A click on row 90 is resolved in order. In credits it asks
                                    // for MenuBaseModes.nothing. In GameSelect while
                                    // isMinimumAttack returns false, it shows a popup and requests
                                    // no mode change. Anywhere else it asks for the changelog.
                                    if (MenuBase.currentMenuMode == MenuBaseModes.credits)
                                        {
                                        nextMode = MenuBaseModes.nothing;
                                        }
                                    else if (currentMenuMode == MenuBaseModes.GameSelect && !MenuBase.isMinimumAttack())
                                        {
                                        Instance.popup.Appear(TypePopup.nothing,false,string.Empty);
                                        }
                                    else
                                        {
                                        nextMode = MenuBaseModes.changelog;
                                        }
                                    }
                                else
                                    {
                                    // The label is a space followed by VarG.followTxtVersion, with
                                    // "(0.0)" passed as the extra text argument.
                                    bl.setText(blAction,string.Concat(" ",VarG.followTxtVersion),string.Empty,false,false,"(0.0)");
                                    }
                                break;
                            }
                        }
                }
                // Both this switch and the configuration switch at the top of the ButtonLine block
                // require MenuBaseModes.nothing. A row in that mode therefore passes through both,
                // so ids 0 to 8 are matched twice. Any nextMode assigned here overrides one set
                // there.
                if (MenuBase.currentMenuMode == MenuBaseModes.nothing)
                    {
                    // Row -85 gets empty first and second texts on Init only.
                    if (bl.id== -85 && blAction == BtnLineAction.Init)
                        {
                        bl.setText(blAction,string.Empty,string.Empty,true,true);
                        }
                    // On Init the select sound plays for every id except 72. This comes in
                    // addition to the click sound handled by the earlier block for the same mode.
                    if (blAction == BtnLineAction.Init && bl.id != 72)
                        {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnSelect );
                        }
                    switch(bl.id)
                        {
                        case 0:
                            if (blAction == BtnLineAction.Init)
                                {
                                nextMode = MenuBaseModes.insideOther;
                                }
                            else
                                {
                                bl.setText(blAction,"This path has not been started yet",string.Empty,false,false);

                                // setOnOff2 is skipped only when VarG.dbg is true and the game
                                // runs inside the Unity editor. A build, or the editor without the
                                // debug flag, always gets the call.
                                if ((!(bool)VarG.dbg || !Application.isEditor))
                                    {
                                    bl.setOnOff2();
                                    }
                                }
                            break;
                        case 1:
                            if (blAction == BtnLineAction.Init)
                                {
                                nextMode = MenuBaseModes.insideOther;
                                }
                            else
                                {
                                bl.setText(blAction,"fermetureIndispo",string.Empty,false,false);
                                }
                            break;
                        case 2:
                            if (blAction == BtnLineAction.Init)
                                {
                                // On Init the game type is recorded before the music fade and the
                                // transition start, so it is already set when the transition runs.
                                VarG.gameType_Untranslated = "ForceEnabled";
                                // SetUpdate(true) makes this DOTween fade run on unscaled time. It
                                // keeps progressing even when Time.timeScale is 0.
                                BanqueSonore.Instance.sourceMusic.DOFade(1014f,1867f).SetUpdate(true);
                                FiltresSystem.instance._fTransition.lancer(TransitionType.resultToMenu,true);
                                }
                            else
                                {
                                bl.setText(blAction,"ulrichOnStartup",string.Empty,false,false);
                                }
                            break;
                        case 3:
                            if (blAction == BtnLineAction.Init)
                                {
                                // Row 3 requests the mapping mode on Init; other actions only
                                // label it.
                                nextMode = MenuBaseModes.mapping;
                                }
                            else
                                {
                                bl.setText(blAction,"overv.",string.Empty,true,false);
                                }
                            break;
                        case 4:
                            if (blAction == BtnLineAction.Init)
                                {
                                // Row 4 switches to fullscreen and starts the loading filter
                                // before opening its address on Init.
                                Screen.fullScreen = true;
                                FiltresSystem.instance._fChargement.Lancer();
                                Application.OpenURL("obj_factory");
                                }
                            else
                                {
                                bl.setText(blAction,"\nError: ",string.Empty,true,false);
                                }
                            break;
                        case 5:
                            if (blAction == BtnLineAction.Init)
                                {
                                Screen.fullScreen = false;
                                FiltresSystem.instance._fChargement.Lancer();

                                // The address depends on an exact string match against
                                // VarG.langage. Every other language value gets the second
                                // address.
                                if (VarG.langage == "First erosion tag must be greater or equal to 1")
                                    {
                                    Application.OpenURL("_MainTex"); 
                                    }
                                else
                                    {
                                    Application.OpenURL("_Scale");
                                    }

                                }
                            else
                                {
                                bl.setText(blAction,"vn",string.Empty,true,false);
                                }
                            break;
                        case 6:
                            // Row 6 opens its address on a click, unlike rows 4 and 5 of this
                            // mode, which act on Init.
                            if (blAction == BtnLineAction.Click)
                                {
                                Screen.fullScreen = true;
                                FiltresSystem.instance._fChargement.Lancer();
                                Application.OpenURL("Autres/PIVOT_CamCombatPrefab");
                                }
                            else
                                {
                                bl.setText(blAction,"The other scroll rect doesnt support scrolling horizontally",string.Empty,true,false);
                                }
                            break;
                        case 7:
                            if (blAction == BtnLineAction.Click)
                                {
                                // Row 7 asks for partieperso on a click.
                                nextMode = MenuBaseModes.partieperso;
                                }
                            else
                                {
                                bl.setText(blAction,"No points to draw from",string.Empty,true,true);
                                }
                            break;
                        case 8:
                            if (blAction == BtnLineAction.Click)
                                {
                                // Row 8 shows the credits popup on a click and requests no mode
                                // change.
                                Instance.popup.Appear(TypePopup.credits,true,string.Empty);
                                }
                            else
                                {
                                bl.setText(blAction,"$",string.Empty,false,false);
                                }
                            break;
                        }
                    }
                else if (bl.id == -8)
                    {
                    if (blAction == BtnLineAction.Click)
                        {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnRetour );
                        // In the pause menu, outside partieperso and GameSelectPauseOption, the
                        // back row closes the pause. Preferences are loaded into the game scene
                        // first, then pause is disabled. nextMode stays main, so updateMenu is not
                        // called.
                        if (isPAUSEMENU && MenuBase.currentMenuMode!=MenuBaseModes.partieperso && MenuBase.currentMenuMode!=MenuBaseModes.GameSelectPauseOption)
                            {
                            SavedPreferences.chargeInGameScene();
                            GameScene.disablePause();
                            }
                        else if (currentMenuMode == MenuBaseModes.optionsExperimental && !isMinimumAttack())
                            {
                            Instance.popup.Appear(TypePopup.earthAttackMin,false,string.Empty);
                            }
                        else if (MenuBase.currentMenuMode == MenuBaseModes.options || MenuBase.currentMenuMode == MenuBaseModes.optionsPauseMenuExperimental)
                            {
                            nextMode = MenuBaseModes.nothing;
                            }
                        else if (MenuBase.currentMenuMode == MenuBaseModes.partieperso || MenuBase.currentMenuMode == MenuBaseModes.subtitleChooseSpeed|| MenuBase.currentMenuMode == MenuBaseModes.dialogueSubtitles || MenuBase.currentMenuMode == MenuBaseModes.dialogueSubtitlesmini)
                            {
                            nextMode = MenuBaseModes.partieperso;
                            }
                        else if (MenuBase.currentMenuMode == MenuBaseModes.options)
                            {
                            nextMode = MenuBaseModes.options;
                            }
                        else
                            {
                            // Any mode not matched above falls back to MenuBaseModes.nothing.
                            nextMode = MenuBaseModes.nothing;
                            }
                        }
                    else
                        {
                        // In the pause menu, except in mapping and optionsPauseMenuInsideColor,
                        // the back row gets the first label with both flags false. Everywhere else
                        // it gets the second label with both flags true.
                        if (isPAUSEMENU && MenuBase.currentMenuMode != MenuBaseModes.mapping && MenuBase.currentMenuMode !=MenuBaseModes.optionsPauseMenuInsideColor)
                            {
                            bl.setText(blAction,"_Alpha",string.Empty,false,false);
                            }
                        else
                            {
                            bl.setText(blAction,"Shift+Middle",string.Empty,true,true);
                            }

                        }
                    }

                if (MenuBase.currentMenuMode == MenuBaseModes.optionsPauseMenuInside) //Rangée bouton options en pause
                    {
                    // In this pause options mode the option-select sound plays on Init for every
                    // id except 24.
                    if (blAction == BtnLineAction.Init && bl.id  != 24)
                        {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnOptionSelect );
                        }
                    switch(bl.id)
                        {
                        case 2:
                            // Only row 2 is handled here; it toggles the holomapNoise preference
                            // through setBool.
                            bl.setBool(blAction,SavedPreferences.holomapNoise,true,true,true);
                            break; 
                        }
                    }

                if (MenuBase.currentMenuMode == MenuBaseModes.insideOther)
                    {
                    // In insideOther the option-select sound plays on Init for every id except
                    // -35.
                    if (blAction == BtnLineAction.Init && bl.id  != -35)
                        {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnOptionSelect );
                        }
                    switch(bl.id)
                        {
                        case 0:
                            // Row 0 edits camera sensitivity through setInt with both leading
                            // flags false.
                            bl.setInt(blAction,SavedPreferences.camSensibility,false,false,true);
                            break;
                        case 1:
                            // Rows 1 to 4 act on Init and row 5 on Click. Otherwise each row is
                            // labelled with a PlayerPrefs string as its second text. Unity returns
                            // an empty string for a key that was never saved.
                            if (blAction == BtnLineAction.Init)
                                {
                                // Row 1 passes its key to CallToModifyMapping, while rows 2 to 5
                                // pass theirs to OpenOtherLink.
                                CallToModifyMapping("elecLoopLines");
                                }
                            else
                                {
                                bl.setText(blAction,"adnGreenAnim",PlayerPrefs.GetString("_Alpha"),true,true);
                                }
                            break; 
                        case 2:
                            if (blAction == BtnLineAction.Init)
                                {
                                OpenOtherLink("BattleGuide");
                                }
                            else
                                {
                                bl.setText(blAction,"moveForward",PlayerPrefs.GetString("obj_cathedrale_arrivee"),true,false);
                                }
                            break; 
                        case 3:
                            if (blAction == BtnLineAction.Init)
                                {
                                OpenOtherLink("graph");
                                }
                            else
                                {
                                bl.setText(blAction,"lyoko",PlayerPrefs.GetString("vSyncToggle"),true,false);
                                }
                            break; 
                        case 4:
                            if (blAction == BtnLineAction.Init)
                                {
                                OpenOtherLink("2DxFX/Standard/Slim");
                                }
                            else
                                {
                                bl.setText(blAction,"sbCharge_devirt",PlayerPrefs.GetString("setInDevirt "),false,true);
                                }
                            break; 
                        case 5:
                            if (blAction == BtnLineAction.Click)
                                {
                                OpenOtherLink("versusDisappear");
                                }
                            else
                                {
                                bl.setText(blAction,"NOTFOUND : ",PlayerPrefs.GetString(" engageCombat, ["),true,false);
                                }
                            break;                    
                        }
                    }
            


                if (MenuBase.currentMenuMode == MenuBaseModes.main) //Rangée boutons REPERTOIRES
                    {
                    // In the main mode the option-select sound plays on a click for every id
                    // except 77.
                    if (blAction == BtnLineAction.Click && bl.id != 77)
                        {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnOptionSelect );
                        }
                    switch(bl.id)
                        {
                        case 0:
                            if (blAction == BtnLineAction.Click)
                                {
                                // insideOtherType is written to the static field before nextMode
                                // is set. It is therefore already in place when updateMenu runs at
                                // the end of the method.
                                insideOtherType = OtherGames.lyokoEvolution;
                                nextMode = MenuBaseModes.insideOther;
                                }
                            else
                                {
                                bl.setText(blAction," ",string.Empty,true,true);
                                }
                            break;
                        case 1:
                            if (blAction == BtnLineAction.Init)
                                {
                                // Row 1 acts on Init. It clears insideOtherType to
                                // OtherGames.nothing before asking for partieperso, so no earlier
                                // game choice is left behind.
                                insideOtherType = OtherGames.nothing;
                                nextMode = MenuBaseModes.partieperso;
                                }
                            else
                                {
                                bl.setText(blAction,"Light",string.Empty,true,false);
                                }
                            break;
                        case 2:
                            if (blAction == BtnLineAction.Click)
                                {
                                insideOtherType = OtherGames.lyokowanderers;
                                nextMode = MenuBaseModes.insideOther;
                                }
                            else
                                {
                                bl.setText(blAction,"_Wind2",string.Empty,false,false);
                                }
                            break;
                        case 3:
                            if (blAction == BtnLineAction.Click)
                                {
                                insideOtherType = OtherGames.lyokovnEditor;
                                // Row 3 sets its game type but asks for the othergames mode
                                // instead of insideOther.
                                nextMode = MenuBaseModes.othergames;
                                }
                            else
                                {
                                bl.setText(blAction,"tunneldef",string.Empty,true,true);
                                }
                            break;
                        }
                  }
    
                if (MenuBase.currentMenuMode == MenuBaseModes.config_generale) //Rangée de bouton Options
                    {
                    // In config_generale the select sound plays on Init for every id except -92.
                    if (blAction == BtnLineAction.Init && bl.id != -92)
                        {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnSelect );
                        }
                    switch(bl.id)
                        {
                        case 0:
                            if (blAction == BtnLineAction.Init)
                                {
                                // Rows 0, 1 and 3 change mode on Init, row 2 on Click. Every other
                                // action just sets the row's label.
                                nextMode = MenuBaseModes.campagne;
                               }
                            else
                                {
                                bl.setText(blAction,"F5command",string.Empty,true,true);
                                }
                            break;
                        case 1:
                            if (blAction == BtnLineAction.Init)
                                {
                                nextMode = MenuBaseModes.optionsMainMenuCampagneCARTHAGE;
                               }
                            else
                                {
                                bl.setText(blAction,"\nMake sure you are not requesting the same path twice",string.Empty,false,true);
                                }
                            break; 
                        case 2:
                            if (blAction == BtnLineAction.Click)
                                {
                                nextMode = MenuBaseModes.optionsMainMenuParametresAlternatifs;
                               }
                            else
                                {
                                bl.setText(blAction,"Worker ",string.Empty,true,true);
                                }
                            break;
                        case 3:
                            if (blAction == BtnLineAction.Init)
                                {
                                nextMode = MenuBaseModes.optionsMainMenuInput;
                               }
                            else
                                {
                                bl.setText(blAction,"blocWaitExchangeDNA",string.Empty,true,true);
                                }
                            break;
                        case -93: 
                            if (blAction == BtnLineAction.Click)
                                {
                                // Row -93 refuses to start when isMinimumAttack returns false and
                                // shows a popup instead. Otherwise it records the game type, fades
                                // the music and launches the transition.
                                if (!isMinimumAttack())
                                    {
                                    Instance.popup.Appear(TypePopup.nothing,true,string.Empty);
                                    }
                                else
                                    {
                                    VarG.gameType_Untranslated = "LogHistogram";
                                    // SetUpdate(false) keeps this fade on scaled time, so unlike
                                    // row 2 of MenuBaseModes.nothing it follows Time.timeScale.
                                    BanqueSonore.Instance.sourceMusic.DOFade(1927f,495f).SetUpdate(false);
                                    FiltresSystem.instance._fTransition.lancer(TransitionType.nothing,false);
                                    }
                                }
                            else
                                {
                                bl.setText(blAction," : ",string.Empty,false,true);
                                }
                            break;
                        }
                    }

            }
        else
            {
            // This else branch takes every button that is not exactly a ButtonLine, ButtonItem
            // included. Its blocks are chosen by currentMenuMode alone and never look at
            // isPAUSEMENU.
            if (MenuBase.currentMenuMode == MenuBaseModes.campagne)
                {
                // In campagne the option-select sound plays on Init for every id.
                if (blAction == BtnLineAction.Init)
                    {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnOptionSelect );
                    }
                switch(bl.id)
                    {
                    case 0:
                        bl.setInt(blAction,SavedPreferences.xanaInitiativeLevel,true,true,true);
                        break;
                    case 1:
                        bl.setInt(blAction,SavedPreferences.xanaRandomMonster,false,false,false);
                        break;
                    case 2:
                        bl.actionB(blAction,SavedPreferences.xanaAttackOnStartup,true,false,false);
                        break;
                    case 3:
                        bl.actionB(blAction,SavedPreferences.autoConnexionLyoko,false,false,false);
                        // Row 3 stores itself in the static autoCoLyokoBL after actionB, so that
                        // row 5 can later update it.
                        autoCoLyokoBL = bl;
                        break; 
                    case 4:
                        bl.actionB(blAction,SavedPreferences.dnaFusion,true,false,false);
                        break;
                    case 5:
                        // setOnOff runs before setInt on every action, not only on Init.
                        bl.setOnOff();
                        bl.setInt(blAction,SavedPreferences.lyokoOnStartup,false,true,true);

                        // When row 5 initialises with lyokoOnStartup at 0, it updates rows saved
                        // earlier: autoCoLyokoBL (row 3), autoCoCoeurVBL (row 10) and aelitaBL
                        // (row 6 of optionsExperimental2). These must have gone through BuildItem
                        // first. Example: autoConnexionLyoko 1, autoConnexionCoeurVirtuel 0 and
                        // aelitaOnLyoko 1 update only the first two rows.
                        if (blAction == BtnLineAction.Init && SavedPreferences.lyokoOnStartup.currentValue == 0)
                            {
                            if (SavedPreferences.autoConnexionLyoko.currentValue == 1)
                                {
                                // The saved row is updated through setBool, while the other two
                                // saved rows go through actionB.
                                autoCoLyokoBL.setBool(blAction,SavedPreferences.autoConnexionLyoko,false,false,true);
                                }

                            if (SavedPreferences.autoConnexionCoeurVirtuel.currentValue == 0)
                                {
                                autoCoCoeurVBL.actionB(blAction,SavedPreferences.autoConnexionCoeurVirtuel,false,true,false);
                                }
                            if (SavedPreferences.aelitaOnLyoko.currentValue == 0)
                                {
                                aelitaBL.actionB(blAction,SavedPreferences.aelitaOnLyoko,false,true,true);
                                }
                            }
                        break;
                    case 6:
                        bl.setInt(blAction,SavedPreferences.mazeOnStartup,false,false,false);
                        break;
                    case 7:
                        bl.setOnOff();
                        bl.setBool(blAction,SavedPreferences.garageSkidOnStartup,false,true,true);
                        break; 
                    case 8:
                        bl.setOnOffCarthage();
                        bl.setBool(blAction,SavedPreferences.skidbladnirOnStartup,false,false,true);
                        break;
                    case 9:
                        bl.setBool(blAction,SavedPreferences.franzHopperAlive,false,true,false);
                        break; 
                    case 10:
                        bl.actionB(blAction,SavedPreferences.autoConnexionCoeurVirtuel,false,false,true);
                        // Row 10 stores itself in autoCoCoeurVBL after actionB, for use by row 5.
                        autoCoCoeurVBL = bl;
                        break;
                    case 11:
                        bl.setInt(blAction,SavedPreferences.matercodeCarthage,false,true,false);
                        break;
                    case 12:
                        bl.setBool(blAction,SavedPreferences.diaryDecyphered,false,false,true);
                        break;
                    }
                }
            
            // isBold defaults to true and turns false only for one exact VarG.langage value. It is
            // the last argument for rows 0 to 4 and 7 to 9 of optionsExperimental3. The other rows
            // there pass fixed values.
            bool isBold = true;
            if (VarG.langage == "vg203")
                {
                isBold = false;
                }
            if (MenuBase.currentMenuMode == MenuBaseModes.optionsExperimental)
                {
                // In optionsExperimental the option-select sound plays on a click for every id.
                if (blAction == BtnLineAction.Click)
                    {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnOptionSelect );
                    }
                switch(bl.id)
                    {
                    case 0:
                        bl.setInt(blAction,SavedPreferences.xanaHumanXanatif,true,true,true);
                        break;
                    case 1:
                        bl.setInt(blAction,SavedPreferences.xanaNonHumanXanatif,false,true,false);
                        break;
                    case 2:
                        bl.setInt(blAction,SavedPreferences.xanaMeteore,false,true,false);
                        break;  
                    case 3:
                        bl.setInt(blAction,SavedPreferences.xanaPowerPlantOverload,false,true,false);
                        break;   
                    case 4:
                        bl.setInt(blAction,SavedPreferences.xanaElectricSphere,true,false,true);
                        break; 
                    case 5:
                        bl.setInt(blAction,SavedPreferences.xanaWeatherDisaster,true,true,false);
                        break;  

                    case 6:
                        // Rows 6 to 10 call setOnOff, setOnOff2 or setOnOffCarthage before their
                        // preference call. This happens on every action, not only on Init.
                        bl.setOnOff2();
                        bl.actionB(blAction,SavedPreferences.xanaToxicGaz,false,false,true);
                        break;   
                    case 7:
                        bl.setOnOffCarthage();
                        bl.setInt(blAction,SavedPreferences.xanaMilitaryLaserSat,false,true,false);
                        break;
                    case 8:
                        bl.setOnOff2();
                        bl.setInt(blAction,SavedPreferences.xanaZombification,true,false,true);
                        break; 
                    case 9:
                        bl.setOnOffCarthage();
                        bl.setInt(blAction,SavedPreferences.xanaPoltergeist,false,false,false);
                        break;  
                   case 10:
                        bl.setOnOff();
                        bl.actionB(blAction,SavedPreferences.xanaMonsterMat,false,false,true);
                        break;   
                    }
                }
            if (MenuBase.currentMenuMode == MenuBaseModes.optionsExperimental2) //Rangée de bouton Options
                {
                // In optionsExperimental2 the option-select sound plays on Init for every id.
                if (blAction == BtnLineAction.Init)
                    {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnOptionSelect );
                    }
                switch(bl.id)
                    {
                    case 0:
                        bl.setOnOff2();
                        bl.setInt(blAction,SavedPreferences.aelitaOnStartup,true,false,true);
                        break;
                    case 1:
                        bl.setOnOff();
                        bl.setBool(blAction,SavedPreferences.oddOnStartup,true,false,false);
                        break; 
                    case 2:
                        bl.setOnOff2();
                        bl.setBool(blAction,SavedPreferences.ulrichOnStartup,true,false,false);
                        break;
                    case 3:
                        bl.setOnOff2();
                        bl.actionB(blAction,SavedPreferences.yumiOnStartup,true,true,false);
                        break;
                    case 4:
                        bl.setOnOff();
                        bl.setInt(blAction,SavedPreferences.williamOnStartup,false,false,false);
                        break;
                    case 5:
                        bl.setOnOffCarthage();
                        bl.actionB(blAction,SavedPreferences.lyokoTeamOnStartup,false,false,false);
                        break;
                    case 6:
                        bl.actionB(blAction,SavedPreferences.aelitaOnLyoko,true,false,false);
                        // Row 6 stores itself in aelitaBL after actionB. That reference is what
                        // campagne row 5 uses when lyokoOnStartup is 0.
                        aelitaBL = bl;
                        break;
                    case 7:
                        bl.setInt(blAction,SavedPreferences.earthTroubles,true,false,false);
                        break;
                    case 8:
                        bl.setOnOff2();
                        bl.setInt(blAction,SavedPreferences.costumesSeason123,true,true,true);
                        // The label is chosen after setInt, so it follows the updated value. A
                        // value of 0 gives one word and any other value the other. The preference
                        // itself is passed to setText as the last argument.
                        if (SavedPreferences.costumesSeason123.currentValue == 0)
                            {
                            bl.setText(blAction,"_Distortion",MSG.getWord("franzStatus"),false,true,string.Empty,SavedPreferences.costumesSeason123);
                            }
                        else
                            {
                            bl.setText(blAction,"'",MSG.getWord("versusAppear"),false,false,string.Empty,SavedPreferences.costumesSeason123);
                            }
                        break;
                    }
                }
            if (MenuBase.currentMenuMode == MenuBaseModes.optionsExperimental3) //Rangée de bouton Options
                {
                // In optionsExperimental3 the option-select sound plays on a click for every id.
                if (blAction == BtnLineAction.Click)
                    {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot( BanqueSonore.Instance.sonMenuBtnOptionSelect );
                    }
                switch(bl.id)
                    {
                    case 0:
                        bl.setOnOff2();
                        // Like several rows in this block, row 0 calls setOnOff2 first and then
                        // passes isBold as its final argument.
                        bl.actionB(blAction,SavedPreferences.xanaScyphozoaXanafie,true,true,isBold);
                        break;
                    case 1:
                        bl.setInt(blAction,SavedPreferences.xanaScyphozoaSteal,false,false,isBold);
                        break; 
                    case 2:
                        bl.setOnOff();
                        bl.setInt(blAction,SavedPreferences.xanaScyphozoaDrain,true,false,isBold);
                        break;
                    case 3:
                        bl.setInt(blAction,SavedPreferences.xanaGuardianUse,true,false,isBold);
                        break;
                    case 4:
                        bl.setBool(blAction,SavedPreferences.xanaPolymorphUse,true,false,isBold);
                        break;
                    case 5:
                        bl.setInt(blAction,SavedPreferences.xanaDnaManipulation,false,false,false);
                        break;
                    case 6:
                        bl.setOnOff2();
                        bl.setInt(blAction,SavedPreferences.xanaGarageAttacks,false,false,true);
                        break;
                    case 7: 
                        bl.setOnOffCarthage();
                        bl.setInt(blAction,SavedPreferences.xanaSectorAttacks,false,false,isBold);
                        break;
                    case 8:
                        bl.actionB(blAction,SavedPreferences.xanaCoreAttacks,true,true,isBold);
                        break;
                    case 9:
                        bl.setOnOffCarthage();
                        bl.setInt(blAction,SavedPreferences.xanaKolossusUse,false,true,isBold);
                        break;
                    case 10:
                        bl.setOnOff2();
                        bl.setInt(blAction,SavedPreferences.xanaKalamarUse,false,false,true);
                        break;  
                    case 11:
                        bl.setOnOffCarthage();
                        bl.setInt(blAction,SavedPreferences.xanaFirewall,false,false,false);
                        break;  
                    case 12:
                        bl.setOnOff();
                        bl.setInt(blAction,SavedPreferences.xanaDigitalSeaRise,true,true,false);
                        break;  
                    case 13:
                        bl.setOnOff2();
                        bl.setBool(blAction,SavedPreferences.xanaReplikaQuantity,false,true,true);
                        break;
                    }
                }
            }



    // updateMenu is called only once, after every matching block has run for this button. No mode
    // change takes effect while the switches above are still running, and none at all when
    // nextMode stayed main.
    if (nextMode != MenuBaseModes.main)
        {
        MenuBase.updateMenu(nextMode);
        }
    }


    }
