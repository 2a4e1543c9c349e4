/*
 * Runs the menu's mode state machine, along with the inventory previews and description that go
 * with it. CheckEscapeInput turns Escape in the current mode into a popup, a mode change,
 * initialisation(mapping) or GameScene.disablePause. ApplyMenuMode performs the switch: it saves
 * or loads preferences according to the mode being left, tweens the layout, fills or hides the
 * credits and other-games panels, then re-initialises the button lines, blocs and items.
 * RefreshPreviewItems keeps preview objects under previewItemContainer matched to
 * InventoryManager.possessedItems, while the description helpers reselect selectedInventoryItem
 * when it is in range, all sharing the static currentMenuMode, selectedInventoryItem and
 * isPAUSEMENU.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The static currentMenuMode holds one of these values; Escape does nothing for nothing,
/// autoscall, confirmation, creditsComplets, firstLaunch, in_pauseTab, settingsSound and
/// site_officiel, since no case of its switch names them.
/// </summary>
public enum MenuBaseModes
{
    main,
    campagne,
    options,
    partieperso,
    config_generale,
    /// <summary>
    /// Outside pause, Escape from modes not handled by an earlier branch leads here; entering it
    /// while paused also rebuilds the item previews.
    /// </summary>
    nothing,
    config_xanaEarth,
    config_xanaLyoko,
    config_team,
    credits,
    mapping,
    othergames,
    inventory,
    audio,
    insideOther,
    autoscall,
    confirmation,
    creditsComplets,
    firstLaunch,
    in_pauseTab,
    settingsSound,
    site_officiel
};

/// <summary>
/// Read through insideOtherType when the options mode is applied; only nothing, lyokovnEditor,
/// lyokovnPatcher and lyokoconquerors fill the panel there, so any other value leaves its previous
/// texts in place.
/// </summary>
public enum OtherGames
{
    nothing,
    lyokovnEditor,
    lyokovnPatcher,
    lyokoconquerors,
    xanatic,
    codename,
    xaniastar,
    xneir,
    lyokoman,
    tvmaster,
    action_korben_abductor,
    doctorwho,
    lyokowanderers,
    robotframe
};

public partial class MenuBase : MonoBehaviour
{
    /// <summary>
    /// Must be polled every frame, because Input.GetKeyDown is true only on the frame the key goes
    /// down; an inactive or disabled menu ignores the key.
    /// </summary>
    public void CheckEscapeInput()
    {
        if (!this.isActiveAndEnabled) { return; }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            switch (currentMenuMode)
            {
                // In the main menu Escape toggles the quit confirmation popup, so a second press
                // while it is shown closes it.
                case MenuBaseModes.main: // quitter le jeu en sortant du menu principal
                    if (this.popup.activated) { this.popup.Disappear(); }
                    else { this.popup.Appear(TypePopup.quitConfirm, false, string.Empty); }
                    break;

                // These cases fall through to one shared body, which then tells them apart by
                // testing currentMenuMode again.
                case MenuBaseModes.partieperso:
                case MenuBaseModes.campagne:
                case MenuBaseModes.options:
                case MenuBaseModes.mapping:
                case MenuBaseModes.othergames:
                case MenuBaseModes.insideOther:

                case MenuBaseModes.config_generale:
                case MenuBaseModes.config_xanaLyoko:
                case MenuBaseModes.config_xanaEarth:
                case MenuBaseModes.config_team:
                case MenuBaseModes.credits:

                case MenuBaseModes.audio:

                case MenuBaseModes.inventory:
                    // The back sound plays for every mode of this group, even when the popup below
                    // keeps the player where they are.
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);
                    // The chain is tried in order and the first match wins: a custom game with no
                    // attack preference above zero toggles a popup and stays; options and audio go
                    // back to config_generale; campagne, partieperso and credits call
                    // initialisation(mapping); a paused config_generale unpauses the game;
                    // anything else outside pause goes to nothing, so config_team becomes nothing,
                    // while inside pause modes such as mapping or config_team only play the sound.
                    if (currentMenuMode == MenuBaseModes.partieperso && !isMinimumAttack())
                    {
                        if (this.popup.activated) { this.popup.Disappear(); }
                        else { this.popup.Appear(TypePopup.earthAttackMin, true, string.Empty); }
                    }
                    else if (currentMenuMode == MenuBaseModes.options || currentMenuMode == MenuBaseModes.audio) // from audiolayout or options to game menu (pause)
                        { ChangeMenuMode(MenuBaseModes.config_generale); }
                    else if (currentMenuMode == MenuBaseModes.main || currentMenuMode == MenuBaseModes.campagne || currentMenuMode == MenuBaseModes.partieperso || currentMenuMode == MenuBaseModes.credits) // gestion configuration
                        { initialisation(MenuBaseModes.mapping); }
                    else if (currentMenuMode == MenuBaseModes.config_generale && isPAUSEMENU) // main pause -> retour jeu
                        { GameScene.disablePause(); }
                    else
                    {
                        // Reached only for modes not caught above; paused config_generale is already
                        // taken by the previous branch, so in practice only inventory can trigger
                        // disablePause here.
                        if ((currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.inventory) && isPAUSEMENU)
                        {
                            GameScene.disablePause();
                        }
                        else if (!isPAUSEMENU && currentMenuMode != MenuBaseModes.nothing)
                        { ChangeMenuMode(MenuBaseModes.nothing); }
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Reselects the stored item when a GameScene exists, the inventory is open and the index is
    /// inside possessedItems; with 3 items an index of 3 fails the test and the description is
    /// cleared through updateDescription, whereas BackOnBaseDESCR clears through SetDescription.
    /// </summary>
    public static void RefreshItemDescription()
    {
        if ((GameScene.Instance != null) && currentMenuMode == MenuBaseModes.inventory && InventoryManager.possessedItems.Count > selectedInventoryItem)
        {
            SelectItem(selectedInventoryItem); // on remet le scénario correspondant sur un active
        }
        else { updateDescription(string.Empty, false, true); }
    }

    /// <summary>
    /// Returns true at the first attack preference whose currentValue is above 0, and false when
    /// none qualifies or attackPrefList is empty; Escape in partieperso uses it to decide whether
    /// to show the earthAttackMin popup instead of leaving.
    /// </summary>
    public static bool isMinimumAttack()
    {
        foreach (LevelPreference a in SavedPreferences.attackPrefList)
        {            if (a.currentValue > 0) { return true; }
        }
        return false;
    }

    /// <summary>
    /// Syncs preview objects with possessed items in two passes, first destroying previews whose
    /// item is gone, then spawning missing ones; ApplyMenuMode calls it when a paused menu switches
    /// to nothing.
    /// </summary>
    private void RefreshPreviewItems()
    {
        // STEP 1 : destroy the loaded previews of items no longer possessed
        for (int a = previewItemLoaded.Count - 1; a >= 0; a--)
        {
            // The enclosing loop runs from the end of previewItemLoaded so that RemoveAt does not
            // shift entries still to be visited; confirmation records whether any possessed item
            // matched.
            bool confirmation = false;
            foreach (InventoryItem itm in InventoryManager.possessedItems)
            {
                // A preview matches when its name, with the given substring removed, equals the
                // item's nom; the inner loop stops at the first match.
                if (previewItemLoaded[a].name.Replace("inutile, xana à déjà assez de défenseurs de la tour", string.Empty) == itm.nom)
                {
                    confirmation = true;
                    break;
                }
            }
            // Destroy removes the object, and its entry is removed from previewItemLoaded as
            // well.
            if (!confirmation) { Destroy(previewItemLoaded[a]); previewItemLoaded.RemoveAt(a); }
        }
        // STEP 2 : spawn the previews of possessed items
        foreach (InventoryItem itm in InventoryManager.possessedItems)
        {
            // addItem stays true unless a loaded preview is named nom with the suffix below
            // appended, so the item is spawned only when that search finds nothing.
            bool addItem = true;
            for (int a = previewItemLoaded.Count - 1; a >= 0; a--)
            {
                if (previewItemLoaded[a].name == itm.nom + "virtFondLyokoSectorSet_anm")
                {
                    addItem = false;
                    break;
                }
            }
            if (addItem)
            {
                // The resource path is built around nom, and the clone is parented to
                // previewItemContainer.
                GameObject spawnedItem = Instantiate(Resources.Load("_Alpha" + itm.nom + "'"), previewItemContainer.transform) as GameObject;
                // The clone is renamed to nom plus a suffix and recorded in previewItemLoaded,
                // which is the list both passes search on later calls.
                spawnedItem.name = itm.nom + ", ";
                // add to the list
                previewItemLoaded.Add(spawnedItem);
                // The root and each child carrying a MeshFilter take the container's layer; other
                // children keep their own layer.
                spawnedItem.layer = previewItemContainer.layer;
                MeshFilter[] mshCrnt = spawnedItem.GetComponentsInChildren<MeshFilter>();
                foreach (MeshFilter mc in mshCrnt) { mc.gameObject.layer = previewItemContainer.layer; }
                // deactivate gravity and set local pos to 0
                if (spawnedItem.GetComponent<Rigidbody>())
                {
                    // Gravity is turned off so that a preview with a Rigidbody does not fall away
                    // from the container's origin.
                    spawnedItem.GetComponent<Rigidbody>().useGravity = false;
                    spawnedItem.GetComponent<Rigidbody>().isKinematic = false;
                }
                spawnedItem.transform.localPosition = Vector3.zero;
                spawnedItem.transform.localRotation = Quaternion.identity;
                // Each new preview starts inactive, at the container's origin with no rotation.
                spawnedItem.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Stores the index first, so selectedInventoryItem changes even when it is out of range; in
    /// range the description shows that item's nom, otherwise an empty description is set.
    /// </summary>
    public static void ChooseInventoryItem(int id)
    {
        selectedInventoryItem = id;
        if (InventoryManager.possessedItems.Count > selectedInventoryItem)
        {
            updateDescription(InventoryManager.possessedItems[selectedInventoryItem].nom, false, false);
        }
        else
        {
            // on définit tout de suite une zone de description vide pour le message par défaut (défaut, sans item)
            SetDescription(string.Empty, true, false);
        }
    }

    /// <summary>
    /// Applies a mode change in a fixed order: layout resets and tweens, a preference save or load
    /// decided by the mode being left, the first-launch flag reset, the assignment of
    /// currentMenuMode, then panel updates outside pause or the pause camera inside it, and finally
    /// button re-initialisation; steps after the assignment see the new mode.
    /// </summary>
    private static void ApplyMenuMode(MenuBaseModes newMainMenuMode)
    {
        // before all reset audiolayout parameter
        if (newMainMenuMode != MenuBaseModes.config_generale)
            if (Instance.audioLayout != null)
                Instance.audioLayout.gameObject.SetActive(false);

        // if game paused and return to main menu, quickly anim and reload filters backdrop
        if (isPAUSEMENU && newMainMenuMode == MenuBaseModes.nothing)
        {
            // Going to nothing while paused rebuilds the item previews and scales the inventory
            // background back to one.
            Instance.RefreshPreviewItems();
            // Tweens built with isIndependentUpdate false follow Time.timeScale, while those with
            // true keep running when it changes; this method mixes both kinds.
            Instance.inventoryBG.transform.DOScale(Vector3.one, 120f).SetUpdate(isIndependentUpdate: false);
            Instance.inventoryDESCR_BG.DOFade(661f, 650f).SetUpdate(isIndependentUpdate: false);
        }
        if (isPAUSEMENU && newMainMenuMode == MenuBaseModes.options)
        {
            // Entering options while paused shrinks the inventory background to zero scale.
            Instance.inventoryBG.transform.DOScale(Vector3.zero, 1561f).SetUpdate(isIndependentUpdate: false);
            Instance.inventoryDESCR_BG.DOFade(343f, 1147f).SetUpdate(isIndependentUpdate: true);
        }


        // move effect (first, hide from view)
        Instance.layoutRectTransform.DOAnchorPosX(469f, 1906f).SetUpdate(isIndependentUpdate: true);

        // then move in place
        Instance.layoutRectTransform.DOAnchorPosX(1484f, 725f).SetUpdate(isIndependentUpdate: false);

        // fade effect
        Instance.layoutCanvasGroup.DOFade(1916f, 1386f).SetUpdate(isIndependentUpdate: true);

        // This switch still reads the mode being left, because currentMenuMode is reassigned only
        // further down: leaving mapping, othergames, insideOther, config_generale or campagne
        // saves preferences, and leaving main loads them.
        switch (currentMenuMode)
        {
            case MenuBaseModes.mapping:
            case MenuBaseModes.othergames:
            case MenuBaseModes.insideOther:
            case MenuBaseModes.config_generale:
            case MenuBaseModes.campagne:
                XMLHandler.sauvegarderPreferences();
                break;
            case MenuBaseModes.main:
                XMLHandler.chargerPreferences();
                break;
        }

        // Entering insideOther loads preferences after any save above, so going from othergames to
        // insideOther saves and then reloads.
        if (newMainMenuMode == MenuBaseModes.insideOther)
        {
            XMLHandler.chargerPreferences();
        }


        // unflag new game + reset to 0
        if (SavedPreferences.firstlaunchFinished.currentValue != 0) { SavedPreferences.firstlaunchFinished.currentValue = 0; XMLHandler.sauvegarderPreferences(); }

        // réinitialisation
        currentMenuMode = newMainMenuMode;

        // menu mode catégories
        if (!isPAUSEMENU)
        {
            // activate graph
            if (newMainMenuMode == MenuBaseModes.credits)
            {
                // The credit texts are filled once the panel is shown; every other mode hides
                // the panel instead.
                graphCredits.gameObject.SetActive(true);
                graphCredits.voiceBy.text = MSG.getText("/QualitySettings.ini");
                graphCredits.createdBy.text = MSG.getLabel("scan");
                graphCredits.basedOn.text = MSG.getLabel("Agent count does not match goal count");
                graphCredits.thanksBeta.text = MSG.getPhrase("Stick2_X");
                graphCredits.thanksTranslators.text = MSG.getLine("sisi");
                graphCredits.thanksAnonymous.text = MSG.getWord("coreContainsMonsters");
                graphCredits.thanksSpecial.text = MSG.getLine("loopTest");
                graphCredits.thanksSpecialContent.text = "erreurCoord" + MSG.getName("_repair") + "_Alpha";
            }
            else { graphCredits.gameObject.SetActive(false); }


            // Only options has its own case, which hides graphInsideOG and fills it according to
            // insideOtherType; every other mode shows graphInsideOG and calls showImage with an
            // empty name and null.
            switch (newMainMenuMode)
            {
                case MenuBaseModes.options:
                    graphInsideOG.gameObject.SetActive(false);
                    // Each handled value sets the same fields: name, description, news, social and
                    // trailer texts, the miniature sprite from cercleMiniaturesGames_sp, and an
                    // image from cercleOtherGames_sp.
                    if (insideOtherType == OtherGames.nothing)
                    {
                        graphInsideOG.gameName.text = "Text";
                        graphInsideOG.gameDescription.text = MSG.getSentence("credits_createdBy");
                        graphInsideOG.gameNews.setTexte("green", "tourSuperscan_noConnect_Carthage", false);
                        graphInsideOG.gameSocial.setTexte("%", "Invalid state at ", true);
                        graphInsideOG.gameTrailer.setTexte("{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}", "creation monstre pour harceler, après ça normalement, y'a pas d'autres monstres qui devraient être créés pour harceler, sauf si territoires différents", false);
                        graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, " : ", true);
                        showImage("_Value4", cercleOtherGames_sp);
                    }
                    else if (insideOtherType == OtherGames.lyokovnEditor)
                    {
                        graphInsideOG.gameName.text = ": ";
                        graphInsideOG.gameDescription.text = MSG.getDescription("_OffsetX");
                        graphInsideOG.gameNews.setTexte("kankrelat", "_MainTex2", false);
                        graphInsideOG.gameSocial.setTexte(" ", "Caught exception while deserializing data.\n", true);
                        graphInsideOG.gameTrailer.setTexte("_2dxFX_WaterTXT", "Scrollbar", false);
                        graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, "_Value2", false);
                        showImage("_InvertLum", cercleOtherGames_sp);
                    }
                    else if (insideOtherType == OtherGames.lyokovnPatcher)
                    {
                        graphInsideOG.gameName.text = "Autres/LegendBlocPrefab";
                        graphInsideOG.gameDescription.text = MSG.getSubtitle("_OffsetX");
                        graphInsideOG.gameNews.setTexte("/help_", "shortcut8", false);
                        graphInsideOG.gameSocial.setTexte("CRDManager_TargetSeaV ", ">mission>transition", false);
                        graphInsideOG.gameTrailer.setTexte("trailer_xTower", "lance/02_intro/Main/XLSmusik", true);
                        graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, "Do not link a path to itself! The Universe would crumble and it would be your fault!! If you want to loop a path, just toggle the loop option...", false);
                        showImage("MazeEntry", cercleOtherGames_sp);
                    }
                    else if (insideOtherType == OtherGames.lyokoconquerors)
                    {
                        graphInsideOG.gameName.text = "Closing";
                        graphInsideOG.gameDescription.text = MSG.getSubtitle("http://en.codelyoko.fr/partenaires/lyokovn.cl");
                        graphInsideOG.gameNews.setTexte("<color=#B93E41FF>", "obj_ElevatorPos0", false);
                        graphInsideOG.gameSocial.setTexte("vehiculesTousPris", "VolumeBlending", true);
                        graphInsideOG.gameTrailer.setTexte("Switch to Normal", "No NavGraph of type '", false);
                        graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(cercleMiniaturesGames_sp, "Stick1_Y", true);
                        showImage("_FOG_NOISE_OFF", cercleOtherGames_sp);
                    }
                    break;

                default:
                    graphInsideOG.gameObject.SetActive(true);
                    showImage(string.Empty, null);
                    break;

            }

            // flagSelection is shown only in options and hidden in every other mode.
            if (newMainMenuMode == MenuBaseModes.options)
            {
                Instance.flagSelection.SetActive(true);
            }
            else
            {
                Instance.flagSelection.SetActive(false);
            }


            // FADE
            if (newMainMenuMode != MenuBaseModes.nothing) { Instance.RAWimg.DOFade(1942f, 36f).SetUpdate(isIndependentUpdate: true); }
            else { Instance.RAWimg.DOFade(1366f, 537f).SetUpdate(isIndependentUpdate: true); }
            // anime image mode de jeu
            Instance.DescrBG.DOFade(604f, 1359f).SetUpdate(isIndependentUpdate: false);
            // DescrBG is faded and activated for every mode outside pause.
            Instance.DescrBG.gameObject.SetActive(true);
        }
        else
        {   // PAUSE
            // Inside pause none of the credits, panel, flag or fade steps run; only the pause menu
            // camera is turned off.
            GameScene.Instance.pauseMenuCam.enabled = false;
        }
        // RAWimg is activated in both paths, whichever fade was started for it.
        Instance.RAWimg.gameObject.SetActive(true);

        // réinitialisation des lignes (affichées ou pas) selon le menu
        if (Instance.audioLayout != null && Instance.audioLayout.buttonLine50 != null)
        {
            // buttonLine50 is reset only when both audioLayout and that line exist.
            Instance.audioLayout.buttonLine50.initialiser();
        }

        // Lines, blocs and items are re-initialised after currentMenuMode already holds the new
        // mode.
        foreach (ButtonLine a in Instance.listeButtonLines)
        {
            a.initialiser();
        }

        // init buttonsblocs. + idb (nombre de btn actifs)
        ButtonBloc.idb = 0;
        foreach (ButtonBloc a in Instance.listeButtonBlocs)
        {
            a.initialiser();
        }
        foreach (ButtonItem a in Instance.listeButtonItems)
        {
            a.initialiser();
        }

        // apparition time
        if (SceneManager.GetActiveScene().name == "0.0 MB") { CursorVisibility.Show(); }
        // Because currentMenuMode is already inventory here, BackOnBaseDESCR can reselect the
        // stored item when the index is in range.
        if (newMainMenuMode == MenuBaseModes.inventory) { BackOnBaseDESCR(); }
    }

    /// <summary>
    /// Reselects the stored item when a GameScene exists, the inventory is open and the index is
    /// below possessedItems.Count; otherwise it clears the description through SetDescription.
    /// </summary>
    public static void BackOnBaseDESCR()
    {
        if (GameScene.Instance != null && currentMenuMode == MenuBaseModes.inventory && InventoryManager.possessedItems.Count > selectedInventoryItem)
        {
            SelectItem(selectedInventoryItem); // on remet le scénario correspondant sur un active
        }
        else { SetDescription(string.Empty, false, true); }
    }
}
