/*
 * Keeps a global registry of inventory items: each new item adds itself to the static list, the
 * predefined items fill it when the class is first used, and name lookups scan it in insertion
 * order.
 */
using System.Collections.Generic;
using UnityEngine;

public class InventoryItem
{
	public bool pickable = true;
	public bool isBroken = false;

	public string nom = "inventoryItemName" ;
	public int visualID;


	public InventoryItem(string _nom, int _visualID)
	{
		nom = _nom;
		visualID = _visualID;
		liste.Add (this);
		Debug.Log ("Create item "+this.nom+ ", visualID:"+this.visualID+", listeCount:"+liste.Count);
	}

	/// <summary>
	/// Returns the first item whose name matches, so with duplicate names the earliest created
	/// wins; returns null when none match.
	/// </summary>
	public static InventoryItem GetByName(string _name)
	{
		foreach (InventoryItem item in liste)
			if(item.nom == _name)
			{
				Debug.Log ("found");
				return item;
			}
		Debug.Log ("not found");
		return null;
	}

	/// <summary>
	/// This must stay above the static item fields, because initializers run in textual order and
	/// it would still be null when their constructors call Add.
	/// </summary>
	public static List<InventoryItem> liste = new List<InventoryItem>();

	public string GetNomTraduit()
	{
		return MSG.getInventory (nom);
	}

	public string GetDescriptionTraduite()
	{
		// For "phoneJeremy" the lookup key is "phoneJeremyDESCR".
		return MSG.getInventory (this.nom + "DESCR");
	}

	public static InventoryItem phoneJeremy = new InventoryItem("phoneJeremy", 0);
	public static InventoryItem punicWarsT1 = new InventoryItem("punicWarsT1", 1);
	public static InventoryItem phoneWilliam = new InventoryItem("phoneWilliam", 2);
	public static InventoryItem phoneYumi = new InventoryItem("phoneYumi", 3);
	public static InventoryItem phoneOdd = new InventoryItem("phoneOdd", 4);
	public static InventoryItem phoneUlrich = new InventoryItem("phoneUlrich", 5);
	public static InventoryItem phoneAelita = new InventoryItem("phoneAelita", 6);
	public static InventoryItem smartphoneJeremy = new InventoryItem("smartphoneJeremy", 7);
	public static InventoryItem glassesJeremy = new InventoryItem("glassesJeremy", 8);

	public static bool isItem(string _a)
	{
		foreach (InventoryItem item in liste)
			if(item.nom == _a)
				return true;
		return false;
	}
}
