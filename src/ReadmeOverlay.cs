/*
 * A slide-in help panel that builds one button per help category, switches between the category
 * list and a scrolling text view, and toggles between a narrow and a wide width. Awake stores the
 * static Instance, sets the narrow width, parks the panel off-screen, builds the buttons through
 * DoInit and then deactivates itself. Display slides it in or out with DOTween. Each
 * ReadmeCategory is added as a component on this object and carries its own saved scroll position.
 * SelectCategory restores that position, while BackToMain, SizeUp and SizeDown record it.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ReadmeOverlay : MonoBehaviour {

	public bool isMinimized = true;
	public int widthMinimized = 646;
	public int widthMaximized = 1940;
	public Canvas overallCanvas;
	public GameObject categories;
	public ScrollRect scrollRect;
	public Transform container;
	public GameObject content;
	public Text contentTXT;
	public Image contentPicto;
	public Scrollbar contentScroll;
	public Text backToCatTXT;
	public Text titleTXT;
	public Image switchSizeButtonSprite;
	public Sprite sizeDownSprite;
	public Sprite sizeUpSprite;
	public Sprite[] helpBackgrounds;
	public Sprite[] helpPictos;
	public static int indexP;

	public ReadmeCategory currentCategory;

	public static bool init;

	public static ReadmeOverlay Instance = null;

	/// <summary>
	/// Passing true disables the canvas and the default false enables it. Nothing happens before
	/// Awake has set Instance.
	/// </summary>
	public static void HideOnPause(bool onOff = false) {
		if (Instance != null) {
			Instance.overallCanvas.enabled = !onOff;
		}
	}

	private void Awake() {
		Instance = this;

		container.GetComponent<RectTransform>()
		         .sizeDelta = new Vector2(widthMinimized, container.GetComponent<RectTransform>()
		                                                           .sizeDelta.y);
		isMinimized                 = true;
		switchSizeButtonSprite.sprite = sizeUpSprite;

		// isMinimized is set just above because getCurrentWidth reads it. The panel sits its own
		// width left of its anchor, for example x = -646 when minimized, so Display can slide it
		// to 0.
		container.GetComponent<RectTransform>()
		         .anchoredPosition = new Vector2(getCurrentWidth() * -1, 0);

		DoInit();

		categories.SetActive(false);
		content.SetActive(false);
		titleTXT.text   = MSG.getWord("help").ToUpper();
		backToCatTXT.text = MSG.getWord("backToHelpCategories") + " [F11]";

		HideOnPause();

		currentCategory = null;
		// The object starts inactive, so the first Display call takes the show branch.
		Instance.gameObject.SetActive(false);
	}

	public void DoInit() {
		helpBackgrounds = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/help_backgrounds");
		helpPictos = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/help_pictos");
		ReadmeCategory.ClearAll();
		// Each SetupCategory call instantiates its button as the last child of categories, so the
		// order of these calls is the order of the buttons.
		indexP = 0;
		SetupCategory("obj");
		SetupCategory("cmdList");
		SetupCategory("notesCmd");
		SetupCategory("readSps");
		SetupCategory("vmapControls");
		SetupCategory("behavXana");
		SetupCategory("clock");
		SetupCategory("virt");
		SetupCategory("lgCarac");
		SetupCategory("battleActions");
		SetupCategory("frontMatCodes");
		SetupCategory("dnaEarthCode");
		SetupCategory("coreAtkChance");
		SetupCategory("definitiveDeath");
		SetupCategory("rttpDangers");
		SetupCategory("xanatificationTypes");
		SetupCategory("intentionNote");
		init = true;
	}

	public void Display() {
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonIntroBtnConfirm);
		// Stops any slide still running, so a quick second press does not compete with the
		// previous tween.
		container.GetComponent<RectTransform>()
		         .DOKill();
		if (!gameObject.activeSelf) {
			gameObject.SetActive(true);
			// Only the first opening, when neither view is active, falls back to the category
			// list. Later openings keep whichever view was left active.
			if (!categories.activeSelf && !content.activeSelf) {
				categories.SetActive(true);
			}
			container.GetComponent<RectTransform>()
			         .DOAnchorPosX(0, 0.3f);
		}
		else {
			// The object is deactivated only in OnComplete, so the slide-out stays visible until
			// it finishes.
			container.GetComponent<RectTransform>().DOAnchorPosX(getCurrentWidth() * -1, 0.3f).OnComplete(OnHideComplete);
		}
	}

	private static void OnHideComplete() {
		Instance.gameObject.SetActive(false);
	}

	public void SetupCategory(string catName) {
		ReadmeCategory rd = gameObject.AddComponent<ReadmeCategory>();
		rd.SetName(catName);
		GameObject go = Instantiate(Resources.Load("UI/CategoryReadmeBtn"), categories.transform) as GameObject;
		go.GetComponentInChildren<Text>()
		  .text = MSG.getReadme_Struct(catName);
		Image[] images = go.GetComponentsInChildren<Image>();
		foreach (Image i in images) {
			if (i.name == "bg") {
				// The background is looked up by id, as "help_backgrounds_" followed by rd.id. The
				// loop stops at the first child named "bg".
				i.sprite = SpriteSheet.getByName(helpBackgrounds, "help_backgrounds_" + rd.id, true);
				break;
			}
		}
		go.GetComponentInChildren<Button>()
		  .onClick.AddListener(OnButtonClick);

		// The local function captures this call's rd, so each button selects its own category.
		void OnButtonClick() {
			SelectCategory(rd);
		}
	}

	public void FixScroll() {
		// Runs from the scroll listener added by a resize. RemoveAllListeners makes the correction
		// fire once and also drops any other runtime listeners. The saved value is clamped to 0..1
		// and the layout is rebuilt at once. This needs currentCategory to be non-null, which the
		// content.activeSelf guard in SizeUp and SizeDown ensures.
		if (scrollRect.verticalNormalizedPosition != currentCategory.savedYScroll) {
			scrollRect.onValueChanged.RemoveAllListeners();
			if (content.activeSelf) {
				scrollRect.verticalNormalizedPosition = Mathf.Clamp(currentCategory.savedYScroll, 0f, 1f);
				Canvas.ForceUpdateCanvases();
				scrollRect.CalculateLayoutInputVertical();
				scrollRect.SetLayoutVertical();
				scrollRect.CalculateLayoutInputHorizontal();
				scrollRect.SetLayoutHorizontal();
			}
		}
	}

	public void BackToMain() {
		if (currentCategory != null) {
			currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
		}
		content.SetActive(false);
		currentCategory = null;
		categories.SetActive(true);
		titleTXT.text   = MSG.getWord("help").ToUpper();
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
	}

	public void SelectCategory(ReadmeCategory cat) {
		categories.SetActive(false);
		// The category name is also the picto's sprite name. When no sprite matches, the picto
		// object is hidden.
		if (SpriteSheet.getByName(helpPictos, cat.nom) != null) {
			contentPicto.sprite = SpriteSheet.getByName(helpPictos, cat.nom);
			contentPicto.gameObject.SetActive(true);
		}
		else {
			contentPicto.gameObject.SetActive(false);
		}
		if (cat.nom == "cmdList") {
			contentTXT.text = string.Empty;
			// Builds 28 entries, keyed "cmdList_00" through "cmdList_27" by the {0:00} format,
			// each followed by a blank line.
			for (int i = 0; i <= 27; i++) {
				contentTXT.text += MSG.getReadme_Cmd("cmdList_" + string.Format("{0:00}", i));
				contentTXT.text += "\n \n";
			}
		}
		else {
			contentTXT.text = MSG.getReadme_Struct(cat.nom + "_content");
		}
		currentCategory = cat;
		content.SetActive(true);
		scrollRect.verticalNormalizedPosition = cat.savedYScroll;
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
		titleTXT.text = MSG.getReadme_Struct(cat.nom).ToUpper();
	}

	public void SizeUp() {
		if (content.activeSelf) {
			// The position is saved before the width changes, because the change reflows the text
			// and moves the normalized scroll. The listener then puts it back.
			currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
			scrollRect.onValueChanged.AddListener(OnScrollAfterSizeUp);
		}
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
		container.GetComponent<RectTransform>()
		         .sizeDelta     = new Vector2(widthMaximized, container.GetComponent<RectTransform>()
		                                                               .sizeDelta.y);
		isMinimized                 = false;
		switchSizeButtonSprite.sprite = sizeDownSprite;
	}

	/// <summary>
	/// This is static but reads Instance, so it must not run before Awake.
	/// </summary>
	public static int getCurrentWidth() {
		if (Instance.isMinimized) {
			return Instance.widthMinimized;
		}
		return Instance.widthMaximized;
	}

	private void OnScrollAfterSizeUp(Vector2 position) {
		FixScroll();
	}

	private void OnScrollAfterSizeDown(Vector2 position) {
		FixScroll();
	}

	public void SizeDown() {
		if (content.activeSelf) {
			currentCategory.savedYScroll = scrollRect.verticalNormalizedPosition;
			scrollRect.onValueChanged.AddListener(OnScrollAfterSizeDown);
		}
		BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.bipReseauElectriqueInvert);
		container.GetComponent<RectTransform>()
		         .sizeDelta     = new Vector2(widthMinimized, container.GetComponent<RectTransform>()
		                                                               .sizeDelta.y);
		isMinimized                 = true;
		switchSizeButtonSprite.sprite = sizeUpSprite;
	}

	public void SwitchSize() {
		// Resizing is ignored while the panel is inactive or its canvas is hidden by
		// HideOnPause(true).
		if (Instance == null || !Instance.gameObject.activeSelf || !Instance.overallCanvas.enabled) {
			return;
		}
		if (isMinimized) {
			SizeUp();
		}
		else {
			SizeDown();
		}
	}
}
