/*
 * Turns a target given in many forms (territory, tower number, emplacement name, warrior, vehicle,
 * guide, superscan keyword or raw Vector3) into a territory, an optional tower and two positions,
 * XYZvirt and XYZloc. Each static c overload builds a fresh instance and passes its arguments to
 * the private create. create walks the arguments in order, and each element overwrites what
 * earlier ones set; the getters then read the result. Later elements depend on state left by
 * earlier ones: a tower number or emplacement name is resolved only against the territory already
 * chosen. The remaining static methods forward to c.
 */
using System;
using UnityEngine;

public class CRDManager
{
	/// <summary>
	/// Territory the target lies on; set to null when a warrior or vehicle is not virtualized or
	/// materialized, and then tower and emplacement lookups are skipped.
	/// </summary>
	private Territoire tr;

	private string ObjectName;

	private int ValueInt;

	private float ValueFloat;

	private float ValueFloat2;

	private Tour tour;

	private LyokoGuerrier lgu;

	private Overvehicule overv;

	private SeaVehicle seav;

	/// <summary>
	/// The territory is looked up by name first, so the string branch of create can then find
	/// nomEmplacement inside it.
	/// </summary>
	public static CRDManager c(string territoireName, string nomEmplacement)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			Territoire.getByName(territoireName),
			nomEmplacement
		});
	}

	public LyokoGuerrier GetLyokoGuerrier()
	{
		return this.lgu;
	}

	public Overvehicule GetOverVehicle()
	{
		return this.overv;
	}

	public SeaVehicle GetSeaVehicle()
	{
		return this.seav;
	}

	public string getObjectName()
	{
		return this.ObjectName;
	}

	/// <summary>
	/// The string may name a territory, warrior or vehicle; the int is then read as a 1-based tower
	/// number in whatever territory the string left in tr.
	/// </summary>
	public static CRDManager c(string territoire_Lguerrier_Vehicle, int tourNum)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			territoire_Lguerrier_Vehicle,
			tourNum
		});
	}

	public static CRDManager c(Territoire t, string nomEmplacement)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			t,
			nomEmplacement
		});
	}

	public static CRDManager c(Territoire t, int tourNum)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			t,
			tourNum
		});
	}

	public static CRDManager c(string s)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			s
		});
	}

	/// <summary>
	/// A GameObject matches none of create's branches, so the result keeps zero positions and a
	/// null name.
	/// </summary>
	public static CRDManager c(GameObject gb)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			gb
		});
	}

	public static CRDManager c(Territoire t, UnityEngine.Vector3 v3)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			t,
			v3
		});
	}

	public static CRDManager c(string territoire_Lguerrier_Vehicle, UnityEngine.Vector3 v3)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			territoire_Lguerrier_Vehicle,
			v3
		});
	}

	private CRDManager create(params object[] objL)
	{
		for (int i = 0; i < objL.Length; i++)
		{
			object obj = objL[i];
			// GetType throws on a null element, and every comparison below is an exact type match,
			// so a subclass instance matches none of them.
			Type type = obj.GetType();
			bool flag = type == typeof(LyokoGuide);
			if (flag)
			{
				LyokoGuide lyokoGuide = obj as LyokoGuide;
				this.ObjectName = lyokoGuide.nom;
				this.tr = lyokoGuide.GetTerritoire();
				this.XYZvirt = lyokoGuide.GetCrdToVirt();
				this.XYZloc = lyokoGuide.GetPosToVirt();
				Debug.Log("CRDManager_TargetLGuide " + lyokoGuide.nom);
			}
			// Every element that is not a LyokoGuerrier clears lgu, and only the string branch can
			// set it again, so in a two-element call lgu survives only if the last element sets
			// it.
			bool flag2 = type == typeof(LyokoGuerrier);
			if (flag2)
			{
				LyokoGuerrier lyokoGuerrier = obj as LyokoGuerrier;
				this.lgu = lyokoGuerrier;
				this.ObjectName = lyokoGuerrier.nom;
				if (lyokoGuerrier.isVirt())
				{
					this.tr = lyokoGuerrier.GetGuide().GetTerritoire();
					this.XYZvirt = lyokoGuerrier.GetGuide().GetCrdToVirt();
					this.XYZloc = lyokoGuerrier.GetGuide().GetPosToVirt();
				}
				else
				{
					// Without a virtualized warrior there is no territory, so the tower and
					// emplacement steps below do nothing for this target.
					this.tr = null;
				}
				Debug.Log("CRDManager_TargetLGuerrier " + this.ObjectName);
			}
			else
			{
				this.lgu = null;
			}
			// overv follows the same rule as lgu: any element of another type clears it.
			bool flag3 = type == typeof(Overvehicule);
			if (flag3)
			{
				this.overv = (obj as Overvehicule);
				this.ObjectName = this.overv.nom;
				if (this.overv.isMater())
				{
					this.tr = this.overv.GetGuide().GetTerritoire();
					this.XYZvirt = this.overv.GetGuide().GetCrdToVirt();
					this.XYZloc = this.overv.GetGuide().GetPosToVirt();
				}
				else
				{
					this.tr = null;
				}
			}
			else
			{
				this.overv = null;
			}
			bool flag4 = type == typeof(Territoire);
			if (flag4)
			{
				this.tr = (obj as Territoire);
				this.ObjectName = this.tr.getBasicName();
				// XYZloc is still zero unless an earlier element set it, so a territory on its own
				// yields (0,0,0) for both positions.
				this.XYZvirt = this.XYZloc;
			}
			// Needs a territory from an earlier element. tourNum is 1-based, so 3 picks
			// listeTours[2], while 0 or a number past the list throws.
			bool flag5 = this.tr != null && type == typeof(int);
			if (flag5)
			{
				int index = (int)obj;
				this.tour = this.tr.listeTours[index - 1];
				this.XYZvirt = this.tour.GetCrdToVirt();
				this.XYZloc = this.tour.GetPosToVirt();
			}
			bool flag6 = type == typeof(string);
			if (flag6)
			{
				this.ObjectName = (obj as string);
				// Either keyword targets the tower whose ID is stored in ActionsF.superscan, and
				// it also takes that tower's territory.
				bool flag7 = this.ObjectName == "superscant" || this.ObjectName == "tsuperscan";
				if (flag7)
				{
					int iDUniv_tour_aff = ActionsF.superscan.IDUniv_tour_aff;
					this.tour = Tour.getByID(iDUniv_tour_aff);
					this.XYZvirt = this.tour.GetCrdToVirt();
					this.XYZloc = this.tour.GetPosToVirt();
					this.tr = this.tour.GetTerritoire();
					// The sector ID is shown 1-based, so sector 0 is displayed as 1.
					this.ObjectName = string.Format("{0} -  {1}: {2}", this.tr.getNomTraduit(), MSG.getWord("tour"), this.tour.ID_de_secteur + 1);
					Debug.Log("CRDManager_TargetTourSuperscan");
				}
				// These checks are not exclusive and test the original argument, not the rewritten
				// ObjectName; each match overwrites the fields set by the previous one.
				bool flag8 = Territoire.isATerritoire(obj as string);
				if (flag8)
				{
					this.tr = Territoire.getByName(obj as string);
					this.ObjectName = this.tr.getBasicName();
					this.XYZvirt = this.XYZloc;
				}
				bool flag9 = LyokoGuerrier.isLyokoGuerrier(obj as string);
				if (flag9)
				{
					this.lgu = LyokoGuerrier.getByName(obj as string);
					this.ObjectName = this.lgu.nom;
					bool flag10 = this.lgu.isVirt();
					if (flag10)
					{
						this.tr = this.lgu.GetGuide().GetTerritoire();
						this.XYZvirt = this.lgu.GetGuide().GetCrdToVirt();
						this.XYZloc = this.lgu.GetGuide().GetPosToVirt();
					}
					else
					{
						this.tr = null;
					}
				}
				bool flag11 = SeaVehicle.isSeaVehicle(obj as string);
				if (flag11)
				{
					this.seav = SeaVehicle.getByName(obj as string);
					this.ObjectName = this.seav.nom;
					bool flag12 = this.seav.isMater();
					if (flag12)
					{
						this.tr = this.seav.GetGuide().GetTerritoire();
						this.XYZvirt = this.seav.GetGuide().GetCrdToVirt();
						this.XYZloc = this.seav.GetGuide().GetPosToVirt();
					}
					else
					{
						this.tr = null;
					}
					Debug.Log("CRDManager_TargetSeaV " + obj.ToString());
				}
				bool flag13 = Overvehicule.isOverV(obj as string);
				if (flag13)
				{
					this.overv = Overvehicule.getByName(obj as string);
					this.ObjectName = this.overv.nom;
					bool flag14 = this.overv.isMater();
					if (flag14)
					{
						this.tr = this.overv.GetGuide().GetTerritoire();
						this.XYZvirt = this.overv.GetGuide().GetCrdToVirt();
						this.XYZloc = this.overv.GetGuide().GetPosToVirt();
					}
					else
					{
						this.tr = null;
					}
					Debug.Log("CRDManager_TargetOverV " + obj.ToString());
				}
				// Runs for any string once a territory is known, including one left by a previous
				// element, so in c(territoireName, nomEmplacement) the second string is found as
				// an emplacement of the first.
				bool flag15 = this.tr != null;
				if (flag15)
				{
					string text = obj.ToString();
					bool flag16 = this.tr.GetEmplacementByName(text) != null;
					if (flag16)
					{
						bool flag17 = this.tr.GetEmplacementByName(text).GetComponent<Tour>();
						if (flag17)
						{
							// Drops the first four characters and parses the rest as a 1-based
							// tower number; a remainder of "12" selects listeTours[11]. int.Parse
							// throws if the remainder is not a number.
							text = text.Substring(4);
							this.tour = this.tr.listeTours[int.Parse(text) - 1];
							this.XYZvirt = this.tour.GetCrdToVirt();
							this.XYZloc = this.tour.GetPosToVirt();
							this.ObjectName = MSG.getWord("tour") + " " + text;
							Debug.Log("CRDManager_TargetTour " + text);
						}
						else
						{
							// For a non-tower emplacement the local position always comes from its
							// transform, but XYZvirt is updated only when it has a LyokoElement
							// and otherwise keeps its previous value.
							this.XYZloc = this.tr.GetEmplacementByName(text).transform.localPosition;
							bool flag18 = this.tr.GetEmplacementByName(text).GetComponent<LyokoElement>();
							if (flag18)
							{
								this.XYZvirt = this.tr.GetEmplacementByName(text).GetComponent<LyokoElement>().GetCrdToVirt();
								Debug.Log("CRDManager_TargetEmplacement " + text + " onSector " + this.tr.getNomTraduit());
							}
							else
							{
								Debug.LogWarning("emplacement lyokoElement not found");
							}
						}
					}
				}
			}
			// Sets both positions to the same value, overriding any coordinates derived from the
			// territory while keeping tr.
			bool flag19 = type == typeof(Vector3);
			if (flag19)
			{
				this.XYZvirt = (Vector3)obj;
				this.XYZloc = (Vector3)obj;
				this.ObjectName = this.XYZloc.ToString();
				Debug.Log("CRDManager_TargetVector3 " + obj.ToString());
			}
		}
		return this;
	}

	/// <summary>
	/// Passes the vehicle's guide, so create takes the LyokoGuide branch and GetOverVehicle returns
	/// null.
	/// </summary>
	public static CRDManager c(Overvehicule Overv)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			Overv.GetGuide()
		});
	}

	public static CRDManager c(LyokoGuide lyokoguide)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			lyokoguide
		});
	}

	/// <summary>
	/// Passes the warrior's guide, so create takes the LyokoGuide branch and GetLyokoGuerrier
	/// returns null.
	/// </summary>
	public static CRDManager c(LyokoGuerrier lguerrier)
	{
		CRDManager cRDManager = new CRDManager();
		return cRDManager.create(new object[]
		{
			lguerrier.GetGuide()
		});
	}

	public UnityEngine.Vector3 GetXYZvirt()
	{
		return this.XYZvirt;
	}

	public UnityEngine.Vector3 GetXYZloc()
	{
		return this.XYZloc;
	}

	/// <summary>
	/// Both positions start at zero and stay zero when no element supplies coordinates.
	/// </summary>
	private UnityEngine.Vector3 XYZloc = new UnityEngine.Vector3(0f, 0f, 0f);

	private UnityEngine.Vector3 XYZvirt = new UnityEngine.Vector3(0f, 0f, 0f);

	public Territoire GetTerritoire()
	{
		return this.tr;
	}

	public Tour getTour()
	{
		return this.tour;
	}

	/// <summary>
	/// Forwards to c(t, v3); each method from here to the end forwards to the c overload with the
	/// same parameters.
	/// </summary>
	public static CRDManager __BB_OBFUSCATOR_15(Territoire t, UnityEngine.Vector3 v3) { return c(t, v3); }
	public static CRDManager __BB_OBFUSCATOR_16(Territoire t, UnityEngine.Vector3 v3) { return c(t, v3); }
	public static CRDManager __BB_OBFUSCATOR_24(Territoire t, UnityEngine.Vector3 v3) { return c(t, v3); }
	public static CRDManager __BB_OBFUSCATOR_62(Territoire t, UnityEngine.Vector3 v3) { return c(t, v3); }
	public static CRDManager __BB_OBFUSCATOR_28(LyokoGuide lyokoguide) { return c(lyokoguide); }
	public static CRDManager __BB_OBFUSCATOR_75(LyokoGuide lyokoguide) { return c(lyokoguide); }
	public static CRDManager _(string s) { return c(s); }
	public static CRDManager n(string s) { return c(s); }
	public static CRDManager create(string territoireName, string nomEmplacement) { return c(territoireName, nomEmplacement); }
	public static CRDManager create(LyokoGuide lyokoguide) { return c(lyokoguide); }
}
