/*
 * Handles setup and clicks for every menu line through one static dispatcher. The line's exact
 * runtime type chooses between the button-line screens and the preference-toggle screens. The
 * static currentMenuMode and isPAUSEMENU then pick which screen's switch on bl.id handles the
 * line. A handler can bind the line to a SavedPreferences entry, set its label, run a side effect
 * such as opening a URL, toggling fullscreen or starting a transition, or record a target mode.
 * The target mode is kept in a local and applied once through cleanMenuActions at the end, so
 * currentMenuMode stays the same for the whole call.
 */
using System.IO;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MenuBase : MonoBehaviour
{
	/// <summary>
	/// Takes the line and the action (Init or Click are the values tested here). The mode blocks
	/// below are separate ifs rather than one else chain, so one call can pass through several
	/// blocks. The blocks that can overlap in practice handle different ids, so only one of them
	/// acts. Example: a Click on id 29 while currentMenuMode is config_generale and not paused
	/// first meets the config_generale switch, which has no case 29. It then reaches the
	/// back-button branch, sets menuBaseModes to partieperso, and cleanMenuActions switches to that
	/// screen.
	/// </summary>
	public static void actionButtonLine(MenuButton bl, BtnLineAction blAction)
	{
		// Target screen for this call. It stays at nothing unless a branch picks a screen. If more
		// than one branch assigns it, the last assignment wins.
		MenuBaseModes menuBaseModes = MenuBaseModes.nothing;
		// Exact type comparison, so a subclass of ButtonItem would not match. A ButtonItem is also
		// not a ButtonLine, so after this refresh it continues into the else branch below and is
		// offered to the option-toggle screens as well.
		if (bl.GetType() == typeof(ButtonItem))
		{
			ButtonItem buttonItem = bl as ButtonItem;
			buttonItem.refreshVisual(blAction);
			if (blAction == BtnLineAction.Init)
			{
				// Tech tree setup is keyed by the item's id and runs only for Init. A click just
				// refreshes the visual.
				initTechTree(buttonItem.id);
			}
		}
		// Also an exact type check: only ButtonLine itself takes this branch. Every other
		// MenuButton type, ButtonItem included, falls to the else branch near the end.
		if (bl.GetType() == typeof(ButtonLine))
		{
			// General configuration screen. The option sound is skipped for ids 103 and -60,
			// neither of which has a case in this switch.
			if (currentMenuMode == MenuBaseModes.config_generale)
			{
				if (blAction == BtnLineAction.Init && bl.id != 103 && bl.id != -60)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				switch (bl.id)
				{
				case 0:
					// Binds the line to the quality preference. On Init the stored level is also
					// applied to Unity's QualitySettings, so the engine uses the saved value
					// without needing a click.
					bl.pushOnOff(blAction, SavedPreferences.quality, true, true, false);
					if (blAction == BtnLineAction.Init)
					{
						QualitySettings.SetQualityLevel(SavedPreferences.quality.currentValue);
					}
					break;
				case 1:
					bl.pushOnOff(blAction, SavedPreferences.motionBlur, false, true, true);
					// The effects images are refreshed on every action for this line, Init as well
					// as Click, but only when the active scene has the name tested here.
					if (SceneManager.GetActiveScene().name == "titreDESCR")
					{
						GameScene.Instance.GetComponent<OptimizationManager>().refreshEffectsImages();
					}
					break;
				case 2:
					bl.pushOnOff(blAction, SavedPreferences.subtitles, false, false, false);
					break;
				case 3:
					// On click the label reflects the current fullscreen state. In the windowed
					// branch the resolution is also forced, with the fullscreen flag set to true.
					if (blAction == BtnLineAction.Click)
					{
						if (Screen.fullScreen)
						{
							Screen.fullScreen = true;
							bl.setText(blAction, "elevatorDoor_AlreadyInUse", MSG.getWord("RTCam_IFSCL"), false, true, string.Empty, null);
						}
						else
						{
							bl.setText(blAction, "green", MSG.getWord("Created new GUID - "), true, false, string.Empty, null);
							Screen.SetResolution(132, 91, true);
						}
					}
					else if (Screen.fullScreen)
					{
						bl.setText(blAction, "lightFlicker", MSG.getWord("localisee"), true, true, string.Empty, null);
					}
					else
					{
						bl.setText(blAction, "The other scroll rect doesnt support scrolling vertically", MSG.getWord("_Size"), true, true, string.Empty, null);
					}
					break;
				case 4:
					// Here Init records config_generale as the target mode, and only the other
					// actions set the label.
					if (blAction == BtnLineAction.Init)
					{
						menuBaseModes = MenuBaseModes.config_generale;
					}
					else
					{
						bl.setText(blAction, ": Xana", string.Empty, true, false, string.Empty, null);
					}
					break;
				case 5:
					if (blAction == BtnLineAction.Click)
					{
						menuBaseModes = MenuBaseModes.config_controle;
					}
					else
					{
						bl.setText(blAction, "_ChannelMixerBlue", string.Empty, false, true, string.Empty, null);
					}
					break;
				case 6:
					bl.pushOnOff(blAction, SavedPreferences.difficultyLevel, false, true, false);
					// The label is picked after pushOnOff has run, so a click that changes the
					// level already shows the new level's text. Values 0 and 1 have their own text
					// and any other value uses the last branch.
					if (SavedPreferences.difficultyLevel.currentValue == 0)
					{
						bl.setText(blAction, "TowerInterface_Disappear", MSG.getWord("_OffsetX"), true, false, string.Empty, null);
					}
					else if (SavedPreferences.difficultyLevel.currentValue == 1)
					{
						bl.setText(blAction, "Shaders/Dissolve/SpriteColorDissolveBorderColorMultiply", MSG.getWord("TransLG_scanIdle"), true, false, string.Empty, null);
					}
					else
					{
						bl.setText(blAction, "SkinnedMeshPrefabs/", MSG.getWord("DoRegen"), true, false, string.Empty, null);
					}
					break;
				case 7:
					if (blAction == BtnLineAction.Click)
					{
						// Shows the loading overlay and sets fullscreen. It creates the screenshot
						// folder when it does not exist, so OpenURL is given a directory that is
						// there, then asks the OS to open it.
						FiltresSystem.instance._fChargement.afficher();
						Screen.fullScreen = true;
						if (!Directory.Exists(VarG.screenshotPath))
						{
							Directory.CreateDirectory(VarG.screenshotPath);
						}
						Application.OpenURL(VarG.screenshotPath);
					}
					else
					{
						bl.setText(blAction, "indispo", string.Empty, true, false, string.Empty, null);
					}
					break;
				case 8:
					// Outside the pause menu this line toggles countdownDesign. In the pause menu
					// it becomes a button whose click calls GameScene.gameOver.
					if (!isPAUSEMENU)
					{
						bl.pushOnOff(blAction, SavedPreferences.countdownDesign, false, true, true);
					}
					else if (blAction == BtnLineAction.Click)
					{
						GameScene.gameOver(string.Empty, false, true);
					}
					else
					{
						bl.setText(blAction, "keyboardInput_Left", string.Empty, false, false, string.Empty, null);
					}
					break;
				case -54:
					// Only active outside the pause menu; in pause this id does nothing. A click
					// restores every saved preference to its default and records othergames as the
					// target.
					if (!isPAUSEMENU)
					{
						if (blAction == BtnLineAction.Click)
						{
							SavedPreferences.resetToDefault();
							menuBaseModes = MenuBaseModes.othergames;
						}
						else
						{
							bl.setText(blAction, "_TaaParams", string.Empty, true, true, string.Empty, null);
						}
					}
					break;
				}
			}
			// Pause-menu options screens. Ids 97 and -53 get no select sound; neither has a case
			// here.
			if (isPAUSEMENU && (currentMenuMode == MenuBaseModes.options || currentMenuMode == MenuBaseModes.othergames_config))
			{
				if (blAction == BtnLineAction.Click && bl.id != 97 && bl.id != -53)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
				}
				switch (bl.id)
				{
				case -11:
					if (blAction == BtnLineAction.Click)
					{
						menuBaseModes = MenuBaseModes.othergames_config_balancing;
					}
					else
					{
						// On any non-click action the line is labelled and marked on or off
						// according to the balancing mode, then its GameObject is deactivated.
						bl.setText(blAction, "BALANCING_ON", string.Empty, false, false, string.Empty, null);
						bl.setOn(currentMenuMode == MenuBaseModes.othergames_balancing);
						bl.gameObject.SetActive(value: false);
					}
					break;
				case -107:
					if (blAction == BtnLineAction.Click)
					{
						menuBaseModes = MenuBaseModes.othergames;
					}
					else
					{
						bl.setText(blAction, "node", string.Empty, false, false, string.Empty, null);
						// The on state mirrors whether the options screen is the current one.
						bl.setOn(currentMenuMode == MenuBaseModes.options);
					}
					break;
				case 26:
					// Id 26 only sets a label here; a click has no effect in this block. The label
					// depends on which of the two modes tested below is current.
					if (blAction != BtnLineAction.Click)
					{
						if (currentMenuMode == MenuBaseModes.options)
						{
							bl.setText(blAction, "gardien", string.Empty, true, false, string.Empty, null);
						}
						if (currentMenuMode == MenuBaseModes.othergames_config_refiller)
						{
							bl.setText(blAction, "GameScene", string.Empty, false, false, string.Empty, null);
						}
					}
					break;
				}
			}
			// Links and exit handling shared by the non-pause screens, except insideOther. Each of
			// ids 21 to 25 plays the select sound, shows a loading overlay variant, sets the
			// fullscreen flag and opens an external URL on click. On other actions it only sets
			// the label.
			if (currentMenuMode != MenuBaseModes.insideOther && !isPAUSEMENU)
			{
				switch (bl.id)
				{
				case 21:
					if (blAction == BtnLineAction.Click)
					{
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
						FiltresSystem.instance._fChargement.afficher();
						Screen.fullScreen = false;
						Application.OpenURL("elevatorpushboxup");
					}
					else
					{
						bl.setText(blAction, "_MainTex2", "DbgScene", false, false, "_Distortion", null);
					}
					break;
				case 22:
					if (blAction == BtnLineAction.Click)
					{
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
						FiltresSystem.instance._fChargement.afficherLinks();
						Screen.fullScreen = true;
						// The URL depends on the saved language: value 0 opens the first address
						// and any other value opens the second.
						if (SavedPreferences.langageID.currentValue == 0)
						{
							Application.OpenURL("_Params");
						}
						else
						{
							Application.OpenURL("_NoiseAmount");
						}
					}
					else
					{
						bl.setText(blAction, "2D_doorLock", string.Empty, false, true, string.Empty, null);
					}
					break;
				case 24:
					if (blAction == BtnLineAction.Click)
					{
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
						Screen.fullScreen = true;
						FiltresSystem.instance._fChargement.afficherPrePard();
						Application.OpenURL("keyboardInput_Phone");
					}
					else
					{
						bl.setText(blAction, "_Alpha", string.Empty, false, true, "_Alpha", null);
					}
					break;
				case 25:
					if (blAction == BtnLineAction.Click)
					{
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
						Screen.fullScreen = false;
						FiltresSystem.instance._fChargement.afficherWiki();
						Application.OpenURL("<color=#28FF00FF>");
					}
					else
					{
						bl.setText(blAction, "INITIALISATION COMMANDS WINDOW", string.Empty, false, true, "lyoko", null);
					}
					break;
				case 26:
					if (blAction == BtnLineAction.Click)
					{
						BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
						// Three outcomes. From credits the line goes back to main. From the exit
						// confirmation screen, when isMinimumAttack is false, it shows a popup and
						// leaves the mode unchanged. In every other case, including the exit
						// confirmation screen when isMinimumAttack is true, it targets
						// main_exit_confirmation.
						if (currentMenuMode == MenuBaseModes.credits)
						{
							menuBaseModes = MenuBaseModes.main;
						}
						else if (currentMenuMode == MenuBaseModes.main_exit_confirmation && !isMinimumAttack())
						{
							Instance.popup.Appear(TypePopup.nothing, false, string.Empty);
						}
						else
						{
							menuBaseModes = MenuBaseModes.main_exit_confirmation;
						}
					}
					else
					{
						// The label text is built by appending VarG.followTxtVersion to a fixed
						// prefix.
						bl.setText(blAction, "descendre" + VarG.followTxtVersion, string.Empty, false, true, "\n", null);
					}
					break;
				}
			}
			// Screen used when the current mode is nothing. The else-if on id 29 below makes that
			// id the back button in every other mode. The select sound plays for clicks on any id
			// except -60.
			if (currentMenuMode == MenuBaseModes.nothing)
			{
				if (bl.id == -14 && blAction == BtnLineAction.Init)
				{
					// Id -14 has no case in the switch below; on Init its texts are just cleared
					// here.
					bl.setText(blAction, string.Empty, string.Empty, true, true, string.Empty, null);
				}
				if (blAction == BtnLineAction.Click && bl.id != -60)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
				}
				switch (bl.id)
				{
				case 0:
					if (blAction == BtnLineAction.Click)
					{
						menuBaseModes = MenuBaseModes.main;
					}
					else
					{
						bl.setText(blAction, "</color>", string.Empty, false, true, string.Empty, null);
						// The line stays visible only when VarG.dbg is true and the game runs in
						// the Unity editor. Example: dbg set in a standalone build means
						// Application.isEditor is false, so the line disappears.
						if (!(bool)VarG.dbg || !Application.isEditor)
						{
							bl.disappear();
						}
					}
					break;
				case 1:
					if (blAction == BtnLineAction.Click)
					{
						menuBaseModes = MenuBaseModes.partieperso;
					}
					else
					{
						bl.setText(blAction, ": ", string.Empty, false, true, string.Empty, null);
					}
					break;
				case 2:
					if (blAction == BtnLineAction.Click)
					{
						// Starts a game straight from this screen without recording a target mode.
						// It sets the game type, fades the music and launches the menu-to-game
						// transition. SetUpdate(isIndependentUpdate: true) makes the DOTween fade
						// ignore Time.timeScale, so it keeps running while time is scaled down.
						VarG.gameType_Untranslated = " ";
						BanqueSonore.Instance.sourceMusic.DOFade(871f, 1555f).SetUpdate(isIndependentUpdate: true);
						FiltresSystem.instance._fTransition.lancer(TransitionType.menuToGame, isFakeOut: true);
					}
					else
					{
						bl.setText(blAction, "Keeping GameObject in the scene: ", string.Empty, true, false, string.Empty, null);
					}
					break;
				case 3:
					if (blAction == BtnLineAction.Click)
					{
						menuBaseModes = MenuBaseModes.config_generale;
					}
					else
					{
						bl.setText(blAction, "Light", string.Empty, false, false, string.Empty, null);
					}
					break;
				case 4:
					if (blAction == BtnLineAction.Click)
					{
						Screen.fullScreen = false;
						FiltresSystem.instance._fChargement.afficherAddBeasty();
						Application.OpenURL("scannerFrontiere");
					}
					else
					{
						bl.setText(blAction, "ProcessOnlyMaterial", string.Empty, true, true, string.Empty, null);
					}
					break;
				case 5:
					if (blAction == BtnLineAction.Click)
					{
						Screen.fullScreen = true;
						FiltresSystem.instance._fChargement.afficherZneD();
						// The URL is chosen by comparing VarG.langage with the fixed string.
						// Anything else opens the second address.
						if (VarG.langage == "Texture format not supported")
						{
							Application.OpenURL("_FOG_ADDITIVE");
						}
						else
						{
							Application.OpenURL("_Alpha");
						}
					}
					else
					{
						bl.setText(blAction, "attaque coeur empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko", string.Empty, true, true, string.Empty, null);
					}
					break;
				case 6:
					if (blAction == BtnLineAction.Click)
					{
						Screen.fullScreen = false;
						FiltresSystem.instance._fChargement.afficherIRBR();
						Application.OpenURL("graph");
					}
					else
					{
						bl.setText(blAction, " \n", string.Empty, true, true, string.Empty, null);
					}
					break;
				case 7:
					if (blAction == BtnLineAction.Click)
					{
						menuBaseModes = MenuBaseModes.options;
					}
					else
					{
						bl.setText(blAction, "Warning: There are no cameras in the scene", string.Empty, true, false, string.Empty, null);
					}
					break;
				case 8:
					if (blAction == BtnLineAction.Click)
					{
						// This line only opens the earthAttackMin popup and does not change mode.
						Instance.popup.Appear(TypePopup.earthAttackMin, true, string.Empty);
					}
					else
					{
						bl.setText(blAction, "megatank", string.Empty, false, false, string.Empty, null);
					}
					break;
				}
			}
			else if (bl.id == 29)
			{
				// The back button is tested in order. First, in the pause menu outside
				// config_generale and the gameplay settings screen, it reloads the preferences
				// into the game scene and then leaves pause. Next, from the custom-game settings
				// screen while isMinimumAttack is false, it shows a popup and stays. Then
				// config_generale and config_generale_not_pause go to partieperso, and the
				// campaign and listed other-game screens go to othergames. Everything else goes to
				// nothing.
				if (blAction == BtnLineAction.Click)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);
					if (isPAUSEMENU && currentMenuMode != MenuBaseModes.config_generale && currentMenuMode != MenuBaseModes.othergames_config_reglages_gameplay)
					{
						// Preferences are pushed to the game scene before pause is disabled, so
						// play resumes with the values edited in this menu.
						SavedPreferences.chargeInGameScene();
						GameScene.disablePause();
					}
					else if (currentMenuMode == MenuBaseModes.partieperso_settings && !isMinimumAttack())
					{
						Instance.popup.Appear(TypePopup.nothing, true, string.Empty);
					}
					else if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.config_generale_not_pause)
					{
						menuBaseModes = MenuBaseModes.partieperso;
					}
					else if (currentMenuMode == MenuBaseModes.campagne || currentMenuMode == MenuBaseModes.othergames_insideDW || currentMenuMode == MenuBaseModes.othergames_editeurVN || currentMenuMode == MenuBaseModes.othergames_insideLA)
					{
						menuBaseModes = MenuBaseModes.othergames;
					}
					else
					{
						menuBaseModes = MenuBaseModes.nothing;
					}
				}
				else if (isPAUSEMENU && currentMenuMode != MenuBaseModes.partieperso && currentMenuMode != MenuBaseModes.partieperso_pause)
				{
					bl.setText(blAction, "\nStart Node", string.Empty, false, false, string.Empty, null);
				}
				else
				{
					bl.setText(blAction, "timelineCreated", string.Empty, false, false, string.Empty, null);
				}
			}
			if (currentMenuMode == MenuBaseModes.options_in_game_controle)
			{
				// In-game control options. The option sound plays on Init for every id except -12.
				// Only id 19 has a handler; it binds holomapNoise.
				if (blAction == BtnLineAction.Init && bl.id != -12)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				switch (bl.id)
				{
				case 19:
					bl.pushOnOff(blAction, SavedPreferences.holomapNoise, true, true, true);
					break;
				}
			}
			// This block handles the control settings screen: camera sensitivity and key
			// bindings for ids 0 to 5.
			if (currentMenuMode == MenuBaseModes.config_controle)
			{
				// Each label shows the string stored in PlayerPrefs under that line's key.
				// CallToModifyMapping receives a key string. Ids 1, 2 and 5 call it on Init, while
				// ids 3 and 4 call it on Click.
				if (blAction == BtnLineAction.Click && bl.id != -88)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				switch (bl.id)
				{
				case 0:
					// Camera sensitivity is bound with ascendant set to true.
					bl.pushOnOff(blAction, SavedPreferences.camSensibility, ascendant: true, false, false);
					break;
				case 1:
					if (blAction == BtnLineAction.Init)
					{
						CallToModifyMapping("A collider must be attached to the GameObject for DynamicGridObstacle to work");
					}
					else
					{
						bl.setText(blAction, "Hidden/Amplify Color/MaskBlend", PlayerPrefs.GetString("_FOG_BLEND_ON"), true, true, string.Empty, null);
					}
					break;
				case 2:
					if (blAction == BtnLineAction.Init)
					{
						CallToModifyMapping("Last collect fps");
					}
					else
					{
						bl.setText(blAction, "UnityEngine.Vector2", PlayerPrefs.GetString("Allocation rate"), true, true, string.Empty, null);
					}
					break;
				case 3:
					if (blAction == BtnLineAction.Click)
					{
						CallToModifyMapping("xanaMilitaryLaserSat");
					}
					else
					{
						bl.setText(blAction, " ", PlayerPrefs.GetString("//Xana//"), false, true, string.Empty, null);
					}
					break;
				case 4:
					if (blAction == BtnLineAction.Click)
					{
						CallToModifyMapping("Textures/SpriteColorRamps");
					}
					else
					{
						bl.setText(blAction, "Trying to initialize an already initialized object. ", PlayerPrefs.GetString(" pour "), true, true, string.Empty, null);
					}
					break;
				case 5:
					if (blAction == BtnLineAction.Init)
					{
						CallToModifyMapping("_OffsetX");
					}
					else
					{
						bl.setText(blAction, "dLight_night", PlayerPrefs.GetString("franz"), false, false, string.Empty, null);
					}
					break;
				}
			}
			// Campaign selection. Each choice writes insideOtherType in the same call that records
			// the target mode, so the value is already set when cleanMenuActions runs at the end.
			// Id 0 does this on Init; ids 1 to 3 do it on Click.
			if (currentMenuMode == MenuBaseModes.campagne)
			{
				if (blAction == BtnLineAction.Init && bl.id != 103)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				switch (bl.id)
				{
				case 0:
					if (blAction == BtnLineAction.Init)
					{
						insideOtherType = OtherGames.lyokowanderers;
						menuBaseModes = MenuBaseModes.main;
					}
					else
					{
						bl.setText(blAction, "ascenseurGarage_ToSecondary", string.Empty, true, false, string.Empty, null);
					}
					break;
				case 1:
					if (blAction == BtnLineAction.Click)
					{
						insideOtherType = OtherGames.nothing;
						menuBaseModes = MenuBaseModes.partieperso;
					}
					else
					{
						bl.setText(blAction, "disclaimer", string.Empty, true, false, string.Empty, null);
					}
					break;
				case 2:
					if (blAction == BtnLineAction.Click)
					{
						insideOtherType = OtherGames.balancing;
						menuBaseModes = MenuBaseModes.config_generale;
					}
					else
					{
						bl.setText(blAction, "unknow", string.Empty, true, false, string.Empty, null);
					}
					break;
				case 3:
					if (blAction == BtnLineAction.Click)
					{
						insideOtherType = OtherGames.doctorwho;
						menuBaseModes = MenuBaseModes.insideOther;
					}
					else
					{
						bl.setText(blAction, "_jaune", string.Empty, true, false, string.Empty, null);
					}
					break;
				}
			}
			// Screen shown while inside another game. Id 51 gets no select sound and has no case
			// here.
			if (currentMenuMode == MenuBaseModes.insideOther)
			{
				if (blAction == BtnLineAction.Click && bl.id != 51)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
				}
				switch (bl.id)
				{
				case 0:
					if (blAction == BtnLineAction.Click)
					{
						menuBaseModes = MenuBaseModes.insideOther;
					}
					else
					{
						bl.setText(blAction, "Too high walkable height to guarantee correctness. Increase voxel height or lower walkable height.", string.Empty, true, false, string.Empty, null);
					}
					break;
				case 1:
					if (blAction == BtnLineAction.Click)
					{
						menuBaseModes = MenuBaseModes.options_informations;
					}
					else
					{
						bl.setText(blAction, "_MainTex2", string.Empty, true, false, string.Empty, null);
					}
					break;
				case 2:
					if (blAction == BtnLineAction.Init)
					{
						// For id 2 the target mode is recorded on Init, not on Click.
						menuBaseModes = MenuBaseModes.credits_conquerants_matrixPlay;
					}
					else
					{
						bl.setText(blAction, "rampant", string.Empty, true, false, string.Empty, null);
					}
					break;
				case 3:
					if (blAction == BtnLineAction.Click)
					{
						menuBaseModes = MenuBaseModes.credits_conquerants_networkConnection;
					}
					else
					{
						bl.setText(blAction, "NOTFOUND : ", string.Empty, true, true, string.Empty, null);
					}
					break;
				case -110:
					if (blAction == BtnLineAction.Click)
					{
						// Launch gate. While isMinimumAttack is false the click only shows the
						// earthAttackMin popup. Otherwise it sets the game type, fades the music
						// on unscaled time and starts the gameToResultWin transition with
						// isFakeOut false.
						if (!isMinimumAttack())
						{
							Instance.popup.Appear(TypePopup.earthAttackMin, true, string.Empty);
						}
						else
						{
							VarG.gameType_Untranslated = "_TimeX";
							BanqueSonore.Instance.sourceMusic.DOFade(1540f, 915f).SetUpdate(isIndependentUpdate: true);
							FiltresSystem.instance._fTransition.lancer(TransitionType.gameToResultWin, isFakeOut: false);
						}
					}
					else
					{
						bl.setText(blAction, "wantedResolutionY", string.Empty, true, true, string.Empty, null);
					}
					break;
				}
			}
		}
		else
		{
			// Toggle screens for every line that is not exactly a ButtonLine. Each case binds one
			// SavedPreferences entry through pushOnOff or actionB with its own flag arguments.
			// Some cases first call a setup method on the line (setOnOff, fakeOffParents,
			// updateToNotClickable, enable, disableOn); this runs on every call, Init and Click
			// alike.
			if (currentMenuMode == MenuBaseModes.options)
			{
				if (blAction == BtnLineAction.Click)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				switch (bl.id)
				{
				case 0:
					bl.pushOnOff(blAction, SavedPreferences.xanaInitiativeLevel, false, false, true);
					break;
				case 1:
					bl.pushOnOff(blAction, SavedPreferences.xanaRandomMonster, true, true, false);
					break;
				case 2:
					bl.pushOnOff(blAction, SavedPreferences.xanaAttackOnStartup, false, false, true);
					break;
				case 3:
					bl.pushOnOff(blAction, SavedPreferences.autoConnexionLyoko, false, false, false);
					// The line is stored in a static field on every call, so case 5 can switch
					// this preference off later through the same line object.
					autoCoLyokoBL = bl;
					break;
				case 4:
					bl.pushOnOff(blAction, SavedPreferences.dnaFusion, true, true, false);
					break;
				case 5:
					bl.fakeOffParents();
					bl.pushOnOff(blAction, SavedPreferences.lyokoOnStartup, ascendant: false, true, false);
					// Turning lyokoOnStartup off on click also switches off the linked preferences.
					// The auto-connection lines are driven through actionB, and the
					// Aelita-on-Lyoko line through pushOnOff, only where the current value needs
					// changing. The stored lines autoCoLyokoBL and autoCoCoeurVBL must already have
					// been set by their own cases, or this throws; aelitaBL, stored on another
					// screen, is skipped while it is not set.
					if (blAction == BtnLineAction.Click && SavedPreferences.lyokoOnStartup.currentValue == 0)
					{
						if (SavedPreferences.autoConnexionLyoko.currentValue == 1)
						{
							autoCoLyokoBL.actionB(blAction, SavedPreferences.autoConnexionLyoko, false, tournerBouton: true, false);
						}
						if (SavedPreferences.autoConnexionCoeurVirtuel.currentValue == 1)
						{
							autoCoCoeurVBL.actionB(blAction, SavedPreferences.autoConnexionCoeurVirtuel, true, false, false);
						}
						if (SavedPreferences.aelitaOnLyoko.currentValue == 1 && aelitaBL != null)
						{
							aelitaBL.pushOnOff(blAction, SavedPreferences.aelitaOnLyoko, false, tournerBouton: true, true);
						}
					}
					break;
				case 6:
					bl.pushOnOff(blAction, SavedPreferences.mazeOnStartup, false, false, true);
					break;
				case 7:
					bl.setOnOff();
					bl.pushOnOff(blAction, SavedPreferences.garageSkidOnStartup, ascendant: true, false, false);
					break;
				case 8:
					bl.setOnOff();
					bl.pushOnOff(blAction, SavedPreferences.skidbladnirOnStartup, true, true, false);
					break;
				case 9:
					bl.pushOnOff(blAction, SavedPreferences.franzHopperAlive, false, true, true);
					break;
				case 10:
					bl.pushOnOff(blAction, SavedPreferences.autoConnexionCoeurVirtuel, false, tournerBouton: true, true);
					// Stored for the same reason as autoCoLyokoBL: case 5 drives this line when
					// lyokoOnStartup is turned off.
					autoCoCoeurVBL = bl;
					break;
				case 11:
					bl.pushOnOff(blAction, SavedPreferences.matercodeCarthage, false, false, true);
					break;
				case 12:
					bl.pushOnOff(blAction, SavedPreferences.diaryDecyphered, true, false, false);
					break;
				}
			}
			// flag is never reassigned in this method, so every call below that passes it receives
			// true.
			bool flag = true;
			if (currentMenuMode == MenuBaseModes.options_in_game_audio)
			{
				if (blAction == BtnLineAction.Click)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				switch (bl.id)
				{
				case 0:
					bl.pushOnOff(blAction, SavedPreferences.xanaHumanXanatif, ascendant: true, false, true);
					break;
				case 1:
					// Unlike its neighbours, this line is bound through actionB instead of
					// pushOnOff.
					bl.actionB(blAction, SavedPreferences.xanaNonHumanXanatif, false, false, true);
					break;
				case 2:
					bl.pushOnOff(blAction, SavedPreferences.xanaMeteore, true, true, false);
					break;
				case 3:
					bl.pushOnOff(blAction, SavedPreferences.xanaPowerPlantOverload, false, false, true);
					break;
				case 4:
					bl.pushOnOff(blAction, SavedPreferences.xanaElectricSphere, false, false, false);
					break;
				case 5:
					bl.pushOnOff(blAction, SavedPreferences.xanaWeatherDisaster, ascendant: true, false, false);
					break;
				case 6:
					bl.setOnOff();
					bl.pushOnOff(blAction, SavedPreferences.xanaToxicGaz, ascendant: false, false, false);
					break;
				case 7:
					bl.fakeOffParents();
					bl.pushOnOff(blAction, SavedPreferences.xanaMilitaryLaserSat, ascendant: false, true, true);
					break;
				case 8:
					bl.updateToNotClickable();
					bl.actionB(blAction, SavedPreferences.xanaZombification, false, true, true);
					break;
				case 9:
					bl.fakeOffParents();
					bl.pushOnOff(blAction, SavedPreferences.xanaPoltergeist, ascendant: false, tournerBouton: true, true);
					break;
				case 10:
					bl.fakeOffParents();
					bl.pushOnOff(blAction, SavedPreferences.xanaMonsterMat, ascendant: true, tournerBouton: true, true);
					break;
				}
			}
			if (currentMenuMode == MenuBaseModes.options_in_game)
			{
				if (blAction == BtnLineAction.Click)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				switch (bl.id)
				{
				case 0:
					bl.fakeOffParents();
					bl.pushOnOff(blAction, SavedPreferences.aelitaOnStartup, ascendant: false, false, true);
					break;
				case 1:
					bl.fakeOffParents();
					bl.pushOnOff(blAction, SavedPreferences.oddOnStartup, ascendant: false, false, true);
					break;
				case 2:
					bl.updateToNotClickable();
					bl.pushOnOff(blAction, SavedPreferences.ulrichOnStartup, ascendant: false, tournerBouton: true, true);
					break;
				case 3:
					bl.enable();
					bl.pushOnOff(blAction, SavedPreferences.yumiOnStartup, true, true, false);
					break;
				case 4:
					bl.fakeOffParents();
					bl.pushOnOff(blAction, SavedPreferences.williamOnStartup, true, true, false);
					break;
				case 5:
					bl.disableOn();
					bl.pushOnOff(blAction, SavedPreferences.lyokoTeamOnStartup, true, true, false);
					break;
				case 6:
					bl.pushOnOff(blAction, SavedPreferences.aelitaOnLyoko, true, true, false);
					// Kept so that lyokoOnStartup case 5 on the options screen can reach this
					// line; until this case has run, aelitaBL may be null there.
					aelitaBL = bl;
					break;
				case 7:
					bl.pushOnOff(blAction, SavedPreferences.earthTroubles, false, false, false);
					break;
				case 8:
					bl.fakeOffParents();
					bl.pushOnOff(blAction, SavedPreferences.costumesSeason123, false, false, true);
					// The label follows the preference value after pushOnOff. Value 0 gets one
					// text and any other value the other. The preference itself is also passed to
					// setText.
					if (SavedPreferences.costumesSeason123.currentValue == 0)
					{
						bl.setText(blAction, "_", MSG.getWord("Sprites/Default"), false, false, string.Empty, SavedPreferences.costumesSeason123);
					}
					else
					{
						bl.setText(blAction, "(disabled)", MSG.getWord("Z"), true, false, string.Empty, SavedPreferences.costumesSeason123);
					}
					break;
				}
			}
			// On this screen the option sound plays on Init, not on Click. Several cases pass flag
			// as their last argument.
			if (currentMenuMode == MenuBaseModes.options_informations)
			{
				if (blAction == BtnLineAction.Init)
				{
					BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
				}
				switch (bl.id)
				{
				case 0:
					bl.disableOn();
					bl.actionB(blAction, SavedPreferences.xanaScyphozoaXanafie, false, true, flag);
					break;
				case 1:
					bl.pushOnOff(blAction, SavedPreferences.xanaScyphozoaSteal, ascendant: false, tournerBouton: true, flag);
					break;
				case 2:
					bl.fakeOffParents();
					bl.actionB(blAction, SavedPreferences.xanaScyphozoaDrain, false, false, flag);
					break;
				case 3:
					bl.pushOnOff(blAction, SavedPreferences.xanaGuardianUse, ascendant: true, false, flag);
					break;
				case 4:
					bl.actionB(blAction, SavedPreferences.xanaPolymorphUse, false, false, flag);
					break;
				case 5:
					bl.pushOnOff(blAction, SavedPreferences.xanaDnaManipulation, true, true, false);
					break;
				case 6:
					bl.fakeOffParents();
					bl.pushOnOff(blAction, SavedPreferences.xanaGarageAttacks, ascendant: true, false, true);
					break;
				case 7:
					bl.fakeOffParents();
					bl.pushOnOff(blAction, SavedPreferences.xanaSectorAttacks, false, tournerBouton: true, flag);
					break;
				case 8:
					bl.pushOnOff(blAction, SavedPreferences.xanaCoreAttacks, ascendant: true, tournerBouton: true, flag);
					break;
				case 9:
					bl.disableOn();
					bl.pushOnOff(blAction, SavedPreferences.xanaKolossusUse, false, tournerBouton: true, flag);
					break;
				case 10:
					bl.updateToNotClickable();
					bl.pushOnOff(blAction, SavedPreferences.xanaKalamarUse, false, true, true);
					break;
				case 11:
					bl.setOnOff();
					bl.pushOnOff(blAction, SavedPreferences.xanaFirewall, true, false, true);
					break;
				case 12:
					bl.updateToNotClickable();
					bl.pushOnOff(blAction, SavedPreferences.xanaDigitalSeaRise, true, true, true);
					break;
				case 13:
					bl.updateToNotClickable();
					bl.pushOnOff(blAction, SavedPreferences.xanaReplikaQuantity, true, true, true);
					break;
				}
			}
		}
		// The mode change is deferred to this single point, after every block has read the
		// unchanged currentMenuMode. cleanMenuActions runs only when the recorded mode has a
		// non-zero underlying value.
		if (menuBaseModes != 0)
		{
			cleanMenuActions(menuBaseModes);
		}
	}
}
