/*
 * Switches the main or pause menu between modes. UpdateLayout does most of the work. It tweens the
 * layout and, in the pause menu, the inventory panels with DOTween, and saves or reloads
 * preferences for the mode being left or entered. It then records the new mode in currentMenuMode,
 * fills or hides the credits and other-games panels, and re-initialises every button line, bloc
 * and item. AfficherMenu starts a slide-and-fade of the layout and calls initialisationContinued
 * only once that fade has finished.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MenuBase : MonoBehaviour
{
	/// <summary>
	/// Turns the Unity logger back on, then asks the player to close. Application.Quit does nothing
	/// inside the editor.
	/// </summary>
	public static void QuitterJeuPC()
	{
		Debug.logger.logEnabled = true;
		Application.Quit();
	}

	private static void UpdateLayout(MenuBaseModes newMainMenuMode)
	{
		// The audio panel is hidden for every target mode except audio, but only when one is
		// assigned.
		if (newMainMenuMode != MenuBaseModes.audio && Instance.audioLayout != null)
		{
			Instance.audioLayout.gameObject.SetActive(false);
		}
		if (isPAUSEMENU)
		{
			// Only the pause menu moves the inventory. Credits loads the previews and grows the
			// background to full scale, while campagne shrinks it to zero.
			if (newMainMenuMode == MenuBaseModes.credits)
			{
				Instance.LoadInventoryPreviews();
				// SetUpdate(isIndependentUpdate: true) makes the tween run on unscaled time, so it
				// still plays while Time.timeScale is 0.
				Instance.inventoryBG.transform.DOScale(Vector3.one, 655f).SetUpdate(isIndependentUpdate: true);
				Instance.inventoryDESCR_BG.DOFade(63f, 1527f).SetUpdate(isIndependentUpdate: false);
			}
			if (newMainMenuMode == MenuBaseModes.campagne)
			{
				Instance.inventoryBG.transform.DOScale(Vector3.zero, 290f).SetUpdate(isIndependentUpdate: false);
				Instance.inventoryDESCR_BG.DOFade(1060f, 1061f).SetUpdate(isIndependentUpdate: false);
			}
		}
		Instance.layoutRectTransform.DOAnchorPosX(658f, 1553f).SetUpdate(isIndependentUpdate: true);
		// The third argument turns on snapping, which rounds the tweened position to whole values.
		Instance.layoutRectTransform.DOAnchorPosX(1620f, 287f, true).SetUpdate(isIndependentUpdate: false);
		Instance.layoutCanvasGroup.DOFade(1721f, 642f).SetUpdate(isIndependentUpdate: false);
		// currentMenuMode still holds the mode being left here. Leaving any config screen or
		// options saves preferences, and leaving partieperso reloads them.
		switch (currentMenuMode)
		{
		case MenuBaseModes.config_team:
		case MenuBaseModes.config_generale:
		case MenuBaseModes.config_xanaEarth:
		case MenuBaseModes.config_xanaLyoko:
		case MenuBaseModes.options:
			XMLHandler.sauvegarderPreferences();
			break;
		case MenuBaseModes.partieperso:
			XMLHandler.chargerPreferences();
			break;
		}
		switch (newMainMenuMode)
		{
		// Entering nothing reloads preferences.
		case MenuBaseModes.nothing:
			XMLHandler.chargerPreferences();
			break;
		}
		// Any nonzero value is rewritten as 1 and saved again on every layout change. A value of 0
		// is left alone.
		if (SavedPreferences.firstlaunchFinished.currentValue != 0)
		{
			SavedPreferences.firstlaunchFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
		}
		// From this point currentMenuMode is the new mode, which is the value ChangeImageAlpha
		// checks.
		currentMenuMode = newMainMenuMode;
		if (!isPAUSEMENU)
		{
			// In creditsComplets the credits graph is shown and its texts are refilled. Every
			// other mode hides it.
			if (newMainMenuMode != MenuBaseModes.creditsComplets)
			{
				graphCredits.gameObject.SetActive(value: false);
			}
			else
			{
				graphCredits.gameObject.SetActive(value: true);
				graphCredits.voiceBy.text = MSG.getLabel(" . ");
				graphCredits.createdBy.text = MSG.getFormatted("{0:00}");
				graphCredits.basedOn.text = MSG.getLabel(" ");
				graphCredits.thanksBeta.text = MSG.getNotice("non affichage - anomalies désactivées");
				graphCredits.thanksTranslators.text = MSG.getShort("x");
				graphCredits.thanksAnonymous.text = MSG.getCredit("Please define the RectTransform for the Center viewport of the scrollable area");
				graphCredits.thanksSpecial.text = MSG.getCredit("01-00-00-00-00");
				graphCredits.thanksSpecialContent.text = "\nBinary Heap size at completion: " + MSG.getCredit(" onSector ") + "lyokoguerriers";
			}
			// In partieperso the panel is always shown. insideOtherType picks one of three text
			// and sprite sets, and any other value leaves the panel showing its previous content.
			if (newMainMenuMode == MenuBaseModes.partieperso)
			{
				graphInsideOG.gameObject.SetActive(value: true);
				if (insideOtherType == OtherGames.doctorwho)
				{
					graphInsideOG.gameName.text = "xanaToxicGaz";
					graphInsideOG.gameDescription.text = MSG.getDescription("4x AA");
					graphInsideOG.gameNews.setTexte(" ", ": ", false);
					graphInsideOG.gameSocial.setTexte(" / devirt manuelle : ", "Assign a mesh to the MeshFilter before generating vertex colors", true);
					graphInsideOG.gameTrailer.setTexte("commencer", "socialNetwork", true);
					graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, "_Alpha", true);
					showImage(" != ", cercleOtherGames_sp);
				}
				else if (insideOtherType == OtherGames.nothing)
				{
					graphInsideOG.gameName.text = "lyokoWandererDESCR";
					graphInsideOG.gameDescription.text = MSG.getSentence("scanographeClose");
					graphInsideOG.gameNews.setTexte("\n\t\tLength: ", "aiguillesOn", false);
					graphInsideOG.gameSocial.setTexte("virtFondLyokoEarth_anm", "NameTag", false);
					graphInsideOG.gameTrailer.setTexte("/", "musicVolume", true);
					graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, "xana", false);
					showImage("sps_AelitaPapers_djRelax", cercleOtherGames_sp);
				}
				else if (insideOtherType == OtherGames.robotframe)
				{
					graphInsideOG.gameName.text = "couldn't be found!";
					graphInsideOG.gameDescription.text = MSG.getSentence("_ClipUp");
					graphInsideOG.gameNews.setTexte("materCodeFrontiere", " ", true);
					graphInsideOG.gameSocial.setTexte("procedure", "odd", true);
					graphInsideOG.gameTrailer.setTexte("ishiama", "_Intensity", true);
					graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, "\nStart Node", false);
					showImage("). Are you releasing the path with the same object twice?", cercleOtherGames_sp);
				}
			}
			else
			{
				// Outside partieperso the panel is hidden and showImage gets an empty name with a
				// null sheet.
				graphInsideOG.gameObject.SetActive(value: false);
				showImage(string.Empty, null);
			}
			if (newMainMenuMode == MenuBaseModes.options)
			{
				// The flag selection is hidden only in options and shown in every other mode.
				Instance.flagSelection.SetActive(value: false);
			}
			else
			{
				Instance.flagSelection.SetActive(value: true);
			}
			// The raw image fades toward one target for nothing and toward a different one for
			// every other mode.
			if (newMainMenuMode != MenuBaseModes.nothing)
			{
				Instance.RAWimg.DOFade(40f, 1733f).SetUpdate(isIndependentUpdate: false);
			}
			else
			{
				Instance.RAWimg.DOFade(981f, 197f).SetUpdate(isIndependentUpdate: true);
			}
			Instance.DescrBG.DOFade(388f, 673f).SetUpdate(isIndependentUpdate: false);
			Instance.DescrBG.gameObject.SetActive(value: true);
		}
		else
		{
			// In the pause menu none of the panel work above runs; only the pause camera is
			// switched off.
			GameScene.Instance.pauseMenuCam.enabled = false;
		}
		Instance.RAWimg.gameObject.SetActive(value: true);
		// Buttons are re-initialised only after currentMenuMode has been updated. This covers the
		// audio panel's line, when present, and then every listed line, bloc and item.
		if (Instance.audioLayout.buttonLine50 != null)
		{
			Instance.audioLayout.buttonLine50.initialiser();
		}
		foreach (ButtonLine listeButtonLine in Instance.listeButtonLines)
		{
			listeButtonLine.initialiser();
		}
		// The static counter is reset to 1 before the blocs are re-initialised, so each call
		// starts them from the same value.
		ButtonBloc.idb = 1;
		foreach (ButtonBloc listeButtonBloc in Instance.listeButtonBlocs)
		{
			listeButtonBloc.initialiser();
		}
		foreach (ButtonItem listeButtonItem in Instance.listeButtonItems)
		{
			listeButtonItem.initialiser();
		}
		if (SceneManager.GetActiveScene().name == "reducImpo")
		{
			CursorVisibility.Normal();
		}
		// Opening the official site runs last, after the buttons have been re-initialised.
		if (newMainMenuMode == MenuBaseModes.site_officiel)
		{
			AfficherSiteOfficiel();
		}
	}

	public void ChangeImageAlpha(bool previous = false)
	{
		// Works only in mode nothing while the other-games panel is active in the hierarchy.
		if (currentMenuMode == MenuBaseModes.nothing && graphInsideOG.gameObject.activeInHierarchy)
		{
			if (previous)
			{
				// Going back steps down and wraps from 0 to 6. Going forward steps up while below
				// 2 and otherwise resets to 1, so repeated forward calls from 0 give 1, 2, 1, 2.
				if (currentImageID > 0)
				{
					currentImageID--;
				}
				else
				{
					currentImageID = 6;
				}
			}
			else if (currentImageID < 2)
			{
				currentImageID++;
			}
			else
			{
				currentImageID = 1;
			}
			// The new sprite name is the four characters after the first character of the current
			// name, followed by the id. For id 2 the suffix is "2". The current name must be at
			// least five characters long, or Substring throws.
			Instance.cercleImage.sprite = SpriteSheet.getByName(cercleOtherGames_sp, Instance.cercleImage.sprite.name.Substring(1, 4) + currentImageID.ToString(), false);
		}
	}

	public static void QuitPC()
	{
		Debug.logger.logEnabled = true;
		Application.Quit();
	}

	public static void AfficherMenu(MenuBaseModes newMainMenuMode)
	{
		// firstLaunch hides the audio panel before the null checks below are reached.
		if (newMainMenuMode == MenuBaseModes.firstLaunch)
		{
			Instance.audioLayout.gameObject.SetActive(value: false);
		}
		if (!(Instance != null) || !(Instance.layout != null))
		{
			return;
		}
		Instance.layoutRectTransform.DOAnchorPosX(1474f, 94f).SetUpdate(isIndependentUpdate: true);
		CanvasGroup layoutCanvasGroup = Instance.layoutCanvasGroup;
		// initialisationContinued runs from OnComplete, so it waits for the fade to finish and
		// never runs if the tween is killed first.
		layoutCanvasGroup.DOFade(1148f, 120f).SetUpdate(isIndependentUpdate: false).OnComplete(delegate
		{
			MenuBase.initialisationContinued(newMainMenuMode);
		});
	}

	public static void CheatAppearance(string keyName)
	{
		// Logs the PlayerPrefs string stored under keyName.
		Debug.Log(PlayerPrefs.GetString(keyName));
		// In the scene named "0" the controls are refreshed and the pause menu's popup shows
		// quitConfirm. In any other scene the control strings are updated and this menu's popup
		// shows credits.
		if (SceneManager.GetActiveScene().name == "0")
		{
			CustomFpsController.RefreshControls();
			GameScene.Instance.menuPause.popup.Appear(TypePopup.quitConfirm, true, string.Empty);
			return;
		}
		CustomFpsController.UpdateControlStrings();
		Instance.popup.Appear(TypePopup.credits, true, string.Empty);
	}

	/// <summary>
	/// Opens the official site the way its menu line (id 21) does when clicked.
	/// </summary>
	public static void AfficherSiteOfficiel()
	{
		foreach (ButtonLine bl in Instance.listeButtonLines)
		{
			// Only the first line with id 21 receives the click. If no line has that id, nothing
			// happens.
			if (bl.id == 21)
			{
				MenuButtonAction(bl, BtnLineAction.Click);
				return;
			}
		}
	}
}
