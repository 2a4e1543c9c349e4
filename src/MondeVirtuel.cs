/*
 * Keeps a shared registry of virtual worlds. Each world owns its territories, an access number, an
 * availability flag, and optionally a core and a maze manager. The constructor adds every new
 * instance to the static list, so the static recreate, reset and timer methods reach every world
 * built since the registry was last cleared. Instance rebuild and destroy methods forward to each
 * territory, then set the availability flag; the rebuild methods also redraw the access number.
 * The reboot-wave methods do nothing unless the world's name equals the literal in their guard and
 * no restart is running.
 */
using System.Collections.Generic;
using UnityEngine;

public class MondeVirtuel
{
	/// <summary>
	/// Set once by the constructor. The constructor lowercases it before comparing, but the
	/// access-number and reboot-wave methods compare it exactly. So a world named "Reseau" still
	/// skips ActionsVirtualHeart yet gets access number 0.
	/// </summary>
	public string nom = string.Empty;

	public string nomTraduit = string.Empty;

	public Camps camp;

	/// <summary>
	/// Every rebuild, destroy, regen and query method loops over these territories in insertion
	/// order. The add methods append without checking, so a territory added twice is processed
	/// twice.
	/// </summary>
	public List<Territoire> listeTerritoires = new List<Territoire>();

	/// <summary>
	/// Holds 0 for every world except one named exactly "reseau". That world gets a floored draw
	/// from 0 to 10000, or 10001 if the draw lands exactly on the inclusive upper bound. The value
	/// is redrawn on each rebuild that calls createClefNumerique.
	/// </summary>
	public int accesClefNumerique;

	/// <summary>
	/// Shared by all instances and filled only by the constructor. Nothing here removes a single
	/// world; the razALL methods empty it only when fromRVLP is false. Constructing a world inside
	/// one of the static loops changes the list mid-enumeration, and List&lt;T&gt; throws when that
	/// happens.
	/// </summary>
	public static List<MondeVirtuel> liste = new List<MondeVirtuel>();

	/// <summary>
	/// The constructor never assigns it. Every static loop skips worlds where it is null, so it
	/// must be set from outside before its timers or resets take effect.
	/// </summary>
	public MazeKeyManager mazeManager;

	/// <summary>
	/// The constructor creates it only for the one name it tests; otherwise it stays null unless
	/// set from outside. The reset and timer loops check it for null before every use.
	/// </summary>
	public VirtualCore core;

	/// <summary>
	/// Cleared at construction and by most rebuilds, set by most destroys. Each variant picks its
	/// own final value, so after a call its state depends on which variant ran, not on what it was
	/// before.
	/// </summary>
	public bool indispo;

	/// <summary>
	/// Steps run in a set order. The name must be stored before createClefNumerique, because the
	/// access number depends on it. The world joins liste before any core is attached and before
	/// ActionsVirtualHeart.SetFromMV sees it.
	/// </summary>
	public MondeVirtuel(string NOM, Camps CAMP, bool withMazeManager = false, string _coreName = "")
	{
		nom = NOM;
		camp = CAMP;
		createClefNumerique();
		liste.Add(this);
		// Logs the registry size after each addition. This makes duplicate registrations visible,
		// for example a count of 3 when only two worlds were expected.
		Debug.Log("listeMONDEVIRTUEL.COUNT" + liste.Count);
		indispo = false;
		// A fresh instance has no core yet, so in practice only the lowercase name test decides.
		// The new VirtualCore is added as a component on the GameScene object, gets _coreName
		// (empty by default) and is linked back to this world.
		if (NOM.ToLower() == "lyoko" && core == null)
		{
			core = GameScene.Instance.gameObject.AddComponent<VirtualCore>();
			core.nom = _coreName;
			core.linkedMV = this;
		}
		// The lowercase comparison means any capitalisation of the excluded name skips SetFromMV.
		// Every other world is handed to it.
		if (NOM.ToLower() != "reseau")
		{
			ActionsVirtualHeart.SetFromMV(this);
		}
	}

	/// <summary>
	/// Gives the access number its value. Only a world named exactly "reseau" gets a random one;
	/// for example, a draw of 4321.7 floors to 4321. All other names get 0.
	/// </summary>
	private void createClefNumerique()
	{
		if (nom == "reseau")
		{
			accesClefNumerique = Mathf.FloorToInt(Random.Range(0f, 10001f));
		}
		else
		{
			accesClefNumerique = 0;
		}
	}

	/// <summary>
	/// Same pattern as createClefNumerique: a floored random number when nom equals the tested
	/// literal, otherwise a fixed fallback. The fallback is 1 in createClefNumeriqueE and
	/// createClefNumeriqueG, and 0 in the other lettered variants. Several recreer variants call
	/// these instead of the main method.
	/// </summary>
	private void createClefNumeriqueB()
	{
		if (nom == "rampant_franz")
		{
			accesClefNumerique = Mathf.FloorToInt(Random.Range(652f, 1305f));
		}
		else
		{
			accesClefNumerique = 0;
		}
	}

	private void createClefNumeriqueC()
	{
		if (nom == "territoireVmap")
		{
			accesClefNumerique = Mathf.FloorToInt(Random.Range(916f, 127f));
		}
		else
		{
			accesClefNumerique = 0;
		}
	}

	private void createClefNumeriqueD()
	{
		if (nom == " ")
		{
			accesClefNumerique = Mathf.FloorToInt(Random.Range(1937f, 1705f));
		}
		else
		{
			accesClefNumerique = 0;
		}
	}

	private void createClefNumeriqueE()
	{
		if (nom == "Name")
		{
			accesClefNumerique = Mathf.FloorToInt(Random.Range(19f, 1434f));
		}
		else
		{
			accesClefNumerique = 1;
		}
	}

	private void createClefNumeriqueF()
	{
		if (nom == "Triangle array length must be a multiple of 3")
		{
			accesClefNumerique = Mathf.FloorToInt(Random.Range(1036f, 1435f));
		}
		else
		{
			accesClefNumerique = 0;
		}
	}

	private void createClefNumeriqueG()
	{
		if (nom == "System.Single")
		{
			accesClefNumerique = Mathf.FloorToInt(Random.Range(1708f, 360f));
		}
		else
		{
			accesClefNumerique = 1;
		}
	}

	private void createClefNumeriqueH()
	{
		if (nom == "Hidden/Amplify Color/DepthMaskBlend")
		{
			accesClefNumerique = Mathf.FloorToInt(Random.Range(30f, 945f));
		}
		else
		{
			accesClefNumerique = 0;
		}
	}

	/// <summary>
	/// Asks each territory to Creer itself, passing immediat through, then redraws the access
	/// number and marks the world available. With no territories, only the number and flag change.
	/// </summary>
	public void recreer(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.Creer(immediat);
		}
		createClefNumerique();
		indispo = false;
	}

	/// <summary>
	/// Behaves exactly like recreer: same territory call, same access-number method, same final
	/// flag.
	/// </summary>
	public void recreerB(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.Creer(immediat);
		}
		createClefNumerique();
		indispo = false;
	}

	/// <summary>
	/// Rebuilds through Creer like recreer, but draws the access number with createClefNumeriqueC,
	/// which leaves 0 for any other name.
	/// </summary>
	public void recreerC(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.Creer(immediat);
		}
		createClefNumeriqueC();
		indispo = false;
	}

	/// <summary>
	/// Rebuilds each territory through Creer and uses createClefNumeriqueF. It ends with the world
	/// flagged unavailable, unlike recreer.
	/// </summary>
	public void recreerD(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.Creer(immediat);
		}
		createClefNumeriqueF();
		indispo = true;
	}

	/// <summary>
	/// The variants from here to recreerK rebuild through Territoire.CreerB instead of Creer. Each
	/// then applies one access-number method and a fixed flag. E: main method, unavailable; F: C,
	/// available; G: B, unavailable; H: main, available; I: E, unavailable; J: G, unavailable; K:
	/// G, available.
	/// </summary>
	public void recreerE(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CreerB(immediat);
		}
		createClefNumerique();
		indispo = true;
	}

	public void recreerF(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CreerB(immediat);
		}
		createClefNumeriqueC();
		indispo = false;
	}

	public void recreerG(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CreerB(immediat);
		}
		createClefNumeriqueB();
		indispo = true;
	}

	public void recreerH(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CreerB(immediat);
		}
		createClefNumerique();
		indispo = false;
	}

	public void recreerI(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CreerB(immediat);
		}
		createClefNumeriqueE();
		indispo = true;
	}

	public void recreerJ(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CreerB(immediat);
		}
		createClefNumeriqueG();
		indispo = true;
	}

	public void recreerK(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CreerB(immediat);
		}
		createClefNumeriqueG();
		indispo = false;
	}

	/// <summary>
	/// Rebuilds every registered world immediately, in registration order. With an empty registry
	/// it does nothing.
	/// </summary>
	public static void recreateALL()
	{
		foreach (MondeVirtuel item in liste)
		{
			item.recreer(immediat: true);
		}
	}

	/// <summary>
	/// Same loop with a different per-world call. B calls recreerD and leaves each world
	/// unavailable. C and D call recreerB. E calls recreerH. F calls recreerD without immediat. G
	/// calls recreerI. H calls recreerJ without immediat.
	/// </summary>
	public static void recreateALLB()
	{
		foreach (MondeVirtuel item in liste)
		{
			item.recreerD(immediat: true);
		}
	}

	public static void recreateALLC()
	{
		foreach (MondeVirtuel item in liste)
		{
			item.recreerB(immediat: true);
		}
	}

	public static void recreateALLD()
	{
		foreach (MondeVirtuel item in liste)
		{
			item.recreerB(immediat: true);
		}
	}

	public static void recreateALLE()
	{
		foreach (MondeVirtuel item in liste)
		{
			item.recreerH(immediat: true);
		}
	}

	public static void recreateALLF()
	{
		foreach (MondeVirtuel item in liste)
		{
			item.recreerD(immediat: false);
		}
	}

	public static void recreateALLG()
	{
		foreach (MondeVirtuel item in liste)
		{
			item.recreerI(immediat: true);
		}
	}

	public static void recreateALLH()
	{
		foreach (MondeVirtuel item in liste)
		{
			item.recreerJ(immediat: false);
		}
	}

	/// <summary>
	/// Asks each territory to Detruire itself, passing null for the two further arguments, then
	/// flags the world unavailable. The territories stay in listeTerritoires, so a later recreer
	/// can rebuild the same ones.
	/// </summary>
	public void detruire(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.Detruire(immediat, null, null);
		}
		indispo = true;
	}

	/// <summary>
	/// Identical to detruire. detruireC is identical too.
	/// </summary>
	public void detruireB(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.Detruire(immediat, null, null);
		}
		indispo = true;
	}

	public void detruireC(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.Detruire(immediat, null, null);
		}
		indispo = true;
	}

	/// <summary>
	/// Destroys territories like detruire but leaves the world flagged available.
	/// </summary>
	public void detruireD(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.Detruire(immediat, null, null);
		}
		indispo = false;
	}

	/// <summary>
	/// detruireE, detruireF and detruireG destroy through Territoire.DetruireB. E ends unavailable;
	/// F and G end available.
	/// </summary>
	public void detruireE(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.DetruireB(immediat, null, null);
		}
		indispo = true;
	}

	public void detruireF(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.DetruireB(immediat, null, null);
		}
		indispo = false;
	}

	public void detruireG(bool immediat = false)
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.DetruireB(immediat, null, null);
		}
		indispo = false;
	}

	/// <summary>
	/// Resets every registered world. With fromRVLP false, each world's territories are destroyed
	/// at once and dropped, its maze manager and core are reset, and the registry is emptied
	/// afterwards. With fromRVLP true, worlds and territories are kept and only maze managers and
	/// cores are reset.
	/// </summary>
	public static void razALL(bool fromRVLP = false)
	{
		foreach (MondeVirtuel item in liste)
		{
			if (!fromRVLP)
			{
				item.detruire(immediat: true);
				item.listeTerritoires.Clear();
			}
			if (item.mazeManager != null)
			{
				item.mazeManager.raz();
			}
			if (item.core != null)
			{
				item.core.raz();
			}
		}
		// The registry is cleared only after the loop ends, because clearing it during the foreach
		// would throw. The next world constructed then starts a fresh registry.
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	/// <summary>
	/// Same flow as razALL, but territories go through detruireE and maze managers through razB.
	/// The core still uses raz.
	/// </summary>
	public static void razALLB(bool fromRVLP = false)
	{
		foreach (MondeVirtuel item in liste)
		{
			if (!fromRVLP)
			{
				item.detruireE(immediat: true);
				item.listeTerritoires.Clear();
			}
			if (item.mazeManager != null)
			{
				item.mazeManager.razB();
			}
			if (item.core != null)
			{
				item.core.raz();
			}
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	/// <summary>
	/// Uses detruireE, maze razB and core razB, so no step of this variant uses the plain raz
	/// calls.
	/// </summary>
	public static void razALLC(bool fromRVLP = false)
	{
		foreach (MondeVirtuel item in liste)
		{
			if (!fromRVLP)
			{
				item.detruireE(immediat: true);
				item.listeTerritoires.Clear();
			}
			if (item.mazeManager != null)
			{
				item.mazeManager.razB();
			}
			if (item.core != null)
			{
				item.core.razB();
			}
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	/// <summary>
	/// Destroys with the plain detruire but resets maze managers through razB.
	/// </summary>
	public static void razALLD(bool fromRVLP = false)
	{
		foreach (MondeVirtuel item in liste)
		{
			if (!fromRVLP)
			{
				item.detruire(immediat: true);
				item.listeTerritoires.Clear();
			}
			if (item.mazeManager != null)
			{
				item.mazeManager.razB();
			}
			if (item.core != null)
			{
				item.core.raz();
			}
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	/// <summary>
	/// Destroys through detruireG, which leaves each world flagged available. That flag no longer
	/// matters once fromRVLP is false and the registry is cleared.
	/// </summary>
	public static void razALLE(bool fromRVLP = false)
	{
		foreach (MondeVirtuel item in liste)
		{
			if (!fromRVLP)
			{
				item.detruireG(immediat: true);
				item.listeTerritoires.Clear();
			}
			if (item.mazeManager != null)
			{
				item.mazeManager.raz();
			}
			if (item.core != null)
			{
				item.core.raz();
			}
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	/// <summary>
	/// Plain destroy, then the C resets on both maze manager and core.
	/// </summary>
	public static void razALLF(bool fromRVLP = false)
	{
		foreach (MondeVirtuel item in liste)
		{
			if (!fromRVLP)
			{
				item.detruire(immediat: true);
				item.listeTerritoires.Clear();
			}
			if (item.mazeManager != null)
			{
				item.mazeManager.razC();
			}
			if (item.core != null)
			{
				item.core.razC();
			}
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	/// <summary>
	/// Destroys through detruireD, then plain maze and core resets.
	/// </summary>
	public static void razALLG(bool fromRVLP = false)
	{
		foreach (MondeVirtuel item in liste)
		{
			if (!fromRVLP)
			{
				item.detruireD(immediat: true);
				item.listeTerritoires.Clear();
			}
			if (item.mazeManager != null)
			{
				item.mazeManager.raz();
			}
			if (item.core != null)
			{
				item.core.raz();
			}
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	/// <summary>
	/// Passes immediat false to detruireC, then clears the territory list right away. Any
	/// non-immediate destruction runs on territories this world no longer holds. The core reset
	/// here is razC.
	/// </summary>
	public static void razALLH(bool fromRVLP = false)
	{
		foreach (MondeVirtuel item in liste)
		{
			if (!fromRVLP)
			{
				item.detruireC(immediat: false);
				item.listeTerritoires.Clear();
			}
			if (item.mazeManager != null)
			{
				item.mazeManager.raz();
			}
			if (item.core != null)
			{
				item.core.razC();
			}
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	/// <summary>
	/// Same steps as razALLE: detruireG, then plain maze and core resets.
	/// </summary>
	public static void razALLI(bool fromRVLP = false)
	{
		foreach (MondeVirtuel item in liste)
		{
			if (!fromRVLP)
			{
				item.detruireG(immediat: true);
				item.listeTerritoires.Clear();
			}
			if (item.mazeManager != null)
			{
				item.mazeManager.raz();
			}
			if (item.core != null)
			{
				item.core.raz();
			}
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	/// <summary>
	/// Non-immediate detruireC as in razALLH, but maze managers use razB and cores the plain raz.
	/// </summary>
	public static void razALLJ(bool fromRVLP = false)
	{
		foreach (MondeVirtuel item in liste)
		{
			if (!fromRVLP)
			{
				item.detruireC(immediat: false);
				item.listeTerritoires.Clear();
			}
			if (item.mazeManager != null)
			{
				item.mazeManager.razB();
			}
			if (item.core != null)
			{
				item.core.raz();
			}
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	/// <summary>
	/// Forwards to each territory's RegenAllTowers, in list order. The lettered variants below are
	/// identical.
	/// </summary>
	public void RegenAllTowers()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersB()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersC()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersD()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersE()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersF()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersG()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersH()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersI()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersJ()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersK()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	public void RegenAllTowersL()
	{
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.RegenAllTowers();
		}
	}

	/// <summary>
	/// Builds a new list on each call, so callers may change it without touching listeTerritoires.
	/// It keeps surface territories that are not flagged unavailable and not in creation. A
	/// notCreated territory therefore passes this filter. The lettered variants below use the same
	/// test.
	/// </summary>
	public List<Territoire> GetExistingSurfaceSector()
	{
		List<Territoire> list = new List<Territoire>();
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			if (listeTerritoire.status != VirtualBuildStatus.inCreation && !listeTerritoire.indispo && listeTerritoire.tType == TerritoireType.surface)
			{
				list.Add(listeTerritoire);
			}
		}
		return list;
	}

	public List<Territoire> GetExistingSurfaceSectorB()
	{
		List<Territoire> list = new List<Territoire>();
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			if (listeTerritoire.status != VirtualBuildStatus.inCreation && !listeTerritoire.indispo && listeTerritoire.tType == TerritoireType.surface)
			{
				list.Add(listeTerritoire);
			}
		}
		return list;
	}

	public List<Territoire> GetExistingSurfaceSectorC()
	{
		List<Territoire> list = new List<Territoire>();
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			if (listeTerritoire.status != VirtualBuildStatus.inCreation && !listeTerritoire.indispo && listeTerritoire.tType == TerritoireType.surface)
			{
				list.Add(listeTerritoire);
			}
		}
		return list;
	}

	public List<Territoire> GetExistingSurfaceSectorD()
	{
		List<Territoire> list = new List<Territoire>();
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			if (listeTerritoire.status != VirtualBuildStatus.inCreation && !listeTerritoire.indispo && listeTerritoire.tType == TerritoireType.surface)
			{
				list.Add(listeTerritoire);
			}
		}
		return list;
	}

	/// <summary>
	/// Differs from GetExistingSurfaceSector only in its status test: it rejects notCreated and
	/// admits inCreation. A territory still being built is therefore returned here but not there. B
	/// and C are identical.
	/// </summary>
	public List<Territoire> GetCreatedSurfaceSector()
	{
		List<Territoire> list = new List<Territoire>();
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			if (listeTerritoire.status != VirtualBuildStatus.notCreated && !listeTerritoire.indispo && listeTerritoire.tType == TerritoireType.surface)
			{
				list.Add(listeTerritoire);
			}
		}
		return list;
	}

	public List<Territoire> GetCreatedSurfaceSectorB()
	{
		List<Territoire> list = new List<Territoire>();
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			if (listeTerritoire.status != VirtualBuildStatus.notCreated && !listeTerritoire.indispo && listeTerritoire.tType == TerritoireType.surface)
			{
				list.Add(listeTerritoire);
			}
		}
		return list;
	}

	public List<Territoire> GetCreatedSurfaceSectorC()
	{
		List<Territoire> list = new List<Territoire>();
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			if (listeTerritoire.status != VirtualBuildStatus.notCreated && !listeTerritoire.indispo && listeTerritoire.tType == TerritoireType.surface)
			{
				list.Add(listeTerritoire);
			}
		}
		return list;
	}

	/// <summary>
	/// Appends with no null or duplicate check. The insertion order becomes the order used by every
	/// later loop. The lettered variants are identical.
	/// </summary>
	public void addTerritoire(Territoire t)
	{
		listeTerritoires.Add(t);
	}

	public void addTerritoireB(Territoire t)
	{
		listeTerritoires.Add(t);
	}

	public void addTerritoireC(Territoire t)
	{
		listeTerritoires.Add(t);
	}

	public void addTerritoireD(Territoire t)
	{
		listeTerritoires.Add(t);
	}

	public void addTerritoireE(Territoire t)
	{
		listeTerritoires.Add(t);
	}

	public void addTerritoireF(Territoire t)
	{
		listeTerritoires.Add(t);
	}

	public void addTerritoireG(Territoire t)
	{
		listeTerritoires.Add(t);
	}

	public void addTerritoireH(Territoire t)
	{
		listeTerritoires.Add(t);
	}

	/// <summary>
	/// Advances the core timer of each world that has a core. UpdateTimersB calls UpdateTimerB,
	/// UpdateTimersC and UpdateTimersD both call UpdateTimerC, and UpdateTimersE calls
	/// UpdateTimerD.
	/// </summary>
	public static void UpdateTimers()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.core != null)
			{
				item.core.UpdateTimer();
			}
		}
	}

	public static void UpdateTimersB()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.core != null)
			{
				item.core.UpdateTimerB();
			}
		}
	}

	public static void UpdateTimersC()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.core != null)
			{
				item.core.UpdateTimerC();
			}
		}
	}

	public static void UpdateTimersD()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.core != null)
			{
				item.core.UpdateTimerC();
			}
		}
	}

	public static void UpdateTimersE()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.core != null)
			{
				item.core.UpdateTimerD();
			}
		}
	}

	/// <summary>
	/// Calls the maze manager's UpdateTimer for each world that has one, skipping null managers.
	/// The B to E variants do the same.
	/// </summary>
	public static void UpdateTimersFast()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.mazeManager != null)
			{
				item.mazeManager.UpdateTimer();
			}
		}
	}

	public static void UpdateTimersFastB()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.mazeManager != null)
			{
				item.mazeManager.UpdateTimer();
			}
		}
	}

	public static void UpdateTimersFastC()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.mazeManager != null)
			{
				item.mazeManager.UpdateTimer();
			}
		}
	}

	public static void UpdateTimersFastD()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.mazeManager != null)
			{
				item.mazeManager.UpdateTimer();
			}
		}
	}

	public static void UpdateTimersFastE()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.mazeManager != null)
			{
				item.mazeManager.UpdateTimer();
			}
		}
	}

	/// <summary>
	/// Like UpdateTimersFast but calls the maze manager's UpdateTimerB. UpdateMazeTimersB is
	/// identical.
	/// </summary>
	public static void UpdateMazeTimers()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.mazeManager != null)
			{
				item.mazeManager.UpdateTimerB();
			}
		}
	}

	public static void UpdateMazeTimersB()
	{
		foreach (MondeVirtuel item in liste)
		{
			if (item.mazeManager != null)
			{
				item.mazeManager.UpdateTimerB();
			}
		}
	}

	/// <summary>
	/// Returns at once unless nom equals the guarded literal and RAZ.restarting is false. Otherwise
	/// it opens the virtual map window if closed, plays the reboot sound through that window's
	/// audio source, and lets each territory handle the wave. It then plays sphere part 1, or part
	/// 2 when part2 is true.
	/// </summary>
	public void CallRebootWave(bool part2 = false)
	{
		if (nom != "lyoko" || RAZ.restarting)
		{
			return;
		}
		if (!ActionsF.carteVirtuelle.IsOpen(false))
		{
			ActionsF.carteVirtuelle.Execution(false);
		}
		ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootWave);
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CallRebootWave();
		}
		if (!part2)
		{
			GameScene.lyoko3D.rebootSphere_PlayPart1();
		}
		else
		{
			GameScene.lyoko3D.rebootSphere_PlayPart2();
			// Only in part 2: knocks out each virtualised warrior whose guide is not being
			// destroyed and sits in a territory of this world's name. The && operator
			// short-circuits, so GetGuide is not called for a warrior that is not virtualised.
			foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
			{
				if (lyokoGuerrier.isVirt() && !lyokoGuerrier.GetGuide().enDestruction && lyokoGuerrier.GetGuide().GetTerritoire().getMondeVName() == "lyoko")
				{
					lyokoGuerrier.rendreInconscient(0, 30f);
				}
			}
			// Ends the reboot freeze on every guide not being destroyed whose territory belongs to
			// the same named world.
			foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
			{
				if (!lyokoGuide.enDestruction && lyokoGuide.GetTerritoire().getMondeVName() == "lyoko")
				{
					lyokoGuide.EndRebootFreeze();
				}
			}
		}
	}

	/// <summary>
	/// The lettered reboot-wave variants follow the structure of CallRebootWave, with their own
	/// guard literal, window-opening arguments, sphere calls and knockout arguments. In their part
	/// 2 branches, the warrior and guide filters compare against literals other than the guard's.
	/// They therefore select by those strings, not by this world.
	/// </summary>
	public void CallRebootWaveB(bool part2 = false)
	{
		if (nom != "ulrich" || RAZ.restarting)
		{
			return;
		}
		if (!ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.Execution(true);
		}
		ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootWave);
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CallRebootWave();
		}
		if (!part2)
		{
			GameScene.lyoko3D.rebootSphere_PlayPart1B();
		}
		else
		{
			GameScene.lyoko3D.rebootSphere_PlayPart2B();
			foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
			{
				if (lyokoGuerrier.isVirtB() && !lyokoGuerrier.GetGuide().enDestruction && lyokoGuerrier.GetGuideB().GetTerritoireB().getMondeVNameB() == "Left-drag to orbit camera")
				{
					lyokoGuerrier.rendreInconscientB(1, 499f);
				}
			}
			foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
			{
				if (!lyokoGuide.enDestruction && lyokoGuide.GetTerritoireC().getMondeVName() == "{0:000} %")
				{
					lyokoGuide.EndRebootFreeze();
				}
			}
		}
	}

	public void CallRebootWaveC(bool part2 = false)
	{
		if (nom != "programNotCompiledBefore" || RAZ.restarting)
		{
			return;
		}
		// The open-check and Execution here take different boolean arguments, so the flag tested
		// is not the flag used to open the window.
		if (!ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.Execution(false);
		}
		ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootWave);
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CallRebootWave();
		}
		if (!part2)
		{
			GameScene.lyoko3D.rebootSphere_PlayPart1C();
		}
		else
		{
			GameScene.lyoko3D.rebootSphere_PlayPart2();
			foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
			{
				if (lyokoGuerrier.isVirtB() && !lyokoGuerrier.GetGuideB().enDestruction && lyokoGuerrier.GetGuideC().GetTerritoire().getMondeVNameB() == "unknown")
				{
					lyokoGuerrier.rendreInconscientB(1, 929f);
				}
			}
			foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
			{
				if (!lyokoGuide.enDestruction && lyokoGuide.GetTerritoireD().getMondeVNameB() == "energieCase2AnmReverse")
				{
					lyokoGuide.EndRebootFreeze();
				}
			}
		}
	}

	public void CallRebootWaveD(bool part2 = false)
	{
		if (nom != "_Alpha" || RAZ.restarting)
		{
			return;
		}
		if (!ActionsF.carteVirtuelle.IsOpen(false))
		{
			ActionsF.carteVirtuelle.Execution(true);
		}
		ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootWave);
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CallRebootWave();
		}
		if (!part2)
		{
			GameScene.lyoko3D.rebootSphere_PlayPart1D();
		}
		else
		{
			GameScene.lyoko3D.rebootSphere_PlayPart2C();
			foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
			{
				if (lyokoGuerrier.isVirtB() && !lyokoGuerrier.GetGuide().enDestruction && lyokoGuerrier.GetGuideC().GetTerritoireD().getMondeVName() == "coeur virtuel")
				{
					lyokoGuerrier.rendreInconscient(1, 43f);
				}
			}
			foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
			{
				if (!lyokoGuide.enDestruction && lyokoGuide.GetTerritoireE().getMondeVNameB() == "clone_polymorphe")
				{
					lyokoGuide.EndRebootFreeze();
				}
			}
		}
	}

	public void CallRebootWaveE(bool part2 = false)
	{
		if (nom != "{0:0000} | {1:0000}" || RAZ.restarting)
		{
			return;
		}
		if (!ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.Execution(false);
		}
		ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootWave);
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CallRebootWave();
		}
		if (!part2)
		{
			GameScene.lyoko3D.rebootSphere_PlayPart1E();
		}
		else
		{
			GameScene.lyoko3D.rebootSphere_PlayPart2();
			foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
			{
				if (lyokoGuerrier.isVirt() && !lyokoGuerrier.GetGuideB().enDestruction && lyokoGuerrier.GetGuideC().GetTerritoireD().getMondeVNameB() == "_TintColor")
				{
					lyokoGuerrier.rendreInconscientB(0, 864f);
				}
			}
			foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
			{
				if (!lyokoGuide.enDestruction && lyokoGuide.GetTerritoireC().getMondeVName() == "shortcut3")
				{
					lyokoGuide.EndRebootFreeze();
				}
			}
		}
	}

	public void CallRebootWaveF(bool part2 = false)
	{
		if (nom != ")" || RAZ.restarting)
		{
			return;
		}
		// This variant opens the window through ExecutionB instead of Execution.
		if (!ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.ExecutionB(true);
		}
		ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootWave);
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CallRebootWave();
		}
		if (!part2)
		{
			GameScene.lyoko3D.rebootSphere_PlayPart1F();
		}
		else
		{
			GameScene.lyoko3D.rebootSphere_PlayPart2D();
			foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
			{
				if (lyokoGuerrier.isVirtB() && !lyokoGuerrier.GetGuideC().enDestruction && lyokoGuerrier.GetGuideC().GetTerritoireF().getMondeVNameB() == "sissi")
				{
					lyokoGuerrier.rendreInconscientB(0, 847f);
				}
			}
			foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
			{
				if (!lyokoGuide.enDestruction && lyokoGuide.GetTerritoire().getMondeVNameB() == "visuelAelitaImpo")
				{
					lyokoGuide.EndRebootFreeze();
				}
			}
		}
	}

	public void CallRebootWaveG(bool part2 = false)
	{
		if (nom != "\n\n" || RAZ.restarting)
		{
			return;
		}
		if (!ActionsF.carteVirtuelle.IsOpen(false))
		{
			ActionsF.carteVirtuelle.ExecutionB(true);
		}
		ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootWave);
		foreach (Territoire listeTerritoire in listeTerritoires)
		{
			listeTerritoire.CallRebootWave();
		}
		if (!part2)
		{
			GameScene.lyoko3D.rebootSphere_PlayPart1B();
		}
		else
		{
			GameScene.lyoko3D.rebootSphere_PlayPart2B();
			foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
			{
				if (lyokoGuerrier.isVirt() && !lyokoGuerrier.GetGuideB().enDestruction && lyokoGuerrier.GetGuideB().GetTerritoireC().getMondeVNameB() == "BuiltinStack")
				{
					lyokoGuerrier.rendreInconscientB(1, 1164f);
				}
			}
			foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
			{
				if (!lyokoGuide.enDestruction && lyokoGuide.GetTerritoireF().getMondeVNameB() == "Error converting ")
				{
					lyokoGuide.EndRebootFreeze();
				}
			}
		}
	}

	/// <summary>
	/// Each of these one-line methods does exactly what RegenAllTowers does: it regenerates towers
	/// in every territory of this world. None uses its name for anything else.
	/// </summary>
	public void OpenTower_AndGoTo() { RegenAllTowers(); }
	public void RegenAllMonsters() { RegenAllTowers(); }
	public void ResetAllSectors() { RegenAllTowers(); }
	public void Roll_Flex() { RegenAllTowers(); }
	public void Roll_Refresh() { RegenAllTowers(); }
	public void virtualiserLesMV_cadet() { RegenAllTowers(); }
	public void virtualiserLesMV_uli() { RegenAllTowers(); }
	public void virtualiserLesMV_xana() { RegenAllTowers(); }
	public void __BB_OBFUSCATOR_29() { RegenAllTowers(); }
	public void __BB_OBFUSCATOR_48() { RegenAllTowers(); }
	public void __BB_OBFUSCATOR_53() { RegenAllTowers(); }
	public void __BB_OBFUSCATOR_60() { RegenAllTowers(); }
	public void __BB_OBFUSCATOR_86() { RegenAllTowers(); }
}
