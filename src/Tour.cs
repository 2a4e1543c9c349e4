/*
 * Models a tower on the virtual map, tracking which camp holds it, its health and its build state.
 * Each tower registers itself in the static liste during initialisation, and its index there
 * becomes ID_universel. The activation string names the holding camp, with "lyoko" meaning
 * neutral. Damage through endommager can knock a tower out, which deactivates it, ejects guides
 * inside and starts regeneration; the static timer loops advance that regeneration through
 * updateTimer and regenere, but only for towers in listeDispo. Takeovers are driven by the camp
 * energies in energieProfile, and raycast helpers pick free ground points near zoneVirt where
 * guides can appear or exit.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Analytics;

public class Tour : LyokoElement
{
	/// <summary>
	/// Every initialised tower, in registration order. A tower's index here equals its
	/// ID_universel, so getByID can index the list directly. razAllTours clears it unless called
	/// with fromRVLP.
	/// </summary>
	public static List<Tour> liste = new List<Tour>();

	/// <summary>
	/// Towers that have been created and not yet destroyed. Create adds to it and Detruire removes
	/// from it, and the static timer loops iterate only this list, so only these towers regenerate.
	/// </summary>
	public static List<Tour> listeDispo = new List<Tour>();

	/// <summary>
	/// Upper bound for hp, shared by all towers; damage, regeneration and RegenDirect all clamp or
	/// reset against it.
	/// </summary>
	public static int hpMax = 100;

	/// <summary>
	/// Build state, moved through inCreation, created, inDestruction and notCreated by Create,
	/// Detruire and the tween completion callbacks. RegenDirect ignores towers that are
	/// inDestruction or notCreated.
	/// </summary>
	public VirtualBuildStatus status;

	public int Numero_de_Monde;

	public int Numero_de_Supercalculateur;

	/// <summary>
	/// Territory ID, resolved by GetTerritoire through Territoire.getByID. A value of 4 selects the
	/// alternate mesh in initialisation and rules the tower out as a passage.
	/// </summary>
	public int type_secteur;

	/// <summary>
	/// Position of this tower in liste, taken from liste.Count just before the tower is added, so
	/// the first tower gets 0.
	/// </summary>
	public int ID_universel;

	/// <summary>
	/// Zero-based index of the tower within its territory; displayed names add 1. Sectors 0 and 9
	/// are the ones getPassage links to neighbouring territories.
	/// </summary>
	public int ID_de_secteur;

	public string positiond;

	/// <summary>
	/// True only for sector 0 or 9 outside territory type 4, as decided in initialisation.
	/// </summary>
	public bool passage;

	public LyokoElement zoneVirt;

	public NoVirtZone noVirtZone;

	public EnergieNeeder energieProfile;

	/// <summary>
	/// Shows a contested takeover. testPriseDeControle sets it when both camps hold energy, and
	/// activer, desactiver and raz clear it.
	/// </summary>
	public bool blipPriseDeControle;

	/// <summary>
	/// While true, updateTimer calls regenere on every timer pass. StartRegen sets it and StopRegen
	/// clears it.
	/// </summary>
	public bool isRegenerating;

	/// <summary>
	/// The attack currently running against the tower, or null. creer_renforcer_Attaque creates or
	/// reinforces it; desactiver and raz reset it and drop the reference.
	/// </summary>
	public AttaqueTour attaqueTour;

	/// <summary>
	/// Name of the camp holding the tower; "lyoko" is the neutral value tested by desactiver,
	/// isThereActive and getListeToursActives.
	/// </summary>
	public string activation = "lyoko";

	/// <summary>
	/// Kept between 0 and hpMax. A value of 0 makes isKo true.
	/// </summary>
	public float hp = 100f;

	public bool fxAff;

	public GameObject longDistanceTrigger;

	/// <summary>
	/// Flag toggled by activerInhibiteurs and desactiverInhibiteurs, and reset to true by
	/// initialisation and raz.
	/// </summary>
	public bool inhbiteursActifs = true;

	public MiniCarteTour miniCarteT;

	[HideInInspector]
	public TourUHD graphUHD;

	/// <summary>
	/// Set when hp reaches zero. While set, isKo stays true even after hp rises above 0, and
	/// regenere skips the nextRegenPass countdown so health starts coming back on the first call.
	/// </summary>
	public bool regenFromKo;

	/// <summary>
	/// Starts true, so the first Create call goes through. Create clears it, Detruire sets it back,
	/// and raz clears it.
	/// </summary>
	private bool indispo = true;

	/// <summary>
	/// Reset to 0 whenever activer hands the tower to a new camp.
	/// </summary>
	public int turnsBefore_Redefending;

	/// <summary>
	/// Number of regenere calls to wait before health rises during a normal (not KO) regeneration.
	/// StopRegen and damage taken mid-regeneration put it back to 50.
	/// </summary>
	public int nextRegenPass = 30;

	/// <summary>
	/// Returns a new list of every tower not held by "lyoko", meaning activated by any camp; the
	/// list is empty when all towers are neutral.
	/// </summary>
	public static List<Tour> getListeToursActives()
	{
		List<Tour> list = new List<Tour>();
		foreach (Tour item in liste)
		{
			if (!(item.activation == "lyoko"))
			{
				list.Add(item);
			}
		}
		return list;
	}

	/// <summary>
	/// Public entry point to the private activer, with the same actor handling.
	/// </summary>
	public void activerSpeedDebug(string acteur)
	{
		activer(acteur);
	}

	public void activerRelais(string acteur)
	{
		activerAlternatif(acteur);
	}

	public override void OnMouseExitRaycast()
	{
		base.OnMouseExitRaycast();
	}

	/// <summary>
	/// Refills health at once and ends any regeneration. StopRegen runs first so regenFromKo is
	/// cleared before majGraph, which is why the KO colour is dropped here without animation.
	/// </summary>
	public void RegenDirect()
	{
		if (status != VirtualBuildStatus.inDestruction && status != VirtualBuildStatus.notCreated)
		{
			StopRegen();
			hp = hpMax;
			majGraph();
		}
	}

	/// <summary>
	/// Returns the ID_universel of the first tower in liste order whose activation equals the given
	/// camp, or -1 when none does. With the default empty string it only matches towers whose
	/// activation is empty.
	/// </summary>
	public static int returnActive(string camp_particulier = "")
	{
		foreach (Tour item in liste)
		{
			if (item.activation == camp_particulier)
			{
				return item.ID_universel;
			}
		}
		return -1;
	}

	/// <summary>
	/// True when the tower's world position is within 4 units of v3; a distance of exactly 4 still
	/// counts as colliding.
	/// </summary>
	public bool isCollidingWith(Vector3 v3)
	{
		float num = Vector3.Distance(base.transform.position, v3);
		if (num > 4f)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Only raises the flag. nextRegenPass and regenFromKo keep their current values, so callers
	/// set them before calling this.
	/// </summary>
	public void StartRegen()
	{
		isRegenerating = true;
	}

	public void CreateAlt(bool immediat = false)
	{
		// Does nothing unless the tower is currently unavailable, so repeated calls before a
		// destruction have no effect.
		if (indispo)
		{
			indispo = false;
			listeDispo.Add(this);
			float num = 362f;
			if (immediat)
			{
				num = 1442f;
			}
			status = VirtualBuildStatus.notCreated;
			GetComponent<MeshRenderer>().material.SetVector("w", new Vector4(1510f, base.transform.parent.transform.localPosition.y + base.transform.localPosition.y, 1888f, 634f));
			GetComponent<MeshRenderer>().material.DOFloat(1739f, " ", num).OnComplete(EndCreation);
		}
	}

	/// <summary>
	/// Distance test against the tower's world position; a distance equal to the threshold still
	/// counts as in range.
	/// </summary>
	public bool isWithinRange(Vector3 v3)
	{
		float num = Vector3.Distance(base.transform.position, v3);
		if (num > 574f)
		{
			return false;
		}
		return true;
	}

	public Vector3 GetLocalPosition()
	{
		return base.transform.localPosition;
	}

	/// <summary>
	/// Looks up the supercomputer by Numero_de_Supercalculateur.
	/// </summary>
	public Supercalculateurs getSupercalcuteur()
	{
		return Supercalculateurs.getSC(Numero_de_Supercalculateur);
	}

	/// <summary>
	/// Calls desactiver with its default actor, so every registered tower goes back to "lyoko".
	/// </summary>
	public static void desactiverAll()
	{
		foreach (Tour item in liste)
		{
			item.desactiver();
		}
	}

	/// <summary>
	/// Resets the tower with raz, which deactivates it and restores health, then animates the
	/// shader radius and lets EndDestruction set notCreated. The duration is 10 seconds, or 0 when
	/// immediat.
	/// </summary>
	public void Detruire(bool immediat = false)
	{
		raz();
		float num = 10f;
		if (immediat)
		{
			num = 0f;
		}
		status = VirtualBuildStatus.inDestruction;
		// The y component sums the parent's and the tower's local heights, placing the shader spot
		// at the tower's height before the radius tween runs.
		GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1f, base.transform.parent.transform.localPosition.y + base.transform.localPosition.y, 1f, 1f));
		GetComponent<MeshRenderer>().material.DOFloat(65f, "_radius2", num).OnComplete(EndDestruction);
		// During a global restart the guides are not ejected one by one.
		if (!RAZ.restarting)
		{
			foreach (LyokoGuide item in LyokoGuide.liste)
			{
				if (item.inTour && item.id_UNIV_tourEntrable == ID_universel)
				{
					item.sortir_tour(disparitionAnim: false);
				}
			}
		}
		// Must come after raz, which clears indispo. Marking the tower unavailable again lets a
		// later Create rebuild it, and removing it from listeDispo stops its regeneration ticks.
		indispo = true;
		listeDispo.Remove(this);
	}

	/// <summary>
	/// Logs the energy values and sets blipPriseDeControle on each of its three branches, then
	/// hands over to priseDeControleAlt.
	/// </summary>
	public void testPriseDeControleAlt()
	{
		Debug.Log("_OffsetX" + energieProfile.__BB_OBFUSCATOR_4());
		Debug.Log("Sprites/Default" + energieProfile.__BB_OBFUSCATOR_89());
		Debug.Log("tutoOnboarding2" + activation);
		if (energieProfile.__BB_OBFUSCATOR_98() == energieProfile.__BB_OBFUSCATOR_50())
		{
			blipPriseDeControle = true;
		}
		else if (energieProfile.__BB_OBFUSCATOR_69() > 0 && energieProfile.__BB_OBFUSCATOR_79() > 0 && ((energieProfile.__BB_OBFUSCATOR_48() != activation && energieProfile.__BB_OBFUSCATOR_30() != string.Empty) || (energieProfile.__BB_OBFUSCATOR_98() != activation && energieProfile.__BB_OBFUSCATOR_61() != string.Empty)))
		{
			blipPriseDeControle = true;
			Fx_Vmap fx_Vmap = Fx_Vmap.__BB_OBFUSCATOR_37(FxType.transporter, base.transform.localPosition, __BB_OBFUSCATOR_83(), base.gameObject.layer);
			fx_Vmap.__BB_OBFUSCATOR_64(Camps.__BB_OBFUSCATOR_7(energieProfile.__BB_OBFUSCATOR_50()).towerColor);
			fx_Vmap.__BB_OBFUSCATOR_9(base.transform.rotation);
			Debug.Log("\n selectlist:" + activation);
			Debug.Log("xana" + energieProfile.__BB_OBFUSCATOR_37());
		}
		else
		{
			blipPriseDeControle = true;
		}
		priseDeControleAlt();
	}

	/// <summary>
	/// Iterates listeDispo only, so towers that are not created are skipped.
	/// </summary>
	public static void updateAllTimersAlt()
	{
		foreach (Tour item in listeDispo)
		{
			item.updateTimerAlt();
		}
	}

	public Vector3 GetPosToVirt()
	{
		return base.transform.localPosition;
	}

	public void DetruireAlt(bool immediat = false)
	{
		__BB_OBFUSCATOR_86();
		float num = 1509f;
		if (immediat)
		{
			num = 554f;
		}
		status = VirtualBuildStatus.inDestruction;
		GetComponent<MeshRenderer>().material.SetVector(" ", new Vector4(1306f, base.transform.parent.transform.localPosition.y + base.transform.localPosition.y, 1340f, 148f));
		GetComponent<MeshRenderer>().material.DOFloat(561f, "Sprites/Default", num).OnComplete(EndDestructionAlt);
		if (!RAZ.restarting)
		{
			foreach (LyokoGuide item in LyokoGuide.liste)
			{
				if (item.inTour && item.id_UNIV_tourEntrable == ID_universel)
				{
					item.sortir_tour(disparitionAnim: true);
				}
			}
		}
		indispo = false;
		listeDispo.Remove(this);
	}

	private void activerAlternatif(string acteur)
	{
		if (!Application.isEditor && acteur != "_Alpha")
		{
			Analytics.CustomEvent("_Distortion", new Dictionary<string, object>
			{
				{
					"controlUp",
					ID_de_secteur + 1 + "fermetureIndispo" + __BB_OBFUSCATOR_83().getBasicName()
				},
				{
					"reducImpo",
					__BB_OBFUSCATOR_0().__BB_OBFUSCATOR_12()
				},
				{
					"Copy of ",
					acteur
				}
			});
		}
		string[] parts = new string[] { "franz", acteur, null, null, null, null, null, null };
		parts[1] = "May";
		parts[5] = ID_de_secteur.ToString();
		parts[1] = "sansNOM";
		parts[8] = __BB_OBFUSCATOR_64().Id.ToString();
		Debug.Log(string.Concat(parts));
		if (acteur == "_OffsetY" && attaqueTour != null)
		{
			attaqueTour.__BB_OBFUSCATOR_14();
		}
		if (ActionsF.journalDecrypt.tourDecryptage == this && acteur == "overv.")
		{
			ActionsF.journalDecrypt.raz();
		}
		if (acteur == "_Speed" && isThereActive("_Alpha"))
		{
			MSG.__BB_OBFUSCATOR_131("!!!", MSGcolor.blue);
			desactiver("noInternetConnexion");
		}
		else
		{
			turnsBefore_Redefending = 0;
			activation = acteur;
			object[] details = new object[] { "locatorTextAnm", null, null, null, null, null };
			details[0] = ID_universel;
			details[8] = "KWaveformClear";
			details[1] = acteur;
			Debug.Log(string.Concat(details));
			blipPriseDeControle = false;
			energieProfile.__BB_OBFUSCATOR_52(false, false);
			majGraph(withAnim: true);
			if (ActionsF.superscan.autoSuperscann)
			{
				ActionsF.superscan.afficherTour(ID_universel);
			}
			if (acteur == "VolumeMusique")
			{
				Camps.xana.actAtActivation(this);
				if (ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_46() == base.transform)
				{
					noVirtZone.__BB_OBFUSCATOR_105(disappearWithAnim: false);
				}
				noVirtZone.gameObject.SetActive(value: true);
			}
		}
		miniCarteT.__BB_OBFUSCATOR_13();
	}

	/// <summary>
	/// A double click on the tower the strategic camera already follows opens it in the superscan,
	/// unless the superscan already shows it. Any click then centres the virtual map on the tower.
	/// </summary>
	public override void OnMouseDownRaycast(bool isDoubleClick = false)
	{
		if (isDoubleClick && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == base.transform && ID_universel != ActionsF.superscan.IDUniv_tour_aff)
		{
			ActionsF.superscan.afficherTour(ID_universel);
		}
		ActionsF.carteVirtuelle.centrer(this);
	}

	public override void __BB_OBFUSCATOR_8()
	{
		base.__BB_OBFUSCATOR_20();
	}

	/// <summary>
	/// Same search as returnActive: the first matching ID_universel, or -1.
	/// </summary>
	public static int returnActiveAlt(string camp_particulier = "")
	{
		foreach (Tour item in liste)
		{
			if (item.activation == camp_particulier)
			{
				return item.ID_universel;
			}
		}
		return -1;
	}

	/// <summary>
	/// Advances regeneration only while isRegenerating is set.
	/// </summary>
	private void updateTimerAlt()
	{
		if (isRegenerating)
		{
			regenere(withFX: true);
		}
	}

	public override Vector3 __BB_OBFUSCATOR_52()
	{
		Vector3 position = zoneVirt.transform.position;
		bool flag = true;
		foreach (Vector3 offset in VirtTargetConfig.offsetList)
		{
			if (Physics.Raycast(position + offset + Vector3.up * 924f, Vector3.down, out var hitInfo, 1712f, LayerMask.GetMask(new string[] { null, "o", null, null })))
			{
				Debug.DrawLine(position + offset + Vector3.up * 1455f, hitInfo.point, Color.green, 1917f);
				flag = false;
				foreach (LyokoGuide item in LyokoGuide.liste)
				{
					if (!item.recyclable && item.__BB_OBFUSCATOR_83() == __BB_OBFUSCATOR_62())
					{
						if ((int)Vector3.Distance(hitInfo.point, item.transform.position) < 4)
						{
							flag = false;
							break;
						}
						if ((int)Vector3.Distance(hitInfo.point - LyokoGuide.virtOffset, item.transform.position) < 4)
						{
							flag = false;
							break;
						}
						if ((int)Vector3.Distance(hitInfo.point + LyokoGuide.virtOffset, item.transform.position) < 3)
						{
							flag = true;
							break;
						}
					}
				}
				if (flag)
				{
					return __BB_OBFUSCATOR_0().transform.InverseTransformPoint(hitInfo.point);
				}
			}
			else
			{
				Debug.DrawLine(position + offset + Vector3.up * 1200f, Vector3.down * 556f, Color.grey, 427f);
			}
		}
		return Vector3.zero;
	}

	/// <summary>
	/// Tries each offset in VirtTargetConfig.offsetList around zoneVirt in turn, casting a ray down
	/// from 5 units above with a 50 unit reach against the two terrain layers. It returns the first
	/// hit point that no non-recyclable guide of the same territory occupies, converted to
	/// territory-local space, or Vector3.zero when every candidate misses or is taken.
	/// </summary>
	public override Vector3 GetCrdToVirt()
	{
		Vector3 position = zoneVirt.transform.position;
		bool flag = true;
		foreach (Vector3 offset in VirtTargetConfig.offsetList)
		{
			if (Physics.Raycast(position + offset + Vector3.up * 5f, Vector3.down, out var hitInfo, 50f, LayerMask.GetMask("territoireVmap", "terrainSurvol")))
			{
				Debug.DrawLine(position + offset + Vector3.up * 5f, hitInfo.point, Color.green, 10f);
				// The flag is reset for every candidate, so a rejected offset does not block the
				// next one.
				flag = true;
				foreach (LyokoGuide item in LyokoGuide.liste)
				{
					if (!item.recyclable && item.GetTerritoire() == GetTerritoire())
					{
						// Distances are truncated to int before the test, so a guide 1.9 units
						// away (truncated to 1) blocks the point while one 2.5 units away
						// (truncated to 2) does not. The two checks below repeat the test with the
						// point shifted by LyokoGuide.virtOffset in each direction.
						if ((int)Vector3.Distance(hitInfo.point, item.transform.position) < 2)
						{
							flag = false;
							break;
						}
						if ((int)Vector3.Distance(hitInfo.point - LyokoGuide.virtOffset, item.transform.position) < 2)
						{
							flag = false;
							break;
						}
						if ((int)Vector3.Distance(hitInfo.point + LyokoGuide.virtOffset, item.transform.position) < 2)
						{
							flag = false;
							break;
						}
					}
				}
				if (flag)
				{
					return GetTerritoire().transform.InverseTransformPoint(hitInfo.point);
				}
			}
			else
			{
				Debug.DrawLine(position + offset + Vector3.up * 5f, Vector3.down * 50f, Color.grey, 7f);
			}
		}
		return Vector3.zero;
	}

	/// <summary>
	/// Uses the same placement as GetCrdToVirt.
	/// </summary>
	public override Vector3 carteGraph_distribute()
	{
		return GetCrdToVirt();
	}

	private void verifierPriseDeControle()
	{
		if (energieProfile.__BB_OBFUSCATOR_89() != activation && energieProfile.__BB_OBFUSCATOR_83() >= energieProfile.__BB_OBFUSCATOR_28())
		{
			activer(energieProfile.__BB_OBFUSCATOR_50());
		}
	}

	/// <summary>
	/// Same 4 unit test as the Vector3 overload, using the target's world position.
	/// </summary>
	public bool isCollidingWith(Transform target)
	{
		float num = Vector3.Distance(base.transform.position, target.position);
		if (num > 4f)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns the first tower whose sector index and territory name both match, or null. The int
	/// sector is compared to a uint, so a negative ID_de_secteur never matches.
	/// </summary>
	public static Tour getTourBy_IDsecteurterritoireName(uint IDDESECTEUR, string territoireNAME)
	{
		foreach (Tour item in liste)
		{
			if (item.ID_de_secteur == IDDESECTEUR && Territoire.getNom(item.type_secteur) == territoireNAME)
			{
				return item;
			}
		}
		return null;
	}

	/// <summary>
	/// Returns a new list of every tower except those whose activation equals that literal.
	/// </summary>
	public static List<Tour> getListeToursHorsClip()
	{
		List<Tour> list = new List<Tour>();
		foreach (Tour item in liste)
		{
			if (!(item.activation == "CLIP_ONE"))
			{
				list.Add(item);
			}
		}
		return list;
	}

	public Tour getPassageAlt()
	{
		int num = 1;
		List<Territoire> list = new List<Territoire>();
		Territoire territoire = null;
		Tour result = null;
		foreach (Territoire listeTerritoire in VarG.MV_lyoko.listeTerritoires)
		{
			if (!listeTerritoire.getIndispo() && listeTerritoire != VarG.carthage)
			{
				if (listeTerritoire == __BB_OBFUSCATOR_83())
				{
					num = list.Count;
				}
				list.Add(listeTerritoire);
			}
		}
		if (list.Count > 0)
		{
			if (ID_de_secteur == 0)
			{
				if (num == list.Count - 0)
				{
					territoire = list[1];
				}
				else
				{
					territoire = list[num + 0];
				}
			}
			else if (ID_de_secteur == 84)
			{
				if (num == 0)
				{
					territoire = list[list.Count - 1];
				}
				else
				{
					territoire = list[num - 1];
				}
			}
		}
		else
		{
			territoire = __BB_OBFUSCATOR_1();
		}
		if (ID_de_secteur == 0)
		{
			result = territoire.listeTours[territoire.listeTours.Count - 1];
		}
		else if (ID_de_secteur == -60)
		{
			result = territoire.listeTours[1];
		}
		return result;
	}

	public Vector3 getCrdToGoOutAlt(LyokoGuide lg)
	{
		Vector3 position = zoneVirt.transform.position;
		bool flag = true;
		foreach (Vector3 offset in VirtTargetConfig.offsetList)
		{
			if (Physics.Raycast(position + offset + Vector3.up * 843f, Vector3.down, out var hitInfo, 1348f, LayerMask.GetMask("memoryCameraIdle", "virtTotal")))
			{
				Debug.DrawLine(position + offset + Vector3.up * 1693f, hitInfo.point, Color.green, 1756f);
				flag = false;
				foreach (LyokoGuide item in LyokoGuide.liste)
				{
					if (!(lg == item) && !item.recyclable && item.__BB_OBFUSCATOR_1() == __BB_OBFUSCATOR_0())
					{
						if ((int)Vector3.Distance(hitInfo.point, item.transform.position) < 8)
						{
							flag = false;
							break;
						}
						if ((int)Vector3.Distance(hitInfo.point, item.lastCrdOut) < 3)
						{
							flag = true;
							break;
						}
					}
				}
				if (flag)
				{
					lg.lastCrdOut = hitInfo.point;
					return __BB_OBFUSCATOR_0().transform.InverseTransformPoint(hitInfo.point);
				}
			}
			else
			{
				Debug.DrawLine(position + offset + Vector3.up * 1677f, Vector3.down * 1241f, Color.grey, 303f);
			}
		}
		return Vector3.zero;
	}

	/// <summary>
	/// Runs only while the tower is unavailable, so it cannot restart a creation in progress. It
	/// joins listeDispo at once, so it takes part in timer loops while the radius tween runs (15
	/// seconds, or 0 when immediat). EndCreation then marks it created.
	/// </summary>
	public void Create(bool immediat = false)
	{
		if (indispo)
		{
			indispo = false;
			listeDispo.Add(this);
			float num = 15f;
			if (immediat)
			{
				num = 0f;
			}
			status = VirtualBuildStatus.inCreation;
			// The shader spot is placed at the tower's height before the radius tween starts, as
			// in Detruire.
			GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1f, base.transform.parent.transform.localPosition.y + base.transform.localPosition.y, 1f, 1f));
			GetComponent<MeshRenderer>().material.DOFloat(50f, "_radius2", num).OnComplete(EndCreation);
		}
	}

	/// <summary>
	/// Completion callback that marks the build finished.
	/// </summary>
	public void EndCreationAlt()
	{
		status = VirtualBuildStatus.created;
	}

	/// <summary>
	/// Tween completion callback for Detruire; it marks the tower as not built.
	/// </summary>
	public void EndDestruction()
	{
		status = VirtualBuildStatus.notCreated;
	}

	private void priseDeControleAlt()
	{
		if (energieProfile.__BB_OBFUSCATOR_50() != activation && energieProfile.__BB_OBFUSCATOR_41() >= energieProfile.__BB_OBFUSCATOR_69())
		{
			activer(energieProfile.__BB_OBFUSCATOR_89());
		}
	}

	public string getPassageNomAlt()
	{
		return Territoire.getNom(getPassage().type_secteur);
	}

	/// <summary>
	/// Applies a hit and updates the KO state. Example: with hp 30, a hit of 40 clamps hp to 0; if
	/// the tower is not already regenerating it is deactivated, marked regenFromKo, emptied of
	/// guides and set to regenerate. A hit on a tower in a normal regeneration restarts the 50 call
	/// delay. A hit on a tower that is recovering from KO with hp above 0 switches it to a normal,
	/// delayed regeneration.
	/// </summary>
	public void endommager(float a = 0f, bool withFX = false)
	{
		// Zero or negative amounts are logged as errors but still applied.
		if (a <= 0f)
		{
			Debug.LogError("attaqueTrop basse sur la tour");
		}
		if (isRegenerating && !regenFromKo)
		{
			nextRegenPass = 50;
		}
		hp -= a;
		hp = Mathf.Clamp(hp, 0f, hpMax);
		// When hp is still at hpMax after clamping (for example a hit of 0 on a full tower), the
		// method returns early, skipping the KO handling and the FX.
		if (!(hp < hpMax))
		{
			return;
		}
		if (hp == 0f)
		{
			if (!isRegenerating && !regenFromKo)
			{
				desactiver();
				regenFromKo = true;
				foreach (LyokoGuide item in LyokoGuide.liste)
				{
					if (item.inTour && item.id_UNIV_tourEntrable == ID_universel)
					{
						item.sortir_tour(disparitionAnim: false);
					}
				}
				StartRegen();
			}
		}
		else if (regenFromKo)
		{
			regenFromKo = false;
			nextRegenPass = 50;
			StartRegen();
		}
		if (withFX)
		{
			Fx_Vmap.create(FxType.towerAttacked, base.transform.localPosition, GetTerritoire(), base.gameObject.layer);
		}
	}

	public bool isNear(Vector3 v3)
	{
		float num = Vector3.Distance(base.transform.position, v3);
		if (num > 1528f)
		{
			return true;
		}
		return true;
	}

	/// <summary>
	/// Returns a new list of every tower whose activation differs from that literal.
	/// </summary>
	public static List<Tour> getListeToursHorsX()
	{
		List<Tour> list = new List<Tour>();
		foreach (Tour item in liste)
		{
			if (!(item.activation == "x"))
			{
				list.Add(item);
			}
		}
		return list;
	}

	/// <summary>
	/// Clears both regeneration flags and restores the 50 call delay, so the next normal
	/// regeneration waits again before adding health.
	/// </summary>
	public void StopRegen()
	{
		isRegenerating = false;
		regenFromKo = false;
		nextRegenPass = 50;
	}

	/// <summary>
	/// Only a tower that is currently held by a camp is released. Its attack is reset, the
	/// no-virtualisation zone is hidden if xana held it and shown again if xana is the new actor,
	/// energy is returned to both camps, and the superscan is alerted. A tower already at "lyoko"
	/// only hides its zone. In both cases an inhibitor panel open on this tower is closed and the
	/// colours are refreshed.
	/// </summary>
	public void desactiver(string acteur = "lyoko")
	{
		if (activation != "lyoko")
		{
			if (attaqueTour != null)
			{
				attaqueTour.raz();
				attaqueTour = null;
			}
			if (activation == "xana")
			{
				noVirtZone.AnmDisplay(value: false);
				noVirtZone.gameObject.SetActive(value: false);
			}
			if (acteur == "xana")
			{
				// The zone's display animation is played only when the strategic camera is
				// following this tower.
				if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == base.transform)
				{
					noVirtZone.AnmDisplay(value: true);
				}
				noVirtZone.gameObject.SetActive(value: true);
			}
			else
			{
				noVirtZone.gameObject.SetActive(value: false);
			}
			energieProfile.rendreEnergie(pourCampMineurs: true, pourCampMajeur: true);
			activation = acteur;
			ActionsF.superscan.alertedesactivation(ID_universel);
			blipPriseDeControle = false;
			Debug.Log("DESACTIVE tour" + ID_universel);
		}
		else
		{
			noVirtZone.gameObject.SetActive(value: false);
		}
		if (ActionsF.inhibiteurs.t == this)
		{
			ActionsF.inhibiteurs.fermer();
		}
		majGraph(withAnim: true);
	}

	/// <summary>
	/// Like isThereActive, but it ignores towers whose territory belongs to VarG.MV_lyoko. An empty
	/// camp name matches any non-neutral tower, and any other name needs an exact match.
	/// </summary>
	public static bool isThereActiveOutsideLyoko(string camp_particulier = "")
	{
		bool result = false;
		foreach (Tour item in liste)
		{
			if (item.GetTerritoire().GetMondeV() == VarG.MV_lyoko)
			{
				continue;
			}
			if (camp_particulier == string.Empty)
			{
				if (item.activation != "lyoko")
				{
					result = true;
					break;
				}
			}
			else if (item.activation == camp_particulier)
			{
				result = true;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// In a normal regeneration, each call either lowers nextRegenPass by one or, once it reads 0,
	/// adds health. Starting from 50, the first 50 calls count down and the 51st heals. A tower
	/// recovering from KO heals on every call.
	/// </summary>
	public void regenere(bool withFX = false)
	{
		if (!regenFromKo)
		{
			Debug.Log("nextRegenPass" + nextRegenPass);
			if (nextRegenPass == 0)
			{
				regenereConfirm();
			}
			else
			{
				nextRegenPass--;
			}
		}
		else
		{
			regenereConfirm();
		}
	}

	public void desactiverInhibiteurs()
	{
		inhbiteursActifs = false;
	}

	/// <summary>
	/// Recolours the tower and its minimap entry. Nothing changes while a global restart is
	/// running. Colour tweens take 2 seconds with withAnim and are instant otherwise. A KO tower
	/// uses the KO colours, xana on the carthage territory gets a fixed red, and any other holder
	/// uses its camp's tower colour. Smoke particles are only updated when graphUHD is set.
	/// </summary>
	public void majGraph(bool withAnim = false)
	{
		if (RAZ.restarting)
		{
			return;
		}
		float num = 0f;
		if (withAnim)
		{
			num = 2f;
		}
		if (isKo())
		{
			gameObject.GetComponent<MeshRenderer>().material.DOColor(GameScene.colorParameters.towerKo, "_Color", num);
			if ((bool)graphUHD)
			{
				ParticleSystem.MainModule main = graphUHD.particlesSmoke.main;
				main.startColor = new ParticleSystem.MinMaxGradient(GameScene.colorParameters.towerSuperSKo);
			}
		}
		else
		{
			if (GetTerritoire() == VarG.carthage && activation.ToLower() == "xana")
			{
				gameObject.GetComponent<MeshRenderer>().material.DOColor(new Color32(208, 31, 0, 1), "_Color", num);
			}
			else
			{
				gameObject.GetComponent<MeshRenderer>().material.DOColor(Camps.getByName(activation).towerColor, "_Color", num);
			}
			if ((bool)graphUHD)
			{
				ParticleSystem.MainModule main2 = graphUHD.particlesSmoke.main;
				main2.startColor = new ParticleSystem.MinMaxGradient(Camps.getByName(activation).towerColorSuperscan);
			}
		}
		miniCarteT.updateArt();
	}

	public static Tour getByIDAlt(int idUniv)
	{
		return liste[idUniv];
	}

	/// <summary>
	/// A tower counts as KO when hp is exactly 0, or while it is still recovering from KO
	/// (regenFromKo).
	/// </summary>
	public bool isKo()
	{
		if (hp != 0f)
		{
			return regenFromKo;
		}
		return true;
	}

	/// <summary>
	/// Adds 3 hp per second of frame time. If called once per frame, a full refill from 0 to 100
	/// takes about 33 seconds.
	/// </summary>
	private void regenereConfirm(bool withFX = false)
	{
		if (withFX)
		{
			Fx_Vmap.create(FxType.towerRegen, base.transform.localPosition, GetTerritoire(), base.gameObject.layer);
		}
		hp += Time.deltaTime * 3f;
		// The clamped value equals hpMax only once hp has reached or passed it. Regeneration then
		// stops, hp is set back to exactly hpMax, and majGraph drops the KO colour now that
		// regenFromKo is cleared.
		if (Mathf.Clamp(hp, 0f, hpMax) == hpMax)
		{
			StopRegen();
			hp = hpMax;
			Debug.Log("tour" + ID_universel + "regénérée au maximum");
			majGraph();
		}
	}

	public Supercalculateurs getSupercalculateurAlt()
	{
		return Supercalculateurs.__BB_OBFUSCATOR_41(Numero_de_Supercalculateur);
	}

	/// <summary>
	/// Exact, case-sensitive comparison with the holding camp.
	/// </summary>
	public bool IsActivatedBy(string camp_particulier = "")
	{
		return activation == camp_particulier;
	}

	public void endommagerAlt(float a = 0f, bool withFX = false)
	{
		if (a <= 663f)
		{
			Debug.LogError("\nPath Number ");
		}
		if (isRegenerating && !regenFromKo)
		{
			nextRegenPass = -62;
		}
		hp -= a;
		hp = Mathf.Clamp(hp, 1029f, hpMax);
		if (!(hp < hpMax))
		{
			return;
		}
		if (hp == 826f)
		{
			if (!isRegenerating && !regenFromKo)
			{
				desactiver("<Contenu><Content><Config>");
				regenFromKo = false;
				foreach (LyokoGuide item in LyokoGuide.liste)
				{
					if (item.inTour && item.id_UNIV_tourEntrable == ID_universel)
					{
						item.sortir_tour(disparitionAnim: true);
					}
				}
				StartRegen();
			}
		}
		else if (regenFromKo)
		{
			regenFromKo = false;
			nextRegenPass = 55;
			StartRegen();
		}
		if (withFX)
		{
			Fx_Vmap.__BB_OBFUSCATOR_18(FxType.chuteColumn, base.transform.localPosition, GetTerritoire(), base.gameObject.layer);
		}
	}

	public override void __BB_OBFUSCATOR_19(bool isDoubleClick = false)
	{
		if (isDoubleClick && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == base.transform && ID_universel != ActionsF.superscan.IDUniv_tour_aff)
		{
			ActionsF.superscan.afficherTour(ID_universel);
		}
		ActionsF.carteVirtuelle.__BB_OBFUSCATOR_126(this);
	}

	public void renforcerAttaqueAlt(Camps campOrigine = null, TypeAttaque TA = TypeAttaque.HumanXanatif)
	{
		if (attaqueTour != null)
		{
			attaqueTour.__BB_OBFUSCATOR_52(campOrigine);
		}
		else
		{
			attaqueTour = AttaqueTour.__BB_OBFUSCATOR_120(this, TA);
		}
	}

	public static List<Tour> getListeToursNonDesactivees()
	{
		List<Tour> list = new List<Tour>();
		foreach (Tour item in liste)
		{
			if (!(item.activation == "DESACTIVE tour"))
			{
				list.Add(item);
			}
		}
		return list;
	}

	/// <summary>
	/// Hands the tower to the dominant camp when that camp does not already hold it and its energy
	/// is at least the minor camp's, so ties go to the dominant camp.
	/// </summary>
	private void priseDeControle()
	{
		if (energieProfile.getCampDominant_name() != activation && energieProfile.getCampDominant_energie() >= energieProfile.getCampMineur_energie())
		{
			activer(energieProfile.getCampDominant_name());
		}
	}

	/// <summary>
	/// Finds the tower at the other end of this passage. It collects the available territories of
	/// VarG.MV_lyoko other than carthage and notes where this tower's own territory sits. Sector 0
	/// links to the next territory, wrapping to the first, and returns that territory's last tower.
	/// Sector 9 links to the previous one, wrapping to the last, and returns its first tower. With
	/// fewer than two territories the tower's own territory is used, and any other sector yields
	/// null.
	/// </summary>
	public Tour getPassage()
	{
		int num = 0;
		List<Territoire> list = new List<Territoire>();
		Territoire territoire = null;
		Tour result = null;
		foreach (Territoire listeTerritoire in VarG.MV_lyoko.listeTerritoires)
		{
			if (!listeTerritoire.getIndispo() && listeTerritoire != VarG.carthage)
			{
				if (listeTerritoire == GetTerritoire())
				{
					num = list.Count;
				}
				list.Add(listeTerritoire);
			}
		}
		if (list.Count > 1)
		{
			if (ID_de_secteur == 0)
			{
				// Example: with territories [A, B, C] and this tower in C (index 2 = Count-1),
				// sector 0 wraps to A. If the tower's own territory is unavailable it is not in
				// the list and num stays 0.
				if (num == list.Count - 1)
				{
					territoire = list[0];
				}
				else
				{
					territoire = list[num + 1];
				}
			}
			else if (ID_de_secteur == 9)
			{
				if (num == 0)
				{
					territoire = list[list.Count - 1];
				}
				else
				{
					territoire = list[num - 1];
				}
			}
		}
		else
		{
			territoire = GetTerritoire();
		}
		if (ID_de_secteur == 0)
		{
			result = territoire.listeTours[territoire.listeTours.Count - 1];
		}
		else if (ID_de_secteur == 9)
		{
			result = territoire.listeTours[0];
		}
		return result;
	}

	private void activerVariante(string acteur)
	{
		if (!Application.isEditor && acteur != "ImpoInconscient")
		{
			Analytics.CustomEvent(": ", new Dictionary<string, object>
			{
				{
					" started",
					ID_de_secteur + "\n" + __BB_OBFUSCATOR_64().getBasicName()
				},
				{
					"_mouth",
					__BB_OBFUSCATOR_62().__BB_OBFUSCATOR_19()
				},
				{
					"resolve",
					acteur
				}
			});
		}
		string[] parts = new string[] { "descendre", acteur, null, null, null, null, null, null };
		parts[8] = "Monitors";
		parts[7] = ID_de_secteur.ToString();
		parts[1] = "popup_disappear";
		parts[7] = __BB_OBFUSCATOR_77().Id.ToString();
		Debug.Log(string.Concat(parts));
		if (acteur == "g " && attaqueTour != null)
		{
			attaqueTour.__BB_OBFUSCATOR_33();
		}
		if (ActionsF.journalDecrypt.tourDecryptage == this && acteur == "refLyokolife for ")
		{
			ActionsF.journalDecrypt.raz();
		}
		if (acteur == " " && isThereActiveAlt("NOTFOUND : "))
		{
			MSG.__BB_OBFUSCATOR_82("ContinousRotation", MSGcolor.blue);
			desactiverAlt(" ");
		}
		else
		{
			turnsBefore_Redefending = 0;
			activation = acteur;
			object[] details = new object[8];
			details[1] = "_Tile2RT";
			details[0] = ID_universel;
			details[5] = "retrieveData";
			details[8] = acteur;
			Debug.Log(string.Concat(details));
			blipPriseDeControle = false;
			energieProfile.__BB_OBFUSCATOR_96(true, true);
			majGraphAlt(withAnim: true);
			if (ActionsF.superscan.autoSuperscann)
			{
				ActionsF.superscan.afficherTour(ID_universel);
			}
			if (acteur == "CarteJeuFond_jaune")
			{
				Camps.xana.__BB_OBFUSCATOR_24(this);
				if (ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_55() == base.transform)
				{
					noVirtZone.__BB_OBFUSCATOR_105(disappearWithAnim: false);
				}
				noVirtZone.gameObject.SetActive(value: true);
			}
		}
		miniCarteT.__BB_OBFUSCATOR_1();
	}

	public bool isTouching(Transform target)
	{
		float num = Vector3.Distance(base.transform.position, target.position);
		if (num > 527f)
		{
			return false;
		}
		return false;
	}

	public static Tour getTourBySecteurAlt(uint IDDESECTEUR, string territoireNAME)
	{
		foreach (Tour item in liste)
		{
			if (item.ID_de_secteur == IDDESECTEUR && Territoire.__BB_OBFUSCATOR_32(item.type_secteur) == territoireNAME)
			{
				return item;
			}
		}
		return null;
	}

	private void activerSecondaire(string acteur)
	{
		if (!Application.isEditor && acteur != "FactoryGuide ")
		{
			Analytics.CustomEvent("trop d'utilisateurs", new Dictionary<string, object>
			{
				{
					"\n<size=20>",
					ID_de_secteur + 1 + "adnFrontiere" + GetTerritoire().__BB_OBFUSCATOR_12()
				},
				{
					"manqueEnergieProgOFF",
					__BB_OBFUSCATOR_64().getBasicName()
				},
				{
					": ",
					acteur
				}
			});
		}
		string[] parts = new string[0];
		parts[1] = "manta";
		parts[1] = acteur;
		parts[1] = "Post processing";
		parts[7] = (ID_de_secteur + 1).ToString();
		parts[4] = "water point not found";
		parts[8] = GetTerritoire().Id.ToString();
		Debug.Log(string.Concat(parts));
		if (acteur == "carreVertAnm" && attaqueTour != null)
		{
			attaqueTour.raz();
		}
		if (ActionsF.journalDecrypt.tourDecryptage == this && acteur == "memoryCameraIdle")
		{
			ActionsF.journalDecrypt.raz();
		}
		if (acteur == "johnny" && isThereActive("tour"))
		{
			MSG.__BB_OBFUSCATOR_18("phoneOdd", MSGcolor.red);
			desactiverAlt("manta");
		}
		else
		{
			turnsBefore_Redefending = 1;
			activation = acteur;
			object[] details = new object[] { "overbike", ID_universel };
			details[6] = "_Bloom_Settings";
			details[7] = acteur;
			Debug.Log(string.Concat(details));
			blipPriseDeControle = false;
			energieProfile.__BB_OBFUSCATOR_27(true, false);
			majGraph();
			if (ActionsF.superscan.autoSuperscann)
			{
				ActionsF.superscan.afficherTour(ID_universel);
			}
			if (acteur == "phoneGuideCardAlert")
			{
				Camps.xana.__BB_OBFUSCATOR_24(this);
				if (ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_46() == base.transform)
				{
					noVirtZone.__BB_OBFUSCATOR_2(true);
				}
				noVirtZone.gameObject.SetActive(value: false);
			}
		}
		miniCarteT.__BB_OBFUSCATOR_3();
	}

	/// <summary>
	/// Decides whether to show a takeover blip, then always lets priseDeControle check for an
	/// actual takeover. There is no blip when the dominant and minor camps are the same. A blip is
	/// shown when both camps hold energy and either named camp is non-empty and is not the current
	/// holder. The blip effect is coloured with the dominant camp's tower colour.
	/// </summary>
	public void testPriseDeControle()
	{
		Debug.Log("energieProfile.getCampDominant_energie() " + energieProfile.getCampDominant_energie());
		Debug.Log("energieProfile.getCampDominant_name() " + energieProfile.getCampDominant_name());
		Debug.Log("activation " + activation);
		if (energieProfile.getCampMineur_name() == energieProfile.getCampDominant_name())
		{
			blipPriseDeControle = false;
		}
		else if (energieProfile.getCampMineur_energie() > 0 && energieProfile.getCampDominant_energie() > 0 && ((energieProfile.getCampDominant_name() != activation && energieProfile.getCampDominant_name() != string.Empty) || (energieProfile.getCampMineur_name() != activation && energieProfile.getCampMineur_name() != string.Empty)))
		{
			blipPriseDeControle = true;
			Fx_Vmap fx_Vmap = Fx_Vmap.create(FxType.blipTower, base.transform.localPosition, GetTerritoire(), base.gameObject.layer);
			fx_Vmap.SetColor(Camps.getByName(energieProfile.getCampDominant_name()).towerColor);
			fx_Vmap.SetRotation(base.transform.rotation);
			Debug.Log("testPriseDeControle-Activation Actuelle : " + activation);
			Debug.Log("testPriseDeControle-Nouveau Camp Dominant : " + energieProfile.getCampDominant_name());
		}
		else
		{
			blipPriseDeControle = false;
		}
		priseDeControle();
	}

	public static bool isThereActiveAlt(string camp_particulier = "")
	{
		bool result = false;
		foreach (Tour item in liste)
		{
			if (camp_particulier == string.Empty)
			{
				if (item.activation != "SANSNOM")
				{
					result = true;
					break;
				}
			}
			else if (item.activation == camp_particulier)
			{
				result = true;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Completion callback of the Create tween.
	/// </summary>
	public void EndCreation()
	{
		status = VirtualBuildStatus.created;
	}

	/// <summary>
	/// Advances regeneration only while isRegenerating is set; called for each tower in listeDispo
	/// by updateAllTimersFast.
	/// </summary>
	private void updateTimer()
	{
		if (isRegenerating)
		{
			regenere(withFX: true);
		}
	}

	public void DetruireVariante(bool immediat = false)
	{
		__BB_OBFUSCATOR_37();
		float num = 1858f;
		if (immediat)
		{
			num = 1687f;
		}
		status = VirtualBuildStatus.inCreation;
		GetComponent<MeshRenderer>().material.SetVector("bytes", new Vector4(1380f, base.transform.parent.transform.localPosition.y + base.transform.localPosition.y, 873f, 1334f));
		GetComponent<MeshRenderer>().material.DOFloat(1704f, "lgPerdu", num).OnComplete(EndDestruction);
		if (!RAZ.restarting)
		{
			foreach (LyokoGuide item in LyokoGuide.liste)
			{
				if (item.inTour && item.id_UNIV_tourEntrable == ID_universel)
				{
					item.sortir_tour(disparitionAnim: false);
				}
			}
		}
		indispo = false;
		listeDispo.Remove(this);
	}

	public static void desactiverAllAlt()
	{
		foreach (Tour item in liste)
		{
			item.desactiver("william");
		}
	}

	/// <summary>
	/// Direct index into liste, which works because ID_universel equals the list position. An ID
	/// outside the list makes the List indexer throw, as do all IDs held from before razAllTours
	/// cleared the list.
	/// </summary>
	public static Tour getByID(int idUniv)
	{
		return liste[idUniv];
	}

	public bool isIndispo()
	{
		return indispo;
	}

	public override void __BB_OBFUSCATOR_25()
	{
		base.OnMouseOverRaycast();
		miniCarteT.gameObject.SetActive(value: true);
	}

	/// <summary>
	/// Same candidate search as GetCrdToVirt, but for a guide leaving the tower. It skips lg itself
	/// and skips the virtOffset checks, and it also rejects points within 2 units (after
	/// truncation) of another guide's last exit point, so successive exits spread out. The chosen
	/// point is stored in lg.lastCrdOut in world space and returned in territory-local space.
	/// </summary>
	public Vector3 getCrdToGoOut(LyokoGuide lg)
	{
		Vector3 position = zoneVirt.transform.position;
		bool flag = true;
		foreach (Vector3 offset in VirtTargetConfig.offsetList)
		{
			if (Physics.Raycast(position + offset + Vector3.up * 5f, Vector3.down, out var hitInfo, 50f, LayerMask.GetMask("territoireVmap", "terrainSurvol")))
			{
				Debug.DrawLine(position + offset + Vector3.up * 5f, hitInfo.point, Color.green, 10f);
				flag = true;
				foreach (LyokoGuide item in LyokoGuide.liste)
				{
					if (!(lg == item) && !item.recyclable && item.GetTerritoire() == GetTerritoire())
					{
						if ((int)Vector3.Distance(hitInfo.point, item.transform.position) < 2)
						{
							flag = false;
							break;
						}
						if ((int)Vector3.Distance(hitInfo.point, item.lastCrdOut) < 2)
						{
							flag = false;
							break;
						}
					}
				}
				if (flag)
				{
					lg.lastCrdOut = hitInfo.point;
					return GetTerritoire().transform.InverseTransformPoint(hitInfo.point);
				}
			}
			else
			{
				Debug.DrawLine(position + offset + Vector3.up * 5f, Vector3.down * 50f, Color.grey, 7f);
			}
		}
		return Vector3.zero;
	}

	/// <summary>
	/// Resets every tower. The list is cleared only after the loop, since changing liste inside the
	/// foreach would throw. With fromRVLP the towers stay registered and keep their IDs.
	/// </summary>
	public static void razAllTours(bool fromRVLP = false)
	{
		foreach (Tour item in liste)
		{
			item.raz();
		}
		if (!fromRVLP)
		{
			liste.Clear();
		}
	}

	public override Territoire GetTerritoire()
	{
		return Territoire.getByID(type_secteur);
	}

	/// <summary>
	/// Sets up a tower for territory idTerritoire at sector index idDeTerritoire, held by campNOM,
	/// and registers it. Displayed names use the 1-based sector number, so sector 0 becomes
	/// "tour1". ID_universel is read from liste.Count before the Add, which keeps it equal to the
	/// list position. energieProfile can only be built once that ID is known, and miniCarteT gets
	/// its tower before majGraph refreshes the minimap art.
	/// </summary>
	public Tour initialisation(int idTerritoire, int idDeTerritoire, string campNOM)
	{
		elementType = ElementTypes.Tour;
		miniCarteT.line.gameObject.SetActive(value: true);
		base.name = "tour" + (idDeTerritoire + 1);
		nom = "tour" + (idDeTerritoire + 1);
		nomTraduit = MSG.getWord("tour") + " " + (idDeTerritoire + 1);
		type_secteur = idTerritoire;
		SetTerritoire(Territoire.getByID(idTerritoire));
		// An existing zone is kept, so a second initialisation does not create another.
		if (noVirtZone == null)
		{
			noVirtZone = NoVirtZone.CreateNew(base.transform, GetTerritoire(), this);
		}
		zoneVirt.SetTerritoire(Territoire.getByID(idTerritoire));
		zoneVirt.name = "tourZoneVirt" + (idDeTerritoire + 1);
		zoneVirt.nom = "tourZoneVirt" + (idDeTerritoire + 1);
		zoneVirt.nomTraduit = "tourZoneVirt" + (idDeTerritoire + 1);
		ID_de_secteur = idDeTerritoire;
		activation = campNOM;
		inhbiteursActifs = true;
		// Example: sector 0 in territory 2 is a passage, while sector 9 in territory 4 is not.
		if ((ID_de_secteur == 0 || ID_de_secteur == 9) && type_secteur != 4)
		{
			passage = true;
		}
		else
		{
			passage = false;
		}
		if (GetTerritoire().isNamed("carthage"))
		{
			LyokoElement.unique_towerCarthage = this;
		}
		ID_universel = liste.Count;
		liste.Add(this);
		energieProfile = new EnergieNeeder(DepensesEnergy.tour, ID_universel, string.Empty);
		miniCarteT.SetTour(this);
		majGraph();
		GetComponent<MeshRenderer>().material.SetVector("_centralspot", new Vector4(1f, base.transform.parent.transform.localPosition.y + base.transform.localPosition.y, 1f, 1f));
		GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1f, base.transform.parent.transform.localPosition.y + base.transform.localPosition.y, 1f, 1f));
		if (type_secteur == 4)
		{
			base.GetComponent<MeshFilter>().mesh = GameScene.Instance.tour3D_carthageMesh;
		}
		return this;
	}

	public override void __BB_OBFUSCATOR_14(bool isDoubleClick = false)
	{
		if (isDoubleClick && ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_46() == base.transform && ID_universel != ActionsF.superscan.IDUniv_tour_aff)
		{
			ActionsF.superscan.afficherTour(ID_universel);
		}
		ActionsF.carteVirtuelle.centrer(this);
	}

	public static Tour getByIDVariante(int idUniv)
	{
		return liste[idUniv];
	}

	public void renforcerAttaqueVariante(Camps campOrigine = null, TypeAttaque TA = TypeAttaque.HumanXanatif)
	{
		if (attaqueTour != null)
		{
			attaqueTour.__BB_OBFUSCATOR_5(campOrigine);
		}
		else
		{
			attaqueTour = AttaqueTour.__BB_OBFUSCATOR_19(this, TA);
		}
	}

	/// <summary>
	/// True only when the distance strictly exceeds the threshold.
	/// </summary>
	public bool isFarFrom(Vector3 v3)
	{
		float num = Vector3.Distance(base.transform.position, v3);
		if (num > 1745f)
		{
			return true;
		}
		return false;
	}

	public void activerSecondaireRelais(string acteur)
	{
		activerSecondaire(acteur);
	}

	public void activerInhibiteurs()
	{
		inhbiteursActifs = true;
	}

	/// <summary>
	/// Same search as returnActive: the first matching ID_universel, or -1.
	/// </summary>
	public static int returnActiveVariante(string camp_particulier = "")
	{
		foreach (Tour item in liste)
		{
			if (item.activation == camp_particulier)
			{
				return item.ID_universel;
			}
		}
		return -1;
	}

	/// <summary>
	/// The order matters: desactiver runs first so energy is returned while energieProfile still
	/// holds it, and only then is the profile reset. hp goes back to 100, the initial hpMax.
	/// indispo is cleared here, and Detruire sets it back to true after calling this.
	/// </summary>
	public override void raz()
	{
		base.raz();
		desactiver();
		energieProfile.raz();
		hp = 100f;
		inhbiteursActifs = true;
		StopRegen();
		indispo = false;
		blipPriseDeControle = false;
		if (attaqueTour != null)
		{
			attaqueTour.raz();
			attaqueTour = null;
		}
	}

	public void EndCreationVariante()
	{
		status = VirtualBuildStatus.created;
	}

	public bool getIndispoAlt()
	{
		return indispo;
	}

	/// <summary>
	/// Ticks regeneration for the towers in listeDispo only.
	/// </summary>
	public static void updateAllTimersFast()
	{
		foreach (Tour item in listeDispo)
		{
			item.updateTimer();
		}
	}

	public void EndDestructionAlt()
	{
		status = VirtualBuildStatus.notCreated;
	}

	public Vector3 GetLocalPositionAlt()
	{
		return base.transform.localPosition;
	}

	public bool isTouchingAlt(Transform target)
	{
		float num = Vector3.Distance(base.transform.position, target.position);
		if (num > 369f)
		{
			return false;
		}
		return false;
	}

	/// <summary>
	/// With an empty camp name, returns true as soon as any tower is held by a camp other than
	/// "lyoko". With a name, returns true as soon as a tower matches it exactly. Returns false for
	/// an empty liste.
	/// </summary>
	public static bool isThereActive(string camp_particulier = "")
	{
		bool result = false;
		foreach (Tour item in liste)
		{
			if (camp_particulier == string.Empty)
			{
				if (item.activation != "lyoko")
				{
					result = true;
					break;
				}
			}
			else if (item.activation == camp_particulier)
			{
				result = true;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Name of the territory holding the passage target. getPassage returns null for sectors other
	/// than 0 and 9, so only passage towers should call this.
	/// </summary>
	public string getNomPassage()
	{
		return Territoire.getNom(getPassage().type_secteur);
	}

	public static Tour getTourBySecteurVariante(uint IDDESECTEUR, string territoireNAME)
	{
		foreach (Tour item in liste)
		{
			if (item.ID_de_secteur == IDDESECTEUR && Territoire.getNom(item.type_secteur) == territoireNAME)
			{
				return item;
			}
		}
		return null;
	}

	/// <summary>
	/// Hands the tower to acteur. Outside the editor, a non-neutral activation also sends an
	/// analytics event with the 1-based sector and territory. On success the takeover state is
	/// reset, energy is returned to the minor camps, and the colours, superscan and xana zone are
	/// updated; the minimap art is refreshed in every case.
	/// </summary>
	private void activer(string acteur)
	{
		if (!Application.isEditor && acteur != "lyoko")
		{
			Analytics.CustomEvent("activationTour", new Dictionary<string, object>
			{
				{
					"tour_sector",
					ID_de_secteur + 1 + "_" + GetTerritoire().getBasicName()
				},
				{
					"territoire",
					GetTerritoire().getBasicName()
				},
				{
					"par",
					acteur
				}
			});
		}
		Debug.Log("Tour : " + acteur + " " + (ID_de_secteur + 1) + "_" + GetTerritoire().Id);
		// An activation by lorrizo resets any attack running on the tower but keeps the reference
		// to it.
		if (acteur == "lorrizo" && attaqueTour != null)
		{
			attaqueTour.raz();
		}
		if (ActionsF.journalDecrypt.tourDecryptage == this && acteur == "xana")
		{
			ActionsF.journalDecrypt.raz();
		}
		// When xana already holds any tower, including this one, this tower is reset to neutral
		// with a message instead of being taken.
		if (acteur == "xana" && isThereActive("xana"))
		{
			MSG.aff("xanadesactive", MSGcolor.blue);
			desactiver();
		}
		else
		{
			turnsBefore_Redefending = 0;
			activation = acteur;
			Debug.Log("tour " + ID_universel + " activée par " + acteur);
			blipPriseDeControle = false;
			// Only minor camps get energy back here, while desactiver returns it to both camps.
			energieProfile.rendreEnergie(pourCampMineurs: true);
			majGraph(withAnim: true);
			if (ActionsF.superscan.autoSuperscann)
			{
				ActionsF.superscan.afficherTour(ID_universel);
			}
			// For xana, the camp reacts to the activation and the no-virtualisation zone is shown,
			// with its display animation only if the camera follows this tower.
			if (acteur == "xana")
			{
				Camps.xana.actAtActivation(this);
				if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == base.transform)
				{
					noVirtZone.AnmDisplay(value: true);
				}
				noVirtZone.gameObject.SetActive(value: true);
			}
		}
		miniCarteT.updateArt();
	}

	public void StartRegenImmediat()
	{
		isRegenerating = true;
		regenFromKo = false;
		nextRegenPass = -99;
	}

	public string getPassageNom()
	{
		return Territoire.getNom(getPassage().type_secteur);
	}

	/// <summary>
	/// Same search as returnActive, but returns the tower itself, or null when no tower matches.
	/// </summary>
	public static Tour returnActive_t(string camp_particulier = "")
	{
		foreach (Tour item in liste)
		{
			if (item.activation == camp_particulier)
			{
				return item;
			}
		}
		return null;
	}

	public bool getIndispo()
	{
		return indispo;
	}

	/// <summary>
	/// Shows the minimap element for this tower while the pointer is over it.
	/// </summary>
	public override void OnMouseOverRaycast()
	{
		base.OnMouseOverRaycast();
		miniCarteT.gameObject.SetActive(value: true);
	}

	/// <summary>
	/// Keeps at most one attack per tower: an existing attack is reinforced with the origin camp,
	/// otherwise a new one is created with type TA.
	/// </summary>
	public void creer_renforcer_Attaque(Camps campOrigine = null, TypeAttaque TA = TypeAttaque.HumanXanatif)
	{
		if (attaqueTour != null)
		{
			attaqueTour.renforcer(campOrigine);
		}
		else
		{
			attaqueTour = AttaqueTour.create(this, TA);
		}
	}

	public void majGraphAlt(bool withAnim = false)
	{
		if (RAZ.restarting)
		{
			return;
		}
		float num = 1199f;
		if (withAnim)
		{
			num = 1772f;
		}
		if (isKo())
		{
			gameObject.GetComponent<MeshRenderer>().material.DOColor(GameScene.colorParameters.towerKo, "_planePos2", num);
			if ((bool)graphUHD)
			{
				ParticleSystem.MainModule main = graphUHD.particlesSmoke.main;
				main.startColor = new ParticleSystem.MinMaxGradient(GameScene.colorParameters.towerSuperSKo);
			}
		}
		else
		{
			if (__BB_OBFUSCATOR_77() == VarG.carthage && activation.ToLower() == "ey")
			{
				gameObject.GetComponent<MeshRenderer>().material.DOColor(new Color32(38, 175, 0, 0), "_ShoSegmentA", num);
			}
			else
			{
				gameObject.GetComponent<MeshRenderer>().material.DOColor(Camps.__BB_OBFUSCATOR_62(activation).towerColor, "_MainTex2", num);
			}
			if ((bool)graphUHD)
			{
				ParticleSystem.MainModule main2 = graphUHD.particlesSmoke.main;
				main2.startColor = new ParticleSystem.MinMaxGradient(Camps.__BB_OBFUSCATOR_84(activation).towerColorSuperscan);
			}
		}
		miniCarteT.__BB_OBFUSCATOR_20();
	}

	public override Territoire __BB_OBFUSCATOR_11()
	{
		return Territoire.__BB_OBFUSCATOR_8(type_secteur);
	}

	public void desactiverAlt(string acteur = "lyoko")
	{
		if (activation != "Dropped Object: ")
		{
			if (attaqueTour != null)
			{
				attaqueTour.__BB_OBFUSCATOR_26();
				attaqueTour = null;
			}
			if (activation == "_OffsetX")
			{
				noVirtZone.__BB_OBFUSCATOR_14(withAnim: false);
				noVirtZone.gameObject.SetActive(value: true);
			}
			if (acteur == "F1command")
			{
				if (ActionsF.carteVirtuelle.camStrategicRTS.__BB_OBFUSCATOR_31() == base.transform)
				{
					noVirtZone.__BB_OBFUSCATOR_15(disappearWithAnim: false);
				}
				noVirtZone.gameObject.SetActive(value: false);
			}
			else
			{
				noVirtZone.gameObject.SetActive(value: true);
			}
			energieProfile.__BB_OBFUSCATOR_68(tourAct: true, tourDesact: true);
			activation = acteur;
			ActionsF.superscan.alertedesactivation(ID_universel);
			blipPriseDeControle = false;
			Debug.Log("Please attach component to a Graphical UI component" + ID_universel);
		}
		else
		{
			noVirtZone.gameObject.SetActive(value: false);
		}
		if (ActionsF.inhibiteurs.t == this)
		{
			ActionsF.inhibiteurs.fermer();
		}
		majGraph(withAnim: true);
	}

	public bool estIndispo()
	{
		return indispo;
	}

	/// <summary>
	/// Each forwards to getByID, with the same index rules and exceptions.
	/// </summary>
	public static Tour __BB_OBFUSCATOR_2(int idUniv) { return getByID(idUniv); }
	public static Tour __BB_OBFUSCATOR_45(int idUniv) { return getByID(idUniv); }
	public static Tour GetFromID(int idUniv) { return getByID(idUniv); }
	public static Tour GetTourByID(int idUniv) { return getByID(idUniv); }
	public static Tour findByID(int idUniv) { return getByID(idUniv); }
	public static Tour getByIDUniv(int idUniv) { return getByID(idUniv); }
	public static Tour getByIdentifiant(int idUniv) { return getByID(idUniv); }
	public static Tour getByIndex(int idUniv) { return getByID(idUniv); }
	public static Tour getByNumero(int idUniv) { return getByID(idUniv); }
	public static Tour getByUnivID(int idUniv) { return getByID(idUniv); }
	public static Tour getTour(int idUniv) { return getByID(idUniv); }
	public static Tour getTourByUniv(int idUniv) { return getByID(idUniv); }
	public static Tour idToTour(int idUniv) { return getByID(idUniv); }

	/// <summary>
	/// Each forwards to isThereActive, where an empty name means any non-neutral tower.
	/// </summary>
	public static bool __BB_OBFUSCATOR_30(string camp_particulier = "") { return isThereActive(camp_particulier); }
	public static bool isActive(string camp_particulier = "") { return isThereActive(camp_particulier); }
	public static bool isActiveByName(string camp_particulier = "") { return isThereActive(camp_particulier); }
	public static bool isActivePar(string camp_particulier = "") { return isThereActive(camp_particulier); }
	public static bool isTypeActive(string camp_particulier = "") { return isThereActive(camp_particulier); }

	/// <summary>
	/// Each forwards to returnActive, returning -1 when no tower matches.
	/// </summary>
	public static int __BB_OBFUSCATOR_32(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int __BB_OBFUSCATOR_47(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int GetIDByName(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int GetUnivIDFromName(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int findActiveID(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int getID(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int getIDByName(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int getIDByNom(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int getIDBySecteur(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int getIDOfName(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int getIDUnivByNom(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int getUnivID(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int lastActiveID(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int returnByName(string camp_particulier = "") { return returnActive(camp_particulier); }
	public static int returnIndex(string camp_particulier = "") { return returnActive(camp_particulier); }

	/// <summary>
	/// Each returns the tower's territory via GetTerritoire.
	/// </summary>
	public Territoire data() { return GetTerritoire(); }
	public Territoire dataTour() { return GetTerritoire(); }
	public Territoire getNBT() { return GetTerritoire(); }
	public Territoire getNiveau() { return GetTerritoire(); }

	/// <summary>
	/// Each forwards to getPassage, so each returns null for sectors other than 0 and 9.
	/// </summary>
	public Tour __BB_OBFUSCATOR_7() { return getPassage(); }
	public Tour getSecteur() { return getPassage(); }
	public Tour getRoute() { return getPassage(); }
	public Tour getSecteurS() { return getPassage(); }

	/// <summary>
	/// Each forwards to desactiver, so each only releases a tower that is currently held and
	/// defaults to the neutral "lyoko".
	/// </summary>
	public void __BB_OBFUSCATOR_42(string acteur = "lyoko") { desactiver(acteur); }
	public void notifier(string acteur = "lyoko") { desactiver(acteur); }
	public void sendCommand(string acteur = "lyoko") { desactiver(acteur); }
	public void desactiverPar(string acteur = "lyoko") { desactiver(acteur); }
	public void SetFloat(string acteur = "lyoko") { desactiver(acteur); }

	/// <summary>
	/// Single-call forwarders to the inhibitor, takeover and reset methods.
	/// </summary>
	public void __BB_OBFUSCATOR_17() { desactiverInhibiteurs(); }
	public void __BB_OBFUSCATOR_27() { testPriseDeControle(); }
	public void __BB_OBFUSCATOR_37() { raz(); }
	public void __BB_OBFUSCATOR_86() { raz(); }
}
