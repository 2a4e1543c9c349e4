/*
 * Models the game's sides: each Camps instance holds a side's name, display name, tower colours
 * and energy supplier, and the class keeps static registries of them. The four static side
 * instances are created when the class loads, but a side only enters the shared `liste` once
 * `init` runs. After that, `getByName` resolves a side by exact name, and `updateTimers` ticks
 * every registered side through the virtual `updateTimer`. Tower queries pass the side's `nom` to
 * `Tour`, so `nom` must match the names `Tour` uses.
 */
using UnityEngine;
using System.Collections.Generic;

public class Camps
{
	
	/// <summary>
	/// Set by `init` from `setColor`. `towerColorSuperscan` below is set from `setColorSPS` in the
	/// same call.
	/// </summary>
	public Color32 towerColor;
	public Color32 towerColorSuperscan;
	/// <summary>
	/// Raw identifier that `getByName`, `VarG.campNames` and the `Tour` queries match against.
	/// `nomTraduit` holds the display form.
	/// </summary>
	public string nom;
	public string nomTraduit;
	/// <summary>
	/// Built in `init` from the supplier id, then given the initial rate. `tauxEnergieInitial`
	/// keeps that same starting value alongside it.
	/// </summary>
	public EnergieFournisseur energyManager;
	public int tauxEnergieInitial;

	//____________________________________________ Camps = SIDE

	public static List<Camps> liste = new List<Camps>();

	/// <summary>
	/// These four instances exist from class load, but they are absent from `liste` until `init` is
	/// called on them. `getByName` still returns `neutre` as its fallback even when `neutre` itself
	/// was never initialised.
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
		// Calls each registered side's `updateTimer` in registration order. Sides are never
		// removed here, so a side initialised twice is ticked twice.
		foreach (var camps in liste)
		{
			camps.updateTimer ();
		}
	}

	//-----------------------------------------------------------------

	public static Camps getByName (string searchName = "neutre")
	{
		// Linear search using ordinal, case-sensitive string equality. If two registered sides
		// share a name, the first one added wins. For example, "Xana" does not match "xana".
		foreach (Camps camps in liste)
		{
			if (camps.nom == searchName)
			{
				return camps;
			}
		}
		// Reached on no match, an empty list or a null `searchName`. Callers therefore always get
		// a non-null side: `getByName("unknown")` yields `neutre`.
		return neutre;
	}

	/// <summary>
	/// Each of these static members forwards unchanged to `getByName`, so it has the same fallback
	/// to `neutre`.
	/// </summary>
	public static Camps __BB_OBFUSCATOR_7 (string searchName) { return getByName (searchName); }
	public static Camps __BB_OBFUSCATOR_14 (string searchName) { return getByName (searchName); }
	public static Camps __BB_OBFUSCATOR_28 (string searchName) { return getByName (searchName); }
	public static Camps __BB_OBFUSCATOR_32 (string searchName) { return getByName (searchName); }
	public static Camps __BB_OBFUSCATOR_41 (string searchName) { return getByName (searchName); }
	public static Camps __BB_OBFUSCATOR_62 (string searchName) { return getByName (searchName); }
	public static Camps __BB_OBFUSCATOR_77 (string searchName) { return getByName (searchName); }
	public static Camps __BB_OBFUSCATOR_78 (string searchName) { return getByName (searchName); }
	public static Camps __BB_OBFUSCATOR_84 (string searchName) { return getByName (searchName); }

	//-----------------------------------------------------------------
	
	public void init (int tauxEnergieInitiale, int idEnergieFournisseur, string newName, Color32 setColor, Color32 setColorSPS)
	{
		nom = newName;

		// Two names skip the `MSG` lookup and use the raw name as their display name. Every other
		// name is passed to `MSG.getName`.
		if (nom != "xana" && nom != "franz")
		{
			nomTraduit = MSG.getName (nom);
		}
		else
		{
			nomTraduit = nom;
		}


		// The supplier is created and set before the side is registered, so anything that finds
		// the side afterwards sees its energy already in place.
		energyManager = new EnergieFournisseur (idEnergieFournisseur);
		energyManager.set (tauxEnergieInitiale);
		tauxEnergieInitial = tauxEnergieInitiale;

		// A side joins the shared list only when init runs, so getByName and updateTimers ignore
		// sides that were never initialised. Its name takes the same index in VarG.campNames, which
		// EnergieNeeder reads the dominant and minor sides' names from.
		liste.AddMany (this);
		VarG.campNames.Add (nom);
		
		// Colours are assigned after registration. Code must not read them from `liste` until
		// `init` has returned.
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
		// Delegates to `Tour` by name, so the answer depends only on `nom`, not on this instance.
		return Tour.isThereActive (nom);
	}

	//-----------------------------------------------------------------

	public virtual bool hasTourActive_OutsideLyoko ()
	{
		// Same name-based delegation as `hasTourActive`, but to `Tour`'s check for towers active
		// outside Lyoko.
		return Tour.isThereActiveOutsideLyoko (nom);
	}

	//-----------------------------------------------------------------

	public virtual void activerTour (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
	}

	/// <summary>
	/// These three forward their arguments to `activerTour`. Because the call is virtual, they
	/// reach a subclass's `activerTour` override unless they are overridden themselves.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_35 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { activerTour (numTour, immediat, forcedAttaque); }
	public virtual void __BB_OBFUSCATOR_83 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { activerTour (numTour, immediat, forcedAttaque); }
	public virtual void __BB_OBFUSCATOR_86 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { activerTour (numTour, immediat, forcedAttaque); }
	/// <summary>
	/// From here on, the base bodies are empty and do not forward to `activerTour`. A call does
	/// nothing unless a subclass overrides that exact member. Some share a name with a static
	/// `getByName` forwarder but have a different signature, so they are separate overloads.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_0 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_4 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_9 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_10 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_12 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_13 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_15 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_17 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_18 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_19 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_20 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_22 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_25 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_26 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_29 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_30 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_32 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_36 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_37 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_38 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_39 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_41 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_42 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_44 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_45 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_46 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_49 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_50 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_51 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_55 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_56 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_57 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_58 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_59 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_60 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_61 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_62 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_64 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_65 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_67 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_69 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_70 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_73 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_74 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_77 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }
	public virtual void __BB_OBFUSCATOR_78 (int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) { }

	//-----------------------------------------------------------------

	public void controlerLLOpposante ()
	{
	}
}
