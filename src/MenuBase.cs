/*
 * Part of the MenuBase MonoBehaviour that sets up the menu scene and keeps 3D inventory previews
 * in step with the items the player owns. InitializeMenu stores this component as the static
 * Instance, picks the pause flag and starting mode from the active scene name, and publishes the
 * inspector-assigned panels through static fields. It then loads sprite sets from Resources,
 * prepares every button line, bloc and item, opens a menu mode and loads preferences.
 * LoadInventoryPreviews syncs the previewItemLoaded list with InventoryManager.possessedItems,
 * matching on the item name plus "Prefab".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using Random = UnityEngine.Random;
using DG.Tweening.Core;

public partial class MenuBase : MonoBehaviour {
    #region TOOLS
    public static bool isPAUSEMENU;
    public static MenuBaseModes currentMenuMode;
    public static OtherGames insideOtherType;
    public Image cercleImage;
    public RawImage RAWimg;
    public Text Descr;
    public Image DescrBG;
    public GameObject inventoryBG;
    public CanvasGroup inventoryDESCR_BG;
    public Text inventoryDESCR_TXT;
    #endregion

    // SERIE
    static int pageMission;
    static MenuButton autoCoLyokoBL;
    static MenuButton autoCoCoeurVBL;
    static MenuButton aelitaBL;

    public MenuCredits graphCreditsLoad;
    public static MenuCredits graphCredits;
    public Popup popup;
    public Menu_AudioLayout audioLayout;
    public MenuInsideOtherGame graphInsideOGLoad;
    public static MenuInsideOtherGame graphInsideOG;
    // CERCLES
    public static Sprite[] cerclePicture_sp;
    public static Sprite[] cercleMiniaturesGames_sp;
    public static Sprite[] cercleOtherGames_sp;
    // MENUBASE
    public static MenuBase Instance;
    public GameObject flagSelection;
    public GameObject MainMenu3D;
    static int currentImageID = 0;
    //BLOCS VISUAL
    public static Sprite[] blocMenuItems_sp;
    public static Sprite[] blocMenuIcons_sp;
    public static Sprite[] blocMenuBase_sp;
    public Color32 menuBlocRed;
    public Color32 menuBlocGrey;
    public Color32 menuBlocBlue;
    public Color32 menuItemAlpha;
    public Color32 menuBlocItemColorGreen;
    public Color32 menuBlocTextColorBlue;
    public Color32 menuBlocTextColorGrey;
    public Color32 menuBlocTextColorRed;
    //LAYOUT
    public GameObject layout;
    static GameObject Ripper;
    //MENUS ITEMS
    public static int lastHoveredItem;
    public static int selectedInventoryItem;
    static GameObject previewItemContainer;

    #region MENUBASE FUNCTIONS
    private RectTransform layoutRectTransform;
    private CanvasGroup layoutCanvasGroup;

    private void InitializeMenu () // Use this for initialization
    {
        // Set first because the button loops below read their lists through Instance rather than
        // this.
        Instance = this;
        // Only the "mapping" scene sets the starting mode to autoscall here; every other scene
        // runs the transition and colour-block calls instead.
        if (SceneManager.GetActiveScene().name == "mapping")
        {
            isPAUSEMENU = false;
            currentMenuMode = MenuBaseModes.autoscall;
        }
        else
        {
            isPAUSEMENU = false;
            FiltresSystem.instance._fTransition.__BB_OBFUSCATOR_98(TransitionType.gameToResultWin);
            MenuColorBlock.__BB_OBFUSCATOR_10();
        }
        popup.gameObject.SetActive(true);
        FiltresSystem.instance._fChargement.__BB_OBFUSCATOR_5();
        if (!isPAUSEMENU)
        {
            // The static copies let other code reach these panels through the class without
            // holding a MenuBase reference.
            graphCredits = graphCreditsLoad;
            graphInsideOG = graphInsideOGLoad;
            graphCredits.gameObject.SetActive(false);
            graphInsideOG.gameObject.SetActive(true);
            //INIT VARIABLES
            cerclePicture_sp = Resources.LoadAll<Sprite>("terrainSurvol");
            cercleMiniaturesGames_sp = Resources.LoadAll<Sprite>("_ChannelMixerGreen");
            cercleOtherGames_sp = Resources.LoadAll<Sprite>("Marabounta");

            //AUDIO
            BanqueSonore.__BB_OBFUSCATOR_9(BanqueSonore.Instance.sourceMusic, BanqueSonore.Instance.musicMenuScene, true);
        }

        if (audioLayout.buttonLine50 != null)
            audioLayout.buttonLine50.__BB_OBFUSCATOR_52();

        // Each button line, bloc and item is prepared before a mode is opened, so the mode switch
        // below works on initialised buttons.
        foreach (ButtonLine _buttonLine in Instance.listeButtonLines)
        {
            _buttonLine.__BB_OBFUSCATOR_6();
        }
        foreach (ButtonBloc _buttonBloc in Instance.listeButtonBlocs)
        {
            _buttonBloc.__BB_OBFUSCATOR_56();
        }
        foreach (ButtonItem _buttonItem in Instance.listeButtonItems)
        {
            _buttonItem.__BB_OBFUSCATOR_6();
        }
        if (!isPAUSEMENU)
        {
            __BB_OBFUSCATOR_34(MenuBaseModes.main);
        }
        else
        {
            __BB_OBFUSCATOR_1(MenuBaseModes.in_pauseTab);
        }
        XMLHandler.chargerPreferences();

        Menu_AudioLayout.__BB_OBFUSCATOR_18();
    }

    private void LoadInventoryPreviews()
    {
        // Walks backwards so RemoveAt does not shift the next element to be checked into an index
        // already passed.
        for (int i = previewItemLoaded.Count - 1; i >= 0; i--)
        {
            // The flag stays true only when no possessed item matches, which marks this preview
            // for destruction.
            bool isFound = true;
            foreach (InventoryItem _item in InventoryManager.possessedItems)
            {
                // Strips the suffix to compare with the item name, e.g. "KeyPrefab" becomes "Key";
                // Replace removes every occurrence of "Prefab", not just the trailing one.
                if (previewItemLoaded[i].name.Replace("Prefab", string.Empty) == _item.nom)
                {
                    isFound = false;
                    break;
                }
            }
            if (isFound)
            {
                Destroy(previewItemLoaded[i]);
                previewItemLoaded.RemoveAt(i);
            }
        }

        foreach (InventoryItem _item in InventoryManager.possessedItems)
        {
            // True means no existing preview carries this item's name, so one must be created.
            bool isLoaded = true;
            for (int i = previewItemLoaded.Count - 1; i >= 0; i--)
            {
                if (previewItemLoaded[i].name == _item.nom + "Prefab")
                {
                    isLoaded = false;
                    break;
                }
            }
            if (isLoaded)
            {
                // Loads "Inventory/<nom>Prefab" and parents the copy under the preview container;
                // the cast yields null if the loaded asset is not a GameObject.
                GameObject _tempPreviewItem = Instantiate(Resources.Load("Inventory/" + _item.nom + "Prefab"), previewItemContainer.transform) as GameObject;
                // Renaming drops Unity's "(Clone)" suffix so the name checks in both loops match
                // this object on later calls.
                _tempPreviewItem.name = _item.nom + "Prefab";
                previewItemLoaded.Add(_tempPreviewItem);
                // The root and every child holding a MeshFilter take the container's layer, so the
                // whole model renders with the container's layer settings.
                _tempPreviewItem.layer = previewItemContainer.layer;
                MeshFilter[] filter = _tempPreviewItem.GetComponentsInChildren<MeshFilter>();
                foreach (MeshFilter _filter in filter)
                {
                    _filter.gameObject.layer = previewItemContainer.layer;
                }
                // Disabling gravity and making the body kinematic keeps physics from moving the
                // preview away from its reset position.
                if (_tempPreviewItem.GetComponent<Rigidbody>())
                {
                    _tempPreviewItem.GetComponent<Rigidbody>().useGravity = false;
                    _tempPreviewItem.GetComponent<Rigidbody>().isKinematic = true;
                }
                // Reset to the container's origin and orientation, then stored hidden.
                _tempPreviewItem.transform.localPosition = Vector3.zero;
                _tempPreviewItem.transform.localRotation = Quaternion.identity;
                _tempPreviewItem.SetActive(false);
            }
        }
    }
    #endregion
}
