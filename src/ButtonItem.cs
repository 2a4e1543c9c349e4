/*
 * Shows the inventory item at index id of InventoryManager.possessedItems as a menu slot, with its
 * sprite and name, or hides the visual and blanks the text when the slot has no item. A static
 * counter renames instances in initialization order, and RAZ resets it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonItem : MenuButton
{
	[HideInInspector]
	public Image baseCouleur;

	public Image visual;

	public Button btt;

	public Text TXT;

	public _2dxFX_ColorChange visualColor;

	private static int idb = 0;

	public void setVisual()
	{
		if (id >= InventoryManager.possessedItems.Count || InventoryManager.possessedItems.Count <= 0)
		{
			visual.enabled = false;
		}
		else
		{
			visual.enabled = true;
			// The sprite name is built from visualID; for example, visualID 3 gives
			// "sps_BlocMenuItem_3".
			visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuItems_sp, "sps_BlocMenuItem_" + InventoryManager.possessedItems[id].visualID, true);
		}
	}

	public void actionB_I(BtnLineAction blAction)
	{
		if (id < InventoryManager.possessedItems.Count && InventoryManager.possessedItems.Count > 0)
		{
			InventoryItem inventoryItem = InventoryManager.possessedItems[id];
			if (blAction == BtnLineAction.Click)
			{
				SetUnderline(true);
			}
			// Click underlines first, then refreshes text the same way as Init and Refresh.
			if (blAction == BtnLineAction.Click || blAction == BtnLineAction.Init || blAction == BtnLineAction.Refresh)
			{
				setText(blAction, string.Empty, inventoryItem.nom, false, true, inventoryItem.nom, null);
				setToOn();
			}
		}
		else if (blAction == BtnLineAction.Init || blAction == BtnLineAction.Refresh)
		{
			setOnOff();
			setText(blAction, string.Empty, string.Empty, false, false, string.Empty, null);
		}
	}

	public static void RAZ()
	{
		idb = 0;
	}

	public override void initFirst()
	{
		if (base.name.Substring(0, 4) != "bloc")
		{
			Debug.LogWarning("buttonBloc mal nommé!");
		}
		// idb is read before it is incremented, so the first button initialized after RAZ becomes
		// "bloc0".
		base.name = "bloc" + idb;
		baseCouleur = GetComponent<Image>();
		idb++;
		// The button and text references are assigned before base.initFirst runs.
		bt = btt;
		texte = TXT;
		base.initFirst();
	}
}
