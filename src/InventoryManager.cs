/*
 * Holds one static list of owned items, shared by all code; AddItem appends with no duplicate
 * check and RAZ empties it.
 */
using System.Collections.Generic;
using UnityEngine;

public class InventoryManager : MonoBehaviour
{
	public static List<InventoryItem> possessedItems = new List<InventoryItem>();

	public static void RAZ()
	{
		Debug.Log ("Inventory // Clear items");
		possessedItems.Clear();
	}

	public static void AddItem(InventoryItem inventoryItem)
	{
		Debug.Log ("Inventory // AddItem: " + inventoryItem.GetNomTraduit());
		possessedItems.Add (inventoryItem);
	}
}
