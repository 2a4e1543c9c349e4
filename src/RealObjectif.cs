/*
 * Keeps a static registry of objective markers, each filed on Awake under a lowercase name taken
 * from its GameObject, with a label resolved through MSG. Callers find objectives by name with
 * getByName, which getAscenseurRO uses to find the elevator objective of a factory sub-group.
 */
using System.Collections.Generic;
using UnityEngine;

public class RealObjectif : MonoBehaviour
{
	public static List<RealObjectif> liste = new List<RealObjectif>();

	public bool inUsine;

	public bool isAscenseur;

	public string nom = "on_start";

	public string nomTraduit = "on_startTraduit";

	public WorldType worldType;

	public RoSousGroupes sousGroupe;

	public RealObjectif subObjGroup;

	public static void razAll()
	{
		liste.Clear();
	}

	public void UpdateNom()
	{
		nom = base.gameObject.name.ToLower();
		// Factory objectives keep their existing nomTraduit; others take the first keyword match
		// in this order, so "forest_city" gets obj_city.
		if (!inUsine)
		{
			if (nom.Contains("city"))
			{
				nomTraduit = MSG.getName("obj_city");
			}
			else if (nom.Contains("kadic"))
			{
				nomTraduit = MSG.getName("obj_kadic");
			}
			else if (nom.Contains("forest"))
			{
				nomTraduit = MSG.getName("obj_forest");
			}
			else if (nom.Contains("factory"))
			{
				nomTraduit = MSG.getName("obj_factory");
			}
			else
			{
				nomTraduit = MSG.getName(nom);
			}
		}
	}

	public static RealObjectif getByName(string a)
	{
		foreach (RealObjectif item in liste)
		{
			// Case-insensitive; among duplicate names the earliest registered wins.
			if (item.nom.ToLower() == a.ToLower())
			{
				return item;
			}
		}
		return null;
	}

	public RealObjectif getAscenseurRO()
	{
		if (inUsine)
		{
			// Sub-group value "A" gives the name obj_Ascenseur_a.
			return getByName("obj_Ascenseur_" + sousGroupe.ToString().ToLower());
		}
		Debug.LogWarning("cette fonction n'aurait pas du être appellée");
		return null;
	}

	private void Awake()
	{
		liste.Add(this);
		UpdateNom();
		// The marker mesh stays visible only when VarG.dbg is set.
		if (base.GetComponent<MeshRenderer>() && !VarG.dbg)
		{
			base.GetComponent<MeshRenderer>().enabled = false;
		}
	}

	public string getAscenseur()
	{
		// Same name rule as getAscenseurRO but returned without lookup; empty string if neither
		// flag holds.
		if (isAscenseur)
		{
			return nom;
		}
		if (inUsine)
		{
			return "obj_Ascenseur_" + sousGroupe.ToString().ToLower();
		}
		Debug.LogWarning("cette fonction n'aurait pas du être appellée");
		return string.Empty;
	}

	/// <summary>
	/// Each of these methods only recomputes the names.
	/// </summary>
	public void UpdateDisplayMission() { UpdateNom(); }
	public void UpdateAlertState() { UpdateNom(); }
	public void UpdatenumberPair() { UpdateNom(); }
	public void UpdateDefauts() { UpdateNom(); }
	public void UpdateForgetClicks() { UpdateNom(); }
	public void overwriteOuvertureFin() { UpdateNom(); }
	public void overwriteFermetureFin() { UpdateNom(); }
	public static RealObjectif __BB_OBFUSCATOR_1(string a) { return getByName(a); }
	public static RealObjectif __BB_OBFUSCATOR_20(string a) { return getByName(a); }
}
