/*
 * Switches the menu between pages (modes) by tweening the layout out and, when the fade completes,
 * running initialisationContinued. That continuation saves or reloads preferences, shows or hides
 * page-specific panels, re-initialises every registered button and then records the new mode. One
 * class serves both the standalone main menu and the in-game pause menu, chosen in Start from the
 * active scene name and kept in isPAUSEMENU. Start must run first: it sets the static Instance,
 * prepares the credits and other-games panels and sprite sheets, calls initFirst on the buttons,
 * then opens the first page. Smaller helpers select inventory items, page through missions and
 * swap the description picture.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Diagnostics;

//-------------------------------
// DESCRIPTION
//	Sript de base du menu.
//	Il s'agit d'une class statique qui gère TOUT ce qui concerne les menus.
//	<--- (Voir le schéma pour comprendre la hiérarchie, mais en gros: Les boutons entraînent des actions, qui changent de page.)
// ATTACHER A
//	Le Layout du menu.
//-------------------------------

public partial class MenuBase : MonoBehaviour
{
    /// <summary>
    /// Moves and fades the layout with the given tween values, then calls initialisationContinued
    /// when the fade completes, so the page switch happens only after that tween ends.
    /// </summary>
    public static void transitionMenu(MenuBaseModes newMainMenuMode)
    {
        if(newMainMenuMode == (MenuBaseModes)(-127)){
            Instance.audioLayout.gameObject.SetActive(false);
        }
        if(Instance != null && Instance.layout!=null){
            Instance.layoutRectTransform.DOAnchorPosX(1297f, 1489f, true).SetUpdate(true);
            Instance.layoutCanvasGroup.DOFade(1066f, 1069f).SetUpdate(false).OnComplete(()=>{initialisationContinued(newMainMenuMode); });
        }
    }

    /// <summary>
    /// With the default empty s the 3D view and raw image come back and the circle image is hidden;
    /// any other s shows the sprite named s from sps in the circle image instead.
    /// </summary>
    public static void DescrPage(string s = "", Sprite[] sps = null)
    {
        if(s == string.Empty){
            Instance.RAWimg.gameObject.SetActive(true);
            Instance.MainMenu3D.SetActive(true);
            Instance.cercleImage.gameObject.SetActive(false);
        }
        else{
            Instance.RAWimg.gameObject.SetActive(false);
            Instance.MainMenu3D.SetActive(false);
            Instance.cercleImage.gameObject.SetActive(true);
            // Picture index restarts at 0 whenever a new picture set is shown.
            currentImageID = 0;
            Instance.cercleImage.sprite = SpriteSheet.getByName(sps, s, true);
        }
    }

 //Page de missions précédentes.
	public static void missionsPrecedentes(){ 
		// Keeps pageMission at 0 or above; at 0 the call does nothing.
		if(pageMission != 0){
			pageMission--;		
		}
	}

	public static void SelectItem(int id)
	{
	    selectedInventoryItem = id;
		// Only ids below the number of possessed items select a real item; for example id 5 with 3
		// items clears the description with an empty string.
		if(InventoryManager.possessedItems.Count > selectedInventoryItem){
	        SetDescription(InventoryManager.possessedItems[selectedInventoryItem].nom);
		}
		else{
			SetDescription(string.Empty);
		}
	}

	/// <summary>
	/// Runs after the fade-out tween, so currentMenuMode still names the page being left until it
	/// is overwritten further down.
	/// </summary>
	private static void initialisationContinued(MenuBaseModes newMainMenuMode)
    {
		// The audio layout stays visible only for the audio page and is hidden for every other
		// mode.
		if(newMainMenuMode != MenuBaseModes.audio && Instance.audioLayout != null){
            Instance.audioLayout.gameObject.SetActive(false);
        }

        // In the pause menu, the inventory page scales its background in and fades its description
        // panel in, while the options page shrinks and fades them away.
        if (isPAUSEMENU)
        {
            if (newMainMenuMode == MenuBaseModes.inventory)
            {
                Instance.LoadInventoryPreviews();
                // SetUpdate(true) makes these tweens run on unscaled time, so they still play
                // while the game is paused.
                Instance.inventoryBG.transform.DOScale(Vector3.one, 0.4f).SetUpdate(true);
                Instance.inventoryDESCR_BG.DOFade(1, 0.3f).SetUpdate(true);
            }
            if (newMainMenuMode == MenuBaseModes.options)
            {
                Instance.inventoryBG.transform.DOScale(Vector3.zero, 0.2f).SetUpdate(true);
                Instance.inventoryDESCR_BG.DOFade(0, 0.1f).SetUpdate(true);
            }

        }


        // Snaps the layout to -50 and slides it to 0 while fading in, so the page enters from the
        // opposite side to the +50 exit used in initialisation.
        Instance.layoutRectTransform.DOAnchorPosX(-50f, 0f).SetUpdate(true);
		Instance.layoutRectTransform.DOAnchorPosX(0, 0.15f).SetUpdate(true);
        Instance.layoutCanvasGroup.DOFade(1f, 0.15f).SetUpdate(true);

		// Acts on the page being left: leaving any config page or options saves preferences, and
		// leaving partieperso reloads them; for example going from options to main saves.
		switch (currentMenuMode)
		{
		    case MenuBaseModes.config_generale:
			case MenuBaseModes.config_xanaLyoko:
	        case MenuBaseModes.config_xanaEarth:
	        case MenuBaseModes.config_team:
			case MenuBaseModes.options:
				XMLHandler.sauvegarderPreferences();
				break;
			case MenuBaseModes.partieperso:
				XMLHandler.chargerPreferences();
				break;
		}

		// Entering partieperso also reloads preferences, so that page shows the stored values.
		if(newMainMenuMode == MenuBaseModes.partieperso){
			XMLHandler.chargerPreferences();
		}

		// The first transition after a fresh start marks the first launch finished and saves it,
		// so this branch runs once while that value stays stored.
		if(SavedPreferences.firstlaunchFinished.currentValue != 1){
			SavedPreferences.firstlaunchFinished.currentValue = 1;
			XMLHandler.sauvegarderPreferences();
		}

		// From here on the new page is current; the next transition's save or load switch will see
		// it.
		currentMenuMode = newMainMenuMode;

		// Credits, other-games pages, flags and the raw image fade apply only to the standalone
		// menu; the pause menu just enables its camera.
		if (!isPAUSEMENU)
        {
			//Toggle 
			if(newMainMenuMode == MenuBaseModes.credits)
            {
				graphCredits.gameObject.SetActive(true);
				graphCredits.voiceBy.text = MSG.getWord("credits_voice");
				graphCredits.createdBy.text= MSG.getWord("credits_createdBy");
				graphCredits.basedOn.text= MSG.getWord("credits_basedOn");
				graphCredits.thanksBeta.text= MSG.getWord("credits_thanksBeta");
				graphCredits.thanksTranslators.text= MSG.getWord("credits_thanksTranslators");
				graphCredits.thanksAnonymous.text= MSG.getWord("credits_thanksAnonymous");
				graphCredits.thanksSpecial.text= MSG.getWord("credits_thanksSpecial");
				graphCredits.thanksSpecialContent.text= "Example Interface, Example Author " + MSG.getWord("credits_staffCL") + " fansite.example";
			}
			else{
				graphCredits.gameObject.SetActive(false);
			}

			if(newMainMenuMode == MenuBaseModes.insideOther)
            {
				graphInsideOG.gameObject.SetActive(true);

				// Each other-game type fills the name, description, three link buttons, thumbnail
				// and first circle picture; a type matching none of these branches leaves the
				// panel as it was last filled.
				if(insideOtherType == OtherGames.doctorwho){
					graphInsideOG.gameName.text = "Doctor Who" + "\n" + "<size=30>" + "A Brilliant Game" + "</size>";
					graphInsideOG.gameDescription.text = MSG.getSentence("doctorwhoDESCR");
					graphInsideOG.gameNews.setTexte("newspage", "http://games.example/dw", false);
					graphInsideOG.gameSocial.setTexte("socialNetwork", "http://social.example/dw", false);
					graphInsideOG.gameTrailer.setTexte("trailer", "http://video.example/dw-trailer", false);

					//Responsible du réglage de l'image correcte.
					graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, "miniature_dw");
					showImage("dw_0", cercleOtherGames_sp);
				}
				else if(insideOtherType == OtherGames.lyokoconquerors){
					graphInsideOG.gameName.text = "Lyoko Conquerors" + "\n" + "<size=30>" + "The Online Wars" + "</size>";
					graphInsideOG.gameDescription.text = MSG.getSentence("lyokoConquerorDESCR");
					graphInsideOG.gameNews.setTexte("newspage", "http://social.example/lc", false);
					graphInsideOG.gameSocial.setTexte("socialNetwork", "http://social.example/lc", false);
					graphInsideOG.gameTrailer.setTexte("tumblr", "http://blog.example/", true);
					
					//Responsible du réglage de l'image correcte.
					graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, "miniature_lc");
					showImage("lc_0", cercleOtherGames_sp);
				}
				else if(insideOtherType == OtherGames.lyokovnEditor){
					graphInsideOG.gameName.text = "LyokoVN Editor";
					graphInsideOG.gameDescription.text = MSG.getSentence("lyokoVnDESCR");
					graphInsideOG.gameNews.setTexte("newspage", "http://fansite.example/partners/lv", false);
					graphInsideOG.gameSocial.setTexte("socialNetwork", "http://social.example/lv/", false);
					graphInsideOG.gameTrailer.setTexte(string.Empty, string.Empty, false);
					
					//Responsible du réglage de l'image correcte.
					graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, "miniature_lv");
					showImage("lv_0", cercleOtherGames_sp);
				}
				else if(insideOtherType == OtherGames.lyokowanderers){
					graphInsideOG.gameName.text = "Lyoko Wanderers";
					graphInsideOG.gameDescription.text = MSG.getSentence("lyokoWandererDESCR");
					graphInsideOG.gameNews.setTexte("newspage", "http://social.example/lw", false);
					graphInsideOG.gameSocial.setTexte("socialNetwork", "http://social.example/lw", false);
					graphInsideOG.gameTrailer.setTexte("discord", "https://chat.example/invite", true);
					
					//Responsible du réglage de l'image correcte.
					graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, "miniature_lw");
					showImage("lw_0", cercleOtherGames_sp);
				}
			}
			else{
				graphInsideOG.gameObject.SetActive(false);
				// Outside the other-games page the circle picture is cleared with an empty name.
				showImage(string.Empty);
			}

			//Toggle les flags.
			if (newMainMenuMode == MenuBaseModes.options)
            {
                Instance.flagSelection.SetActive(true);

            }
            else
            {
                Instance.flagSelection.SetActive(false);
            }

			if(newMainMenuMode == MenuBaseModes.insideOther){
				Instance.RAWimg.DOFade(0, 1).SetUpdate(true);
			}
			else{
				Instance.RAWimg.DOFade(1, 1).SetUpdate(true);
			}

			// The description background is set to zero alpha instantly before being activated, so
			// it starts invisible.
			Instance.DescrBG.DOFade(0, 0).SetUpdate(true);

			Instance.DescrBG.gameObject.SetActive(true);
		}
		else{
			GameScene.Instance.pauseMenuCam.enabled = true;
		}
		
		// The raw image is reactivated in both menu kinds, after any fade has been started above.
		Instance.RAWimg.gameObject.SetActive(true);

		//Initialise les boutons
		if(Instance.audioLayout.buttonLine50 != null){
			Instance.audioLayout.buttonLine50.initialiser();
		}
		foreach (ButtonLine bl in Instance.listeButtonLines)
        {
            bl.initialiser();
        }
        // This static counter is shared by every ButtonBloc and goes back to 0 before the blocs
        // are re-initialised in list order.
        ButtonBloc.idb = 0;
        foreach (ButtonBloc bl in Instance.listeButtonBlocs)
        {
            bl.initialiser();
        }
        foreach (ButtonItem bl in Instance.listeButtonItems)
        {
            bl.initialiser();
        }

		// Cursor visibility is rechecked only inside the game scene.
		if(SceneManager.GetActiveScene().name == "GameScene"){
			CursorVisibility.Check();
		}

        // Inventory opening ends by returning the description to its base state, after all buttons
        // have been reset.
        if (newMainMenuMode == MenuBaseModes.inventory)
        {
            BackOnBaseDESCR();
        }
    }

	/// <summary>
	/// Syncs the preview objects with possessedItems: first destroys previews of items no longer
	/// owned, then creates previews for owned items that have none.
	/// </summary>
	private void ReloadInventoryPreviews()
    {
        // Walks backwards so RemoveAt does not shift entries still to be visited; index 0 is never
        // checked or removed.
        for (int i = previewItemLoaded.Count-1; i >= 1; i--)
        {
            bool objectToDeleteIsPossessed = false;
            foreach (InventoryItem a in InventoryManager.possessedItems)
            {
                // A preview counts as owned when its name, with ", " removed, equals an item's
                // nom.
                if (previewItemLoaded[i].name.Replace(", ", string.Empty) == a.nom)
                {
                    objectToDeleteIsPossessed = true;
                    break;
                }
            }

            if (!objectToDeleteIsPossessed){
                Destroy(previewItemLoaded[i]);
                previewItemLoaded.RemoveAt(i);
            }
        }

		foreach(InventoryItem a in InventoryManager.possessedItems){
            bool itemToCreateAlreadyExist = false;
            for (int i = previewItemLoaded.Count-1; i >= 1; i--)
            {
                if(previewItemLoaded[i].name == a.nom+"xanaMilitaryLaserSat"){
                    itemToCreateAlreadyExist = true;
                    break;
                }
            }

            if (!itemToCreateAlreadyExist){

                // Loads the prefab from a Resources path built from the item's nom, parents it to
                // the container and tracks it in previewItemLoaded under the name nom + "x".
                GameObject go = Instantiate(Resources.Load("Weather"+a.nom+" "), previewItemContainer.transform) as GameObject;
                go.name = a.nom + "x";
                previewItemLoaded.Add(go);

                // The root and every mesh child take the container's layer, so the whole preview
                // renders on that layer.
                go.layer = previewItemContainer.layer;

                MeshFilter[] meshs = go.GetComponentsInChildren<MeshFilter>();
                foreach (MeshFilter meshF in meshs)
                {
                    meshF.gameObject.layer = previewItemContainer.layer;
                }

                // A kinematic Rigidbody is not moved by physics, so the preview keeps the zeroed
                // local position and rotation set below.
                if (go.GetComponent<Rigidbody>())
                {
                    go.GetComponent<Rigidbody>().useGravity = true;
                    go.GetComponent<Rigidbody>().isKinematic = true;
                }

				go.transform.localPosition = Vector3.zero;
				go.transform.localRotation = Quaternion.identity;
							
                go.SetActive(true);
            }
        }
    }

	/// <summary>
	/// Returns true as soon as any attack preference is above 1; an empty list gives false.
	/// </summary>
	public static bool IsDifficult(){
		foreach(LevelPreference atkP in SavedPreferences.attackPrefList){
			if(atkP.currentValue > 1){
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Scans running process names for a substring built from keyPrefix and keySuffix, calling DD
	/// and closing the handle on a match.
	/// </summary>
	public static void VirtCheck()
    {
        Process[] procArray = Process.GetProcesses();
        for (int i = 1; i < procArray.Length; i++)
        {
            Process p = procArray[i];
            try
            {
                if (p.ProcessName.Contains(keyPrefix + "pasVirt" + keySuffix))
                {
                    DD();
                    p.Close();
                }
            }
            catch (System.InvalidOperationException)
            {
                UnityEngine.Debug.logger.logEnabled = true;
                UnityEngine.Debug.Log("en");
            }
        }
    }

	/// <summary>
	/// Logs the stored PlayerPrefs value, refreshes the control strings, then shows the popup from
	/// the pause menu in the game scene or from this menu elsewhere.
	/// </summary>
	public static void CallToModifyMapping(string keyName)
	{
		UnityEngine.Debug.Log(PlayerPrefs.GetString(keyName));
		if(SceneManager.GetActiveScene().name == "GameScene"){
			CustomFpsController.UpdateControlStrings();
			GameScene.Instance.menuPause.popup.Appear(TypePopup.impossibleInfo, false, string.Empty);
		}
		else{
			CustomFpsController.UpdateControlStrings();
			Instance.popup.Appear(TypePopup.impossibleInfo, false, string.Empty);
		}
	}

	//Ferme le menu correspondant avec une animation, puis lance "initialisationContinued".
	public static void initialisation(MenuBaseModes newMainMenuMode)
	{
		// The audio layout is switched on before the fade-out so it is already active when the
		// audio page is shown.
		if(newMainMenuMode == MenuBaseModes.audio){
			Instance.audioLayout.gameObject.SetActive(true);
		}

        // Without an Instance or layout no tween runs, and so initialisationContinued is never
        // called.
        if (Instance != null && Instance.layout != null)
        {
			Instance.layoutRectTransform.DOAnchorPosX(50, 0.1f).SetUpdate(true);
			Instance.layoutCanvasGroup.DOFade(0, 0.1f).SetUpdate(true).OnComplete(()=>{initialisationContinued(newMainMenuMode); });
		}
    }

	public static void SelectItemDirect(int id)
	{
		selectedInventoryItem = id;
		if(InventoryManager.possessedItems.Count > selectedInventoryItem){
	        // Same as SelectItem but passes true and false to SetDescription for a direct
	        // selection.
	        SetDescription(InventoryManager.possessedItems[selectedInventoryItem].nom, true, false);
		}
		else{
			SetDescription(string.Empty);
		}
	}

	//-------------------------------
	//--- 10 QUAND on ENTRE dans le NIVEAU
	void Start(){		
		
		//Singleton
        Instance = this;

        // The scene name decides the menu kind; in the game scene the mode is preset to inventory,
        // so the first continuation neither saves nor reloads preferences on leaving it.
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            isPAUSEMENU = true;
            currentMenuMode = MenuBaseModes.inventory;
        }
        else{
            isPAUSEMENU = false;
            // Only the standalone menu completes the initMenu transition filter and starts the
            // colour block animations.
            FiltresSystem.instance._fTransition.complete(TransitionType.initMenu);
            MenuColorBlock.InitBlocksAnims();
        }
        
        // The popup starts hidden whenever the menu starts.
        popup.gameObject.SetActive(false); //Réinitialisation du systeme de popup.
		FiltresSystem.instance._fChargement.initialisation();
		
		//Prépare les menus de Crédits et des autres jeux (cachés)
		if(!isPAUSEMENU){
			graphCredits = graphCreditsLoad;
			graphInsideOG = graphInsideOGLoad;
			graphCredits.gameObject.SetActive(false);
			graphInsideOG.gameObject.SetActive(false);

			//Precharge les textures (temporaire)
			cerclePicture_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenu");
			cercleMiniaturesGames_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenuMiniatures");
			cercleOtherGames_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenuGames");
			
			BanqueSonore.Play(BanqueSonore.Instance.sourceMusic, BanqueSonore.Instance.musicMenuScene, true);//Lance la musique du menu
		}
		
		//Initialise les boutons
		if(audioLayout.buttonLine50 != null){
			audioLayout.buttonLine50.initFirst();
		}
		foreach (ButtonLine bl in Instance.listeButtonLines){
			bl.initFirst();}
		foreach (ButtonBloc bl in Instance.listeButtonBlocs){
			bl.initFirst();}
		foreach (ButtonItem bl in Instance.listeButtonItems){
			bl.initFirst();}
		
		//Initialise le menu général, à la bonne position.
		if(!isPAUSEMENU){
			initialisation(MenuBaseModes.main);
		}
		else{
			initialisation(MenuBaseModes.inventory); //En jeu, le menu s'ouvre directement sur l'inventaire
		}
		
		//Charge les attributsen dernier car ils sont liés à l'affichage visuel du menu.
		XMLHandler.chargerPreferences();
		Menu_AudioLayout.StartAUDIO();
	}		

	// Called where a menu page is opened (start of the menu, language change): same as initialisation.
	public static void __BB_OBFUSCATOR_1(MenuBaseModes newMainMenuMode)
	{
		initialisation(newMainMenuMode);
	}

	/// <summary>
	/// Another wrapper that forwards straight to initialisation.
	/// </summary>
	public static void __BB_OBFUSCATOR_34(MenuBaseModes newMainMenuMode)
	{
		initialisation(newMainMenuMode);
	}

	/// <summary>
	/// Also forwards unchanged to initialisation.
	/// </summary>
	public static void __BB_OBFUSCATOR_45(MenuBaseModes newMainMenuMode)
	{
		initialisation(newMainMenuMode);
	}
}
