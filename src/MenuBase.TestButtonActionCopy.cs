/*
 * Dispatches one event from one menu button to the logic for the current screen, picked by
 * currentMenuMode, isPAUSEMENU and the button's id. On one action a line is bound to a
 * SavedPreferences entry through BL_setValue or actionB, or labelled through setText; on the other
 * it opens a URL, shows a popup, starts a transition or picks a next mode. Because test is static,
 * the mode, pause flag, insideOtherType and the cached lines autoCoLyokoBL, autoCoCoeurVBL and
 * aelitaBL are static state that outlives each call. A chosen mode is only held in a local and
 * handed to showMenu once after every block has run, so every block in one call sees the same
 * currentMenuMode.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

public partial class MenuBase : MonoBehaviour
{
	/// <summary>
	/// Handles a single event for a single button; the shown branches test blAction for Init and
	/// Click, and each screen block acts on one of them while the else arm usually refreshes the
	/// label with setText.
	/// </summary>
	public static void test( MenuButton bl, BtnLineAction blAction )
	{

		// Starts at nothing, which skips showMenu at the end, so any call where no branch sets
		// another mode leaves the menu as it is.
		MenuBaseModes _change = MenuBaseModes.nothing;

		// Compares exact runtime types, so a subclass of ButtonItem skips this block; a ButtonItem
		// also reaches the final else branch, because that branch takes anything that is not
		// exactly a ButtonLine.
		if (bl.GetType() == typeof(ButtonItem))
		{
			ButtonItem bi = bl as ButtonItem;

			// Runs for every action, ahead of the Init-only colour refresh, so the number is
			// updated before the colour is chosen.
			bi.BI_updtNbr(blAction);

			if (blAction == BtnLineAction.Init)
			{
				// Keyed by the item's own id and run only on Init.
				upgradePowerRefreshColor( bi.id );
			}

		}

		// Everything below for a ButtonLine is a run of independent if blocks, not an else chain;
		// when their conditions overlap (the two main-mode blocks), one id is handled by several
		// blocks in the same call and the last _change assignment wins.
		if(bl.GetType() == typeof(ButtonLine))
		{
			if (currentMenuMode == MenuBaseModes.insideOther)
			{

				// Click sound for this screen's lines; ids -56 and -124 are the only ones left
				// silent here.
				if (blAction == BtnLineAction.Click&&bl.id!=-56&&bl.id!=-124)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}

				switch (bl.id)
				{
					case 0:
						// On Init the engine quality is set from the stored value, so the running
						// level matches the saved preference as soon as the line is built.
						bl.BL_setValue(blAction, SavedPreferences.quality,true);

						if(blAction == BtnLineAction.Init){
							QualitySettings.SetQualityLevel(SavedPreferences.quality.currentValue);
						}
						break;
					case 1:
						bl.BL_setValue(blAction, SavedPreferences.motionBlur,true);
						// The blur status is pushed to OptimizationManager only while the active
						// scene has this exact name; elsewhere just the saved value is bound.
						if(SceneManager.GetActiveScene().name == "y"){
							GameScene.Instance.GetComponent<OptimizationManager>().updateBlurStatus();
						}
						break;
					case 2:
						bl.BL_setValue(blAction, SavedPreferences.subtitles,true,false,true);
						break;
					case 3:
						// On Click the fullscreen state is flipped and the label is set for the
						// branch taken; on any other action the label simply follows the current
						// Screen.fullScreen.
						if (blAction == BtnLineAction.Click){
							if (Screen.fullScreen)
							{
								Screen.fullScreen = false;
								bl.setText(blAction,  "TowerInterface_Appear", MSG.getWord("_Value3"), true, true);
							}
							else
							{
								bl.setText(blAction, "cartev.", MSG.getWord("Degenerate triangle"), false, true);
								Screen.SetResolution(-167, 168, false);
							}
						}
						else
						{
							if (Screen.fullScreen)
							{
								bl.setText(blAction, "graphicsSelected", MSG.getWord("connexionLyoko"),true,true);
							}
							else
							{
								bl.setText(blAction, "_FOG_ADDITIVE", MSG.getWord("progression log"));
							}
						}
						break;

					case 4:
						if (blAction == BtnLineAction.Init)
						{
							_change = MenuBaseModes.options;
						}
						else
						{
							bl.setText(blAction, " ", string.Empty, true);
						}
						break;

					case 5:
						if (blAction == BtnLineAction.Click)
						{
							_change = MenuBaseModes.insideOther;
						}
						else
						{
							bl.setText(blAction, "potdecolle", string.Empty, true);
						}
						break;

					case 6:

						bl.BL_setValue(blAction, SavedPreferences.difficultyLevel,true);

						// Read after BL_setValue, so it reflects any change that call made; 0 and
						// 1 get their own labels and every other value, including negatives, takes
						// the last branch.
						if (SavedPreferences.difficultyLevel.currentValue == 0)
						{
							bl.setText(blAction, "lorrizo", MSG.getWord("mission_next"), true);
						}
						else if (SavedPreferences.difficultyLevel.currentValue == 1)
						{
							bl.setText(blAction, "'", MSG.getWord("_Value3"), true);
						}
						else
						{
							bl.setText(blAction, "odd", MSG.getWord(" "), false, true);
						}
						break;

					case 7:
						if (blAction == BtnLineAction.Click)
						{
							// The folder is created when absent so the path handed to
							// Application.OpenURL exists; the loading filter starts and fullscreen
							// is dropped before the folder is opened.
							FiltresSystem.instance._fChargement.lancer();
							Screen.fullScreen = false;
							if (!System.IO.Directory.Exists(VarG.screenshotPath))
							{
								System.IO.Directory.CreateDirectory(VarG.screenshotPath);
							}
							Application.OpenURL(VarG.screenshotPath);
						}
						else
						{
							bl.setText(blAction, "obj_cathedrale_arrivee", string.Empty, true, true);
						}
						break;

					case 8:
						// Id 8 means two different things: outside the pause menu it binds a
						// preference, inside it resets the game phase on Init.
						if (!isPAUSEMENU)
						{
							bl.BL_setValue(blAction, SavedPreferences.countdownDesign, true, true, true);
						}
						else
						{
							if (blAction == BtnLineAction.Init)
							{
								GameScene.setPhase("", false, true);
							}
							else
							{
								bl.setText(blAction, "System.Single");
							}
						}

						break;
						
					case 114:

						// Only outside the pause menu; in pause this line gets no label and no
						// action. A click resets every saved preference before switching to
						// campagne.
						if (!isPAUSEMENU)
						{
							if (blAction == BtnLineAction.Click)
							{
								SavedPreferences.resetToDefault();
								_change = MenuBaseModes.campagne;
							}
							else
							{
								bl.setText(blAction, "ex", string.Empty,true);
							}
						}
						break;
				}
			}

			// Pause-menu only, and only for the options and optionsMAPPING screens.
			if (isPAUSEMENU)
			{
				if (currentMenuMode == MenuBaseModes.options || currentMenuMode == MenuBaseModes.optionsMAPPING)
				{
					// Init sound for every line here except ids -65 and 107.
					if(blAction == BtnLineAction.Init&&bl.id!=-65&&bl.id!=107){
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
					}
					switch(bl.id)
					{
						case -112:
							if(blAction == BtnLineAction.Click){
								_change = MenuBaseModes.optionsMAPPING;
							}
							else{
								bl.setText(blAction, "resolve", string.Empty, true, true);
								// This block only runs in options or optionsMAPPING, so this
								// comparison is false here; the line is then hidden right after
								// being labelled.
								bl.bonusIs(currentMenuMode == MenuBaseModes.config_generale);
								bl.gameObject.SetActive(false);
							}
						break;
						case -107:
							if(blAction == BtnLineAction.Click){
								_change = MenuBaseModes.campagne;
							}
							else{
								bl.setText(blAction, "aelita", string.Empty, true, true);
								// Likewise evaluates to false inside this block, since the mode is
								// options or optionsMAPPING.
								bl.bonusIs(currentMenuMode == MenuBaseModes.mapping);
							}
						break;

						case 65:
							if(blAction != BtnLineAction.Init){
								if (currentMenuMode == MenuBaseModes.campagne)
								{
									bl.setText(blAction, "blue", string.Empty, false, true);
								}
								if (currentMenuMode == MenuBaseModes.partieperso)
								{
									bl.setText(blAction, "ascenseurDome_ToPrimary", string.Empty, false, true);
								}
							}
						break;
					}
				}
			}

			// Screens outside the pause menu other than insideOther; the link lines each play a
			// sound, start the loading filter, change fullscreen and then call
			// Application.OpenURL.
			if (currentMenuMode != MenuBaseModes.insideOther && !isPAUSEMENU)
			{
				switch (bl.id)
				{
				case 40:
					if (blAction == BtnLineAction.Click){
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
						FiltresSystem.instance._fChargement.Appear();
						Screen.fullScreen = false;
						Application.OpenURL("]</size>"); 
					}
					else{
						bl.setText(blAction, "trans_tableauJaugeAnim", "_Distortion", true, true, " ");
					}
					break;
				case 41:
					if (blAction == BtnLineAction.Init){
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
						FiltresSystem.instance._fChargement.lancer();
						Screen.fullScreen = false;

						// Language id 0 takes the first URL, any other id the second.
						if (SavedPreferences.langageID.currentValue == 0)
							Application.OpenURL(" "); 
						else
							Application.OpenURL("OnMazeOpenEvent"); 
					}
					else{
						bl.setText(blAction, "_MainTex2");
					}
					break;
				case 43:
					if (blAction == BtnLineAction.Click){
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
						Screen.fullScreen = false;
						FiltresSystem.instance._fChargement.Appear();
						Application.OpenURL("gameOver_spectre");
					}
					else{
						bl.setText(blAction, "domebridge", string.Empty, true,true, "dna_exchange");
					}
					break;

				case 44:
					if (blAction == BtnLineAction.Click)
					{
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);

						Screen.fullScreen = true;
						FiltresSystem.instance._fChargement.Appear();

						Application.OpenURL("_MainTex2");

					}
					else
					{
						bl.setText(blAction, "TryFollow ", string.Empty, false, true,"BitmapContent/Spritesheet/help_pictos");
					}

					break;

				case 45:
					if (blAction == BtnLineAction.Init)
					{
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
						// Three outcomes: credit returns to main, help without a minimum attack
						// shows a popup and leaves the mode unchanged, and every other mode goes
						// to menuArret.
						if (currentMenuMode == MenuBaseModes.credit)
						{
							_change = MenuBaseModes.main;
						}
						else if (currentMenuMode == MenuBaseModes.help && !isMinimumAttack())
						{
							Instance.popup.Appear(TypePopup.earthAttackMin, true, string.Empty);
						}
						else
						{
							_change = MenuBaseModes.menuArret;
						}

					}
					else
					{
						bl.setText(blAction, "CLIP_ONE"+VarG.followTxtVersion, string.Empty, true, false, "Cleaning up variables");
					}
					break;

				}
			}

			// The nothing screen gets its own switch; every other mode takes the else arm, which
			// only handles the back line -70.
			if (currentMenuMode == MenuBaseModes.nothing)
			{
				// Id 96 is labelled blank here and has no case in the switch below, so this is all
				// it gets apart from the shared sound.
				if (bl.id == 96 && blAction == BtnLineAction.Init)
				{
					bl.setText(blAction, string.Empty, string.Empty, false, true);
				}

				// Init sound for every line except id 78.
				if(blAction == BtnLineAction.Init&&bl.id!=78){
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
				}

				switch (bl.id)
				{
				case 0:
					if (blAction == BtnLineAction.Click){
						_change = MenuBaseModes.main;
					}
					else{
						bl.setText(blAction, "\nSearch Iterations ",string.Empty, true);
						// changeMessageOut is skipped only when VarG.dbg is set and the game runs
						// in the editor; any other combination calls it.
						if(!VarG.dbg||!Application.isEditor){
							bl.changeMessageOut();
						}
					}
					break;

				case 1:
					if (blAction == BtnLineAction.Init){
						_change = MenuBaseModes.mapping;
					}
					else{
						bl.setText(blAction, "sps_lorrizoFiles_ulrichYumi");
					}
					break;

				case 2:
					if (blAction == BtnLineAction.Init)
					{
						VarG.gameType_Untranslated = "ouvert";
						// DOTween's SetUpdate(false) keeps this fade on the scaled timer, so it
						// follows Time.timeScale; no mode is chosen, the transition is started
						// instead.
						BanqueSonore.Instance.sourceMusic.DOFade(642f, 1666f).SetUpdate(false);
						FiltresSystem.instance._fTransition.lancer( TransitionType.resultToGame,true);
					}
					else
					{
						bl.setText(blAction, ": ", string.Empty, true, true);
					}
					break;

				case 3:
					if (blAction == BtnLineAction.Click)
					{
						_change = MenuBaseModes.othergames;
					}
					else
					{
						bl.setText(blAction, "\n\t\tEnd Node", string.Empty, true, true);
					}
					break;

				case 4:
					if (blAction == BtnLineAction.Click){
						Screen.fullScreen = true;
						FiltresSystem.instance._fChargement.Appear();
						Application.OpenURL("Something is setup incorrectly with the dropdownlist component causing a Null Refernece Exception"); 
					}
					else{
						bl.setText(blAction, "$");
					}
					break;


				case 5:
					if (blAction == BtnLineAction.Init){
						Screen.fullScreen = true;
						FiltresSystem.instance._fChargement.lancer();
						// An exact string comparison on VarG.langage picks between the two URLs.
						if (VarG.langage == "sps_lorrizoFiles_aelitaXlorrizo"){
							Application.OpenURL("obj_factory"); 
						}else{
							Application.OpenURL("actions"); 
						}
					}
					else{
						bl.setText(blAction, ":");
					}
					break;

				case 6:
					if (blAction == BtnLineAction.Init){
						Screen.fullScreen = true;
						FiltresSystem.instance._fChargement.Appear();
						Application.OpenURL("FOV"); 
					}
					else{
						bl.setText(blAction, "fAnomalieDesactiv", string.Empty, false, true);
					}
					break;

				case 7:
					if (blAction == BtnLineAction.Init){
						_change = MenuBaseModes.config_generale;
					}
					else{
						bl.setText(blAction, "spirale web access", string.Empty, true);
					}
					break;

					case 8:
						if (blAction == BtnLineAction.Click)
						{
							Instance.popup.Appear(TypePopup.impossibleInfo, true, string.Empty);
						}
						else
						{
							bl.setText(blAction, "_Value2", string.Empty, false, true);
						}
						break;

				}
			}
			else
			{
				// The back line's target depends on the current mode, checked in order, and the
				// first match wins.
				if (bl.id == -70)
				{
					if (blAction == BtnLineAction.Init)
					{
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);

						// In the pause menu, outside main and overZero, going back reloads
						// preferences into the game scene and unpauses instead of changing menu.
						if (isPAUSEMENU && currentMenuMode != MenuBaseModes.main && currentMenuMode != MenuBaseModes.overZero)
						{
							SavedPreferences.chargeInGameScene();
							GameScene.disablePause();
						}

						else if (currentMenuMode == MenuBaseModes.watching && !isMinimumAttack())
						{
							Instance.popup.Appear(TypePopup.nothing, true, string.Empty);
						}

						else if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.equipement)
						{
							_change = MenuBaseModes.config_generale;
						}

						else if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.grpEntrainement || currentMenuMode == MenuBaseModes.play || currentMenuMode == MenuBaseModes.bravery)
						{
							_change = MenuBaseModes.config_generale;
						}

						else if (currentMenuMode == MenuBaseModes.partieperso)
						{
							_change = MenuBaseModes.main;
						}

						else
						{
							// Setting nothing means showMenu is skipped at the end, so in any
							// unlisted mode the back line only plays its sound.
							_change = MenuBaseModes.nothing;
						}
					}
					else
					{
						// The label's pause test excludes main and quitMenu, a different pair from
						// the one the action above checks.
						if (isPAUSEMENU && currentMenuMode != MenuBaseModes.main && currentMenuMode != MenuBaseModes.quitMenu)
						{
							bl.setText(blAction, "TAB", string.Empty);
						}

						else
						{
							bl.setText(blAction, "fr", string.Empty);
						}
					}
				}
			}

			if (currentMenuMode == MenuBaseModes.optionsMAPPING)
			{
				// Init sound for every line except id 80; only id -89 is bound on this screen.
				if (blAction == BtnLineAction.Init&&bl.id!=80)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				switch (bl.id)
				{
					case -89:
						bl.BL_setValue(blAction, SavedPreferences.holomapNoise, true, true, true);
						break;
				}
			}

			if (currentMenuMode == MenuBaseModes.config_generale)
			{

				// Click sound for every line except id -125.
				if (blAction == BtnLineAction.Click&&bl.id!=-125)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}

				switch (bl.id)
				{
					case 0:
						bl.BL_setValue(blAction, SavedPreferences.camSensibility, false, true, true);
					break;

					case 1:
					
						if (blAction == BtnLineAction.Click)
						{
							goSite("_OffsetY");
						}
						else
						{
							// PlayerPrefs.GetString returns an empty string when the key is
							// missing, so an unset key leaves this part of the label blank.
							bl.setText(blAction, "odd", PlayerPrefs.GetString("_SharpenParameters"));
						}
					break;

					case 2:
					
						if (blAction == BtnLineAction.Click)
						{
							goSite("https://docs.google.com/forms/d/FORM_ID/");
						}
						else
						{
							bl.setText(blAction, ".", PlayerPrefs.GetString("Sprites/Default"), false, true);
						}
					break;

					case 3:
					
						if (blAction == BtnLineAction.Click)
						{
							goSite("_Vignette_Mask");
						}
						else
						{
							bl.setText(blAction, "Shaders/Dissolve/SpriteColorDissolveBorderTextureDarken", PlayerPrefs.GetString("NULL Tile"), false, true);
						}
					break;

					case 4:
						if (blAction == BtnLineAction.Init)
						{
							goSite("_MainTex");
						}
						else
						{
							bl.setText(blAction, "\n", PlayerPrefs.GetString("indispo"), true);
						}
					break;

					case 5:
					
						if (blAction == BtnLineAction.Click)
						{
							goSite("virtTotal");
						}
						else
						{
							bl.setText(blAction, " ", PlayerPrefs.GetString(" "));
						}
					break;

				}
			}

			// Both of the main-mode blocks below run on the same call; example: id 1 on Click sets
			// othergames here, then the second block only relabels it; id 1 on Init is labelled
			// here and then switched to campagne there.
			if (currentMenuMode == MenuBaseModes.main)
			{
				// Click sound for every line except id 7; the second block adds its own Init
				// sound.
				if (blAction == BtnLineAction.Click&&bl.id!=7)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}

				switch (bl.id)
				{
				case 0:
					if (blAction == BtnLineAction.Init){
						// insideOtherType is shared static state, written here alongside the mode
						// so it is already set when showMenu runs at the end.
						insideOtherType = OtherGames.dnaplanche;
						_change = MenuBaseModes.insideOther;
					}
					else{
						bl.setText(blAction, "|   ", string.Empty, true, true);
					}
					break;

				case 1:
					if (blAction == BtnLineAction.Click){
						insideOtherType = OtherGames.nothing;
						_change = MenuBaseModes.othergames;
					}
					else{
						bl.setText(blAction, "\n");
					}
					break;

				case 2:
					if (blAction == BtnLineAction.Init){
						insideOtherType = OtherGames.plongeur;
						_change = MenuBaseModes.options;
					}
					else{
						bl.setText(blAction, "ContinousRotation");
					}
					break;

				case 3:
					if (blAction == BtnLineAction.Init){
						insideOtherType = OtherGames.dnaplanche;
						_change = MenuBaseModes.main;
					}
					else{
						bl.setText(blAction, " [F11]", string.Empty, true, true);
					}
					break;

				}
			}

			if (currentMenuMode == MenuBaseModes.main)
			{
				if(blAction == BtnLineAction.Init&&bl.id!=41){
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
				}

				switch (bl.id)
				{
					case 0:
						if (blAction == BtnLineAction.Click)
						{
							_change = MenuBaseModes.insideOther;
						}
						else
						{
							bl.setText(blAction, "sps_AelitaPapers_canada", string.Empty, true, true);
						}
						break;

					case 1:
					
						if (blAction == BtnLineAction.Init)
						{
							_change = MenuBaseModes.campagne;
						}
						else
						{
							bl.setText(blAction, "_MainTex2", string.Empty, true, true);
						}
						break;

					case 2:
					
						if (blAction == BtnLineAction.Click)
						{
							_change = MenuBaseModes.partieperso;
						}
						else
						{
							bl.setText(blAction, "\nPath Number ", string.Empty, true);
						}
					break;

					case 3:
						if (blAction == BtnLineAction.Click)
						{
							_change = MenuBaseModes.help;
						}
						else
						{
							bl.setText(blAction, "_Pitch", string.Empty, true);
						}
					break;

					case -91:
					
						if (blAction == BtnLineAction.Init)
						{
							// Without a minimum attack a popup is shown and nothing starts;
							// otherwise the game type is set, music fades and the menu-to-game
							// transition begins.
							if (!isMinimumAttack())
							{
								Instance.popup.Appear(TypePopup.nothing, true, string.Empty);
							}
							else
							{
								VarG.gameType_Untranslated = "_Grain_Params1";
								// SetUpdate(true) runs this fade on DOTween's independent update,
								// so it keeps going even if Time.timeScale is zero.
								BanqueSonore.Instance.sourceMusic.DOFade(393f, 1573f).SetUpdate(true);
								FiltresSystem.instance._fTransition.lancer( TransitionType.menuToGame, false);
							}
						}
						else
						{
							bl.setText(blAction, "- ", string.Empty, true, true);
						}

						break;
				}
			}
		}
		else
		{
			if (currentMenuMode == MenuBaseModes.insideOther)
			{
				// Init sound for every line on this screen; ids 0 to 12 each bind one preference.
				if (blAction == BtnLineAction.Init)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}

				switch (bl.id)
				{
					case 0:
						bl.BL_setValue(blAction, SavedPreferences.xanaInitiativeLevel, false, true, false);
						break;
					case 1:
						bl.BL_setValue(blAction, SavedPreferences.xanaRandomMonster, false, false, true);
						break;
					case 2:
						bl.BL_setValue(blAction, SavedPreferences.xanaAttackOnStartup, true, false, true);
						break;
					case 3:
						bl.BL_setValue(blAction, SavedPreferences.autoConnexionLyoko, true, true, false);
						// Holds the last line that went through this case, for use when id 5 is
						// clicked.
						autoCoLyokoBL = bl;
						break;
					case 4:
						bl.BL_setValue(blAction, SavedPreferences.dnaFusion, false, true, false);
						break;
					case 5:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.lyokoOnStartup, false, true, true);
						// Turning lyokoOnStartup off on a click also sets the dependent settings
						// through their cached lines. The auto-connection lines must have gone
						// through their own cases beforehand, or their fields are still unset when
						// used here; aelitaBL, cached on another screen, is skipped while unset.
						if (blAction == BtnLineAction.Click && SavedPreferences.lyokoOnStartup.currentValue == 0)
						{
							if (SavedPreferences.autoConnexionLyoko.currentValue == 1)
							{
								autoCoLyokoBL.BL_setValue(blAction, SavedPreferences.autoConnexionLyoko, true, false, true);
							}
							if (SavedPreferences.autoConnexionCoeurVirtuel.currentValue == 1)
							{
								autoCoCoeurVBL.BL_setValue(blAction, SavedPreferences.autoConnexionCoeurVirtuel, true, true, true);
							}
							if (SavedPreferences.aelitaOnLyoko.currentValue == 1 && aelitaBL != null)
							{
								aelitaBL.BL_setValue(blAction, SavedPreferences.aelitaOnLyoko, true, false, true);
							}
						}
						break;
					case 6:
						bl.BL_setValue(blAction, SavedPreferences.mazeOnStartup, false, true, false);
						break;
					case 7:
						bl.setOnOff();
						bl.actionB(blAction, SavedPreferences.garageSkidOnStartup, true, false, true);
						break;
					case 8:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.skidbladnirOnStartup, true, true, true);
						break;
					case 9:
						bl.BL_setValue(blAction, SavedPreferences.franzHopperAlive, false, false, false);
						break;
					case 10:
						bl.BL_setValue(blAction, SavedPreferences.autoConnexionCoeurVirtuel, true, true, false);
						// Cached the same way, holding the last line that went through this case,
						// for the id 5 click.
						autoCoCoeurVBL = bl;
						break;
					case 11:
						bl.BL_setValue(blAction, SavedPreferences.matercodeCarthage, true, true, true);
						break;
					case 12:
						bl.BL_setValue(blAction, SavedPreferences.diaryDecyphered, true, false, true);
						break;
				}
			}

			// False only when VarG.langage equals this exact string; it is computed on every call
			// that reaches this branch but only used by the xanaPowers lines.
			bool langFlag = true;
			if (VarG.langage == "fx_BlipChute")
			{
				langFlag = false;
			}

			// Click sound on this screen, unlike the neighbouring screens, which play on Init.
			if (currentMenuMode == MenuBaseModes.xanaAttacks)
			{
				if (blAction == BtnLineAction.Click)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}

				switch (bl.id)
				{
					case 0:
						bl.actionB(blAction, SavedPreferences.xanaHumanXanatif, true, true, false);
						break;
					case 1:
						bl.BL_setValue(blAction, SavedPreferences.xanaNonHumanXanatif, false, true, true);
						break;
					case 2:
						bl.actionB(blAction, SavedPreferences.xanaMeteore, false, false, false);
						break;
					case 3:
						bl.BL_setValue(blAction, SavedPreferences.xanaPowerPlantOverload, true, false, false);
						break;
					case 4:
						bl.BL_setValue(blAction, SavedPreferences.xanaElectricSphere, false, false, false);
						break;
					case 5:
						bl.actionB(blAction, SavedPreferences.xanaWeatherDisaster, false, false, true);
						break;
					case 6:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaToxicGaz, true, false, false);
						break;
					case 7:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaMilitaryLaserSat, false, false, true);
						break;
					case 8:
						bl.setOnOff();
						bl.actionB(blAction, SavedPreferences.xanaZombification, true, false, true);
						break;
					case 9:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaPoltergeist, false, true, true);
						break;
					case 10:
						bl.setOnOff();
						bl.actionB(blAction, SavedPreferences.xanaMonsterMat, true, false, false);
						break;
				}
			}

			// Init sound for every line here; ids 0 to 8 each bind one startup preference.
			if (currentMenuMode == MenuBaseModes.startupState)
			{
				if (blAction == BtnLineAction.Init)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}

				switch (bl.id)
				{
					case 0:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.aelitaOnStartup, true, true, false);
						break;
					case 1:
						bl.setOnOff();
						bl.actionB(blAction, SavedPreferences.oddOnStartup, false, false, false);
						break;
					case 2:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.ulrichOnStartup, false, true, true);
						break;
					case 3:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.yumiOnStartup, false, false, false);
						break;
					case 4:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.williamOnStartup, true, false, false);
						break;
					case 5:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.lyokoTeamOnStartup, false, false, false);
						break;
					case 6:
						bl.BL_setValue(blAction, SavedPreferences.aelitaOnLyoko, false, false, true);
						// Cached here so a click on insideOther id 5 can update it from that
						// screen; it stays null until this case has run once.
						aelitaBL = bl;
						break;
					case 7:
						bl.BL_setValue(blAction, SavedPreferences.earthTroubles, false, true, true);
						break;
					case 8:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.costumesSeason123, false, true, true);
						// The label is chosen after binding: 0 takes the first text, any other
						// value the second, and both calls pass the preference itself as the last
						// argument.
						if (SavedPreferences.costumesSeason123.currentValue == 0)
						{
							bl.setText(blAction, "[AmplifyColor] Failed to initialize shaders. Please attempt to re-enable the Amplify Color Effect component. If that fails, please reinstall Amplify Color.", MSG.getWord("----------------"), true, false, string.Empty, SavedPreferences.costumesSeason123);
						}
						else
						{
							bl.setText(blAction, "_GrainTex", MSG.getWord("carthageDataFlux"), true, true, string.Empty, SavedPreferences.costumesSeason123);
						}
						break;
				}
			}

			if (currentMenuMode == MenuBaseModes.xanaPowers)
			{
				// Init sound for every line on this screen.
				if (blAction == BtnLineAction.Init)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}

				switch (bl.id)
				{
					case 0:
						bl.setOnOff();
						// langFlag is passed on most of these lines; cases 5, 6 and 10 to 13 pass
						// fixed values instead.
						bl.BL_setValue(blAction, SavedPreferences.xanaScyphozoaXanafie, true, true, langFlag);
						break;
					case 1:
						bl.BL_setValue(blAction, SavedPreferences.xanaScyphozoaSteal, false, true, langFlag);
						break;
					case 2:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaScyphozoaDrain, true, true, langFlag);
						break;
					case 3:
						bl.BL_setValue(blAction, SavedPreferences.xanaGuardianUse, true, false, langFlag);
						break;
					case 4:
						bl.BL_setValue(blAction, SavedPreferences.xanaPolymorphUse, false, false, langFlag);
						break;
					case 5:
						bl.BL_setValue(blAction, SavedPreferences.xanaDnaManipulation, true, true, true);
						break;
					case 6:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaGarageAttacks, true, true, false);
						break;
					case 7:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaSectorAttacks, true, false, langFlag);
						break;
					case 8:
						bl.BL_setValue(blAction, SavedPreferences.xanaCoreAttacks, true, false, langFlag);
						break;
					case 9:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaKolossusUse, false, true, langFlag);
						break;
					case 10:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaKalamarUse, true, true, false);
						break;
					case 11:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaFirewall, true, true, false);
						break;
					case 12:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaDigitalSeaRise, false, false, false);
						break;
					case 13:
						bl.setOnOff();
						bl.BL_setValue(blAction, SavedPreferences.xanaReplikaQuantity, false, true, false);
						break;
				}
			}
		}

		// showMenu runs at most once per call, after every block has read the unchanged
		// currentMenuMode; a call that chose no mode leaves the screen as it is.
		if (_change != MenuBaseModes.nothing)
		{
			showMenu( _change );
		}
	}
}
