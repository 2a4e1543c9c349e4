/*
 * Drives a menu screen through a single stored instance. Awake saves that instance and caches
 * layout components and sprite sheets, and the static helpers then work through it, so Awake must
 * run before any of them. Selecting an inventory entry updates the description; in inventory mode
 * this also shows only the matching preview model built by LoadPreviewItems. Outside the
 * inventory, description changes crossfade the raw image against the description background.
 * ResetItems either reapplies the current selection or clears the description.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

public partial class MenuBase : MonoBehaviour
{
    public static void missionsSuivantes()
    {
        // The page only advances while it differs from pageMissionMAX, so reaching the maximum
        // stops further paging.
        if (pageMission != pageMissionMAX)
        {
            pageMission += 1;
        }
    }

    public static void quitter()
    {
        // Logging is switched off before quitting; inside the Unity editor Application.Quit has no
        // effect.
        Debug.logger.logEnabled = false;
        Application.Quit();
    }

    public void switchOtherGameGraph(bool previous = false)
    {
        // Presses are ignored unless the options menu is open and the other-games graph is
        // visible.
        if (currentMenuMode == MenuBaseModes.options && graphInsideOG.gameObject.activeInHierarchy)
        {
            if (previous)
            {
                if (currentImageID > 0)
                {
                    currentImageID -= 1;
                }
                else
                {
                    currentImageID = 5;
                }
            }
            else
            {
                // Going forward runs from 0 up to 7 and then wraps to 0. Going back from 0 wraps
                // to 5.
                if (currentImageID < 7)
                {
                    currentImageID += 1;
                }
                else
                {
                    currentImageID = 0;
                }
            }

            // The new sprite name keeps the first six characters of the current sprite's name and
            // appends the index, so it becomes that prefix followed by "3" when the index is 3.
            // Names shorter than six characters make Substring throw.
            Instance.cercleImage.sprite = SpriteSheet.getByName(cercleOtherGames_sp, Instance.cercleImage.sprite.name.Substring(0, 6) + currentImageID.ToString());
        }
    }

    void Awake()
    {
        Instance = this;
        layoutRectTransform = Instance.layout.GetComponent<RectTransform>();
        layoutCanvasGroup = Instance.layout.GetComponent<CanvasGroup>();
        // These sheets go into static arrays, so later sprite lookups by name need no further
        // loading.
        blocMenuItems_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuItem");
        blocMenuIcons_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuIcon");
        blocMenuBase_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuBase");
        selectedInventoryItem = 0;
        lastHoveredItem = 0;

        // The preview container is only looked up in GameScene, and LoadPreviewItems parents new
        // previews to it.
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            previewItemContainer = GameObject.Find("previewItemContainer");
        }
    }

    /// <summary>
    /// / no parameters, default image
    /// </summary>
    /// <param name="a">name of the image</param>
    /// <param name="sps">array of sprites</param>
    public static void showImage(string a = "", Sprite[] sps = null)
    {
        // An empty name restores the raw image and the 3D menu. Any other name shows the named
        // sprite on the circle image and resets currentImageID to 0, so switchOtherGameGraph
        // starts counting from the first index.
        if (a == string.Empty)
        {
            Instance.RAWimg.gameObject.SetActive(true);
            Instance.MainMenu3D.SetActive(true);
            Instance.cercleImage.gameObject.SetActive(false);
        }
        else
        {
            Instance.RAWimg.gameObject.SetActive(false);
            Instance.MainMenu3D.SetActive(false);
            Instance.cercleImage.gameObject.SetActive(true);

            currentImageID = 0;
            Instance.cercleImage.sprite = SpriteSheet.getByName(sps, a, true);
        }
    }

    public static void SetInventorySelectedItem(int id)
    {
        selectedInventoryItem = id;

        // An id past the end of possessedItems clears the description rather than indexing out of
        // range.
        if (InventoryManager.possessedItems.Count > selectedInventoryItem)
        {
            SetDescription(InventoryManager.possessedItems[selectedInventoryItem].nom);
        }
        else
        {
            SetDescription(string.Empty);
        }
    }

    void LoadPreviewItems()
    {
        // Walking backwards keeps RemoveAt from shifting entries not yet visited; previews that
        // match no possessed item are destroyed and dropped from the list.
        for (int i = previewItemLoaded.Count - 1; i >= 0; i--)
        {
            bool keepIn = true;
            foreach (InventoryItem inv in InventoryManager.possessedItems)
            {
                if (previewItemLoaded[i].name.Replace("lw_0", string.Empty) == inv.nom)
                {
                    keepIn = false;
                    break;
                }
            }

            if (keepIn == true)
            {
                Destroy(previewItemLoaded[i]);
                previewItemLoaded.RemoveAt(i);
            }
        }

        // Each possessed item not found among the loaded previews gets a new instance parented to
        // the preview container.
        foreach (InventoryItem inv in InventoryManager.possessedItems)
        {
            bool itemLoaded = false;
            for (int i = previewItemLoaded.Count - 1; i >= 1; i--)
            {
                if (previewItemLoaded[i].name == inv.nom + "...")
                {
                    itemLoaded = true;
                    break;
                }
            }

            if (itemLoaded == false)
            {
                GameObject something = Instantiate(Resources.Load("COLOR_GRADING_LDR" + inv.nom + "UnityEngine.Vector4"), previewItemContainer.transform) as GameObject;
                something.name = inv.nom + " ";
                previewItemLoaded.Add(something);

                // The root and every child with a mesh take the container's layer, so the whole
                // model shares the container's layer settings.
                something.layer = previewItemContainer.layer;

                MeshFilter[] subModels = something.GetComponentsInChildren<MeshFilter>();
                foreach (MeshFilter someModel in subModels)
                {
                    someModel.gameObject.layer = previewItemContainer.layer;

                }
                // Only objects that carry a Rigidbody get gravity and non-kinematic physics.
                if (something.GetComponent<Rigidbody>())
                {
                    something.GetComponent<Rigidbody>().useGravity = true;
                    something.GetComponent<Rigidbody>().isKinematic = false;
                }

                something.transform.localPosition = Vector3.zero;
                something.transform.localRotation = Quaternion.identity;

                // New previews start hidden; SetDescription activates the one whose name matches
                // the selection.
                something.SetActive(false);
            }
        }
    }

    public static void SetDescription(string descrToTranslate = "", bool buttonEnabled = true, bool delete = false)
    {
        // There are three cases: inventory mode, insideOther mode, and every other mode.
        if (currentMenuMode == MenuBaseModes.inventory)
        {
            if (descrToTranslate == string.Empty)
            {
                Instance.inventoryDESCR_TXT.text = string.Empty;
            }
            else
            {
                Instance.inventoryDESCR_TXT.text = MSG.getInventory(descrToTranslate);

                foreach (GameObject go in Instance.previewItemLoaded)
                {
                    // Only previews whose name, with "Prefab" removed, equals the selected item's
                    // name stay active.
                    go.SetActive(go.name.Replace("Prefab", string.Empty) == InventoryManager.possessedItems[selectedInventoryItem].nom);
                }
            }

            Instance.Descr.gameObject.SetActive(false);
            Instance.DescrBG.DOFade(0f, 1f).SetUpdate(true);
        }
        else if (currentMenuMode != MenuBaseModes.insideOther)
        {
            // Showing a text fades the raw image out over 0.5 s and the description background in
            // over 1 s, and an empty text reverses this. DOKill first stops any running fade on
            // the raw image so two tweens do not fight. SetUpdate(true) makes the tweens ignore
            // Time.timeScale, so they still play while the game is paused.
            if (buttonEnabled  == true && delete == false )
            {
                if(descrToTranslate == string.Empty)
                {
                    Instance.RAWimg.DOKill();
                    Instance.RAWimg.DOFade(1f, 0.7f).SetUpdate(true);
                    Instance.Descr.gameObject.SetActive(false);
                    Instance.DescrBG.DOFade(0f, 1f).SetUpdate(true);
                }
                else
                {
                    Instance.RAWimg.DOKill();
                    Instance.RAWimg.DOFade(0f, 0.5f).SetUpdate(true);
                    Instance.Descr.gameObject.SetActive(true);
                    Instance.DescrBG.DOFade(1f, 1f).SetUpdate(true);
                    Instance.Descr.text = MSG.getSentence(descrToTranslate) + "_";
                }
            }
            else if(buttonEnabled == false && delete == false)
            {
                Instance.RAWimg.DOKill();
                Instance.RAWimg.DOFade(0f, 0.5f).SetUpdate(true);
                Instance.Descr.gameObject.SetActive(true);
                Instance.DescrBG.DOFade(1f, 1f).SetUpdate(true);
                Instance.Descr.text = MSG.getWord("indispoVersion");
            }
            else
            {
                Instance.RAWimg.DOKill();
                Instance.RAWimg.DOFade(1f, 0.7f).SetUpdate(true);
                Instance.Descr.gameObject.SetActive(false);
                Instance.DescrBG.DOFade(0f, 1f).SetUpdate(true);
            }
        }
        else
        {
            // In insideOther mode both the raw image and the description are hidden.
            Instance.RAWimg.DOKill();
            Instance.RAWimg.DOFade(0f, 0.5f).SetUpdate(true);
            Instance.Descr.gameObject.SetActive(false);
            Instance.DescrBG.DOFade(0f, 1f).SetUpdate(true);
        }
    }

    public static void ResetItems()
    {
        // The selection is only reapplied when a GameScene instance exists, the inventory is open
        // and the index is valid; otherwise the delete path clears the panel.
        if (GameScene.Instance != null && currentMenuMode == MenuBaseModes.inventory && InventoryManager.possessedItems.Count > selectedInventoryItem)
        {
            SetInventorySelectedItem(selectedInventoryItem);
        }
        else
        {
            SetDescription(string.Empty, true, true);
        }
    }
}
