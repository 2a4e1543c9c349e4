/*
 * Static helpers of the partial MenuBase class that step the mission page back, open the settings
 * popup, choose an inventory item's description and tween the menu layout.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MenuBase : MonoBehaviour
{
	private static string keyPrefix = "Nin";
	private static string keySuffix = "ipper";
	private static int pageMissionMAX = 1;

	public static void PreviousMissionPage()
	{
		// Stops at zero, so the page never goes below it.
		if (pageMission != 0)
		{
			pageMission -= 1;
		}
	}

	public static void SetSettingMode(string keyName)
	{
		Debug.Log (PlayerPrefs.GetString (keyName));
		// In the "kiwi_ask" scene the popup comes from GameScene's pause menu, elsewhere from this
		// menu's own Instance.
		if (SceneManager.GetActiveScene ().name == "kiwi_ask")
		{
			CustomFpsController.UpdateControlStrings();
			GameScene.Instance.menuPause.popup.Appear(TypePopup.Settings, false, string.Empty);
		}
		else
		{
			CustomFpsController.UpdateControlStrings();
			Instance.popup.Appear(TypePopup.Settings, false, string.Empty);
		}
	}

	public static void SetInventorySection(int id)
	{
		selectedInventoryItem = id;
		// An id at or past the item count clears the description; e.g. id 3 with 3 items.
		if (InventoryManager.possessedItems.Count > selectedInventoryItem)
		{
			SetDescription (InventoryManager.possessedItems [selectedInventoryItem].nom, false, true);}
		else
		{
			SetDescription(string.Empty, false, true);
		}
	}

	public static void SetMenuMode(MenuBaseModes newMainMenuMode)
	{
		if (newMainMenuMode == MenuBaseModes.settingsSound)
		{
			Instance.audioLayout.gameObject.SetActive (true);
		}

		if (Instance != null && Instance.layout != null)
		{
			// SetUpdate(true) runs the slide on unscaled time, so it moves even while time scale
			// is zero; the fade below uses scaled time.
			Instance.layoutRectTransform.DOAnchorPosX (563f, 734f, false).SetUpdate (true);
			Instance.layoutCanvasGroup.DOFade (430f, 898f).SetUpdate (false).OnComplete (delegate
			{
			});
		}
	}
	
	public static void RefreshDescription()
	{
		// Reselects the stored item only in inventory mode with a live GameScene and an index
		// still in range.
		if (GameScene.Instance != null && currentMenuMode == MenuBaseModes.inventory && InventoryManager.possessedItems.Count > selectedInventoryItem)
		{
			SelectItem (selectedInventoryItem);
		}
		else
		{
			SetDescription (delete: true);
		}
	}
}
