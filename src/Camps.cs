using UnityEngine;
using System.Collections.Generic;

public class Camps
{
	
	public Color32 towerColor;
	public Color32 towerColorSuperscan;
	public string nom;
	public string nomTraduit;
	public EnergieFournisseur energyManager;
	public int tauxEnergieInitial;

	//____________________________________________ Camps = SIDE

	public static List<Camps> liste = new List<Camps>();

	/// <summary>
	/// These shared instances exist before init; getByName returns neutre even if it was never
	/// registered.
	/// </summary>
	public static Xana xana = new Xana();
	public static Lorrizo lorrizo = new Lorrizo();
	public static Neutre neutre = new Neutre();
	public static Franz franz = new Franz();

	//-----------------------------------------------------------------------------
	//-----------------------------------------------------------------------------
	//-----------------------------------------------------------------------------


	//_______________________________________________________________ Camps = Functions

	public static void updateTimers ()
	{
		foreach (var camps in liste)
		{
			camps.updateTimer ();
		}
	}

	//-----------------------------------------------------------------

	public static Camps getByName (string searchName = "neutre")
	{
		foreach (Camps camps in liste)
		{
			if (camps.nom == searchName)
			{
				return camps;
			}
		}
		// Any unmatched name, including null, falls back to the neutral side rather than returning
		// null, so callers never need a null check.
		return neutre;
	}

	//-----------------------------------------------------------------
	
	public void init (int tauxEnergieInitiale, int idEnergieFournisseur, string newName, Color32 setColor, Color32 setColorSPS)
	{
		nom = newName;

		// The names "xana" and "franz" are kept untranslated; every other side gets its display
		// name from MSG.
		if (nom != "xana" && nom != "franz")
		{
			nomTraduit = MSG.getName (nom);
		}
		else
		{
			nomTraduit = nom;
		}


		energyManager = new EnergieFournisseur (idEnergieFournisseur);
		energyManager.set (tauxEnergieInitiale);
		// The starting level is kept separately so it stays available after the energy supply
		// changes.
		tauxEnergieInitial = tauxEnergieInitiale;

		// A side joins the shared list only when init runs, so getByName and updateTimers ignore
		// sides that were never initialised.
		liste.AddMany (this);
		
		towerColor = setColor;
		towerColorSuperscan = setColorSPS;
	}

	//-----------------------------------------------------------------

	private void Start ()
	{
	}

	//-----------------------------------------------------------------

	public virtual void updateTimer ()
	{
	}

	//-----------------------------------------------------------------

	public virtual bool hasTourActive ()
	{
		// Towers are matched to their side by name, so nom must be set before this is called.
		return Tour.isThereActive (nom);
	}

	//-----------------------------------------------------------------

	public virtual bool hasTourActive_OutsideLyoko ()
	{
		return Tour.isThereActiveOutsideLyoko (nom);
	}

	//-----------------------------------------------------------------

	public virtual void activerTour (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	//-----------------------------------------------------------------

	public void controlerLLOpposante ()
	{
	}
}
