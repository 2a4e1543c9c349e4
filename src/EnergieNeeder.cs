/*
 * Keeps, for each energy consumer, the amount of energy each camp has put into it, in listeTAUX
 * indexed by camp number; consumers are towers, scanners, territories and others, told apart by
 * the typeNeeder string. Every instance adds itself to the static liste, which the static reset
 * methods walk to resize and zero all slot lists at once. Energy comes in through recevoir and its
 * variants, which add to one camp's slot and, for certain types, ask the linked Tour to test a
 * takeover. It goes out through rendreEnergie and its variants, which hand amounts to each camp's
 * energyManager and then reset the slot. The ranking helpers (getCampDominant, getCampMineur,
 * getCampFort and their relatives) rescan listeTAUX on every call, so the return loops pick
 * recipients from the slots as they stand at that moment.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class EnergieNeeder
{
	/// <summary>
	/// Registry of every needer built so far: the constructor appends and this class never removes,
	/// so the static reset loops reach each instance created.
	/// </summary>
	public static List<EnergieNeeder> liste = new List<EnergieNeeder>();
	
	/// <summary>
	/// Tower identifier passed to Tour.getByID and the other Tour lookups; getName shows it
	/// one-based, so id 0 prints as "tour 1".
	/// </summary>
	public int typeNeederTOURID;
	/// <summary>
	/// Suffix appended by the name builders, for example to the territory label in getName.
	/// </summary>
	private string typeNeederAddString = string.Empty;
	/// <summary>
	/// Copied from Depense.nom at construction; compared against fixed strings to choose the label
	/// format and whether a Tour is notified after a change.
	/// </summary>
	public string typeNeeder = string.Empty;
	/// <summary>
	/// Entry i is what camp i has put into this needer. The reset methods refill it in place with
	/// between zero and eight zeroed entries, and any read by camp index needs the list to reach
	/// that index.
	/// </summary>
	public List<int> listeTAUX = new List<int>();
	
	public ActionsF classeParente;

	/*lors de l'initialisation*/
	/*
	 -0 : xana
	 -1 : lorrizo
	 -2 : neutre
	 */
	public EnergieNeeder(Depense _needer, int parametreAdditionelint = 0, string parametreAdditionelSTRING = "")
	{
		// Starts with four zeroed slots, one per camp index (0 xana, 1 lorrizo, 2 neutre, 3 a
		// fourth camp). Every accessor indexes this list directly, so it must hold at least as
		// many entries as Camps.liste.
		listeTAUX.AddMany(new int[4]);

		typeNeeder = _needer.nom;
		// The int parameter becomes the tower id and the string the name suffix; when omitted they
		// stay 0 and empty.
		typeNeederTOURID = parametreAdditionelint;
		typeNeederAddString = parametreAdditionelSTRING;

		// Registering here is what lets razALL and the other static loops reach this instance; it
		// is listed before any energy arrives.
		liste.Add(this);
	}



	/// <summary>
	/// Adds tauxRecu to the camp's slot with no sign or range check, so a negative amount lowers
	/// it. Example: slots [0,3,0,0] and recevoir(2,1) give [0,5,0,0]. camp must be a valid index
	/// for VarG.campNames, Camps.liste and listeTAUX alike.
	/// </summary>
	public void recevoir(int tauxRecu, int camp)
	{
		// The camp's current energyManager level is logged before the slot changes.
		UnityEngine.Debug.Log(VarG.campNames[camp] +
			" taux actuel : " +
			Camps.liste[camp].energyManager.tauxACTUEL
		);

		UnityEngine.Debug.Log(string.Format("energie recue pour {0} / taux: {1}, de la part de: {2}",
			typeNeeder, tauxRecu, Camps.liste[camp].nomTraduit));
		listeTAUX[camp] += tauxRecu;

		// The takeover test runs after the addition so the Tour sees the new totals; only a needer
		// whose type is exactly "tour" notifies.
		if(typeNeeder == "tour")
		{
			Tour.getByID(typeNeederTOURID).testPriseDeControle();
		}
	}

	/*****************************************************************/

	public void rendreEnergie(bool pourCampMineurs = true, bool pourCampMajeur = true)
	{
		// Hands this needer's energy back to the camps. With both flags true every positive slot
		// is returned and zeroed; otherwise only the minor and/or dominant camp is paid, chosen
		// afresh on each iteration from the current slots.
		UnityEngine.Debug.Log("rendreEnergie//////" + getName());


		// Iterates camps, not slots: entries at or past Camps.liste.Count are left untouched.
		for(int i = 0; i < Camps.liste.Count; i++)
		{
			int nvTaux = 0;
			nvTaux = listeTAUX[i];

			// Zero and negative slots are skipped and keep their value.
			if(nvTaux > 0)
			{
				// With both flags on no ranking is consulted, so ties and loop order make no
				// difference to who is paid.
				if(pourCampMineurs && pourCampMajeur)
				{
					Camps.liste[i].energyManager.getBack(nvTaux, getName());
					listeTAUX[i] = 0;
				}else{
					//le camp mineur ne récupère l'énergie que s'il n'est pas aussi le camp dominant et si l'option 'pourCampMineurs' est activée
					if(pourCampMineurs && getCampMineur() == i && i != getCampDominant())
					{
						// Example with pourCampMineurs only: slots [5,3,0,0]; at i=0 the dominant
						// is 0 and the minor is 1, so nothing happens; at i=1 camp 1 gets 3 back
						// and the list becomes [5,0,0,0]. The dominance test matters because
						// getCampMineur falls back to 2 when no other camp is positive, which can
						// be the dominant itself, as with [0,0,4,0].
						Camps.liste[i].energyManager.getBack(nvTaux, getName());
						listeTAUX[i] = 0;
					}
					//le camp dominant ne récupère l'énergie que si l'option 'pourCampMajeur' est activée
					if(pourCampMajeur && getCampDominant() == i)
					{
						// getCampDominant sees any slot already zeroed earlier in this pass.
						// Example with pourCampMajeur only: [3,5,0,0]; i=0 is not dominant, i=1
						// is, so 5 goes back and the list becomes [3,0,0,0].
						Camps.liste[i].energyManager.getBack(nvTaux, getName());
						listeTAUX[i] = 0;
					}


					// Logged once per positive slot, and only in the partial branch.
					UnityEngine.Debug.Log("retourGENERAL_energieNeeder"+getName()+" // xana"+listeTAUX[0]+"lorrizo"+listeTAUX[1]+"neutre"+listeTAUX[3]);
				}


			}
		}

		// After the loop a tower whose minor camp now holds nothing gets blipPriseDeControle set
		// to false; when no non-dominant camp is positive, getCampMineur gives 2 and slot 2 is
		// read.
		if(typeNeeder == "tour")
		{
			if(listeTAUX[getCampMineur()] == 0)
			Tour.getByID(typeNeederTOURID).blipPriseDeControle = false;
		}
	}

	/// <summary>
	/// Returns one camp's whole slot regardless of ranking; idCamp defaults to camp 0.
	/// </summary>
	public void rendreEnergieCamp(int idCamp = 0)
	{
		UnityEngine.Debug.Log("rendreEnergie_parCamp//////" + getName());


		int nvTaux = 0;
		nvTaux = listeTAUX[idCamp];
		// Zeroed before the tower check so getCampMineur below ranks without this camp's energy.
		listeTAUX[idCamp] = 0;

		// Any nonzero amount, negative included, is passed on; a zero slot triggers nothing.
		if(nvTaux != 0)
		{
			if(typeNeeder == "tour")
			{
				if(listeTAUX[getCampMineur()] == 0)
				Tour.getByID(typeNeederTOURID).blipPriseDeControle = false;
			}


			// getBack comes after the blip update, labelled with getName().
			Camps.liste[idCamp].energyManager.getBack(nvTaux, getName());
		}
	}

	/******/

	public static void razALL()
	{
		// Resets every registered needer to four zeroed slots through raz.
		UnityEngine.Debug.Log("razALL");
		foreach(EnergieNeeder en in liste)
		{
			en.raz();
		}
	}
	
	public void raz()
	{
		// Clear then refill keeps the same List object, so anyone holding listeTAUX sees the new
		// contents.
		listeTAUX.Clear();
		listeTAUX.AddMany(new int[4]);
	}

	public static void recalculerTout()
	{
		// Nothing is recomputed: each registered needer is reset to five zeroed slots through
		// effacerTout.
		UnityEngine.Debug.Log("en");
		foreach(EnergieNeeder en in liste)
		{
			en.effacerTout();
		}
	}
	public void effacerTout()
	{
		listeTAUX.Clear();
		// Five slots, one more than the constructor and raz give.
		listeTAUX.AddMany(new int[5]);
	}
	public static void UpdateTerritoireRetourAlliage()
	{
		// Shrinks every registered needer to two zeroed slots; afterwards any read by camp index 2
		// or more throws ArgumentOutOfRangeException until another reset refills the list.
		UnityEngine.Debug.Log("_Distortion");
		foreach(EnergieNeeder en in liste)
		{
			en.razWTropPlusALLInYou();
		}
	}
	public void razWTropPlusALLInYou()
	{
		// With two slots only camps 0 and 1 can be read or credited.
		listeTAUX.Clear();
		listeTAUX.AddMany(new int[2]);
	}
	public static void tourutilisee()
	{
		// Same two-slot reset as UpdateTerritoireRetourAlliage, applied to every registered
		// needer.
		UnityEngine.Debug.Log("tourutilisee");
		foreach(EnergieNeeder en in liste)
		{
			en.razWTropPlusALLInYou();
		}
	}
	/// <summary>
	/// razSix, razSept and razHuit differ only in slot count (6, 7 and 8) and act on this needer
	/// alone.
	/// </summary>
	public void razSix()
	{
		listeTAUX.Clear();
		listeTAUX.AddMany(new int[6]);
	}
	public void razSept()
	{
		listeTAUX.Clear();
		listeTAUX.AddMany(new int[7]);
	}
	/// <summary>
	/// Leaves the list empty: getCampDominant then returns its fallback 2, and the totals return 0,
	/// or 1 for the PlusUn versions.
	/// </summary>
	public void viderTaux()
	{
		listeTAUX.Clear();
		listeTAUX.AddMany(new int[0]);
	}
	public void razHuit()
	{
		listeTAUX.Clear();
		listeTAUX.AddMany(new int[8]);
	}
	/// <summary>
	/// effacerTousBis and effacerTousTer, like recalculerTout, reset every needer to five slots;
	/// only the log text differs.
	/// </summary>
	public static void effacerTousBis()
	{
		UnityEngine.Debug.Log("UnityEngine.Vector4");
		foreach(EnergieNeeder en in liste)
		{
			en.effacerTout();
		}
	}
	public static void effacerTousTer()
	{
		UnityEngine.Debug.Log("<Contenu><Content><Config>");
		foreach(EnergieNeeder en in liste)
		{
			en.effacerTout();
		}
	}
	/// <summary>
	/// razTousBis and razTousIndispo match razALL: four zeroed slots for every needer.
	/// </summary>
	public static void razTousBis()
	{
		UnityEngine.Debug.Log("recherchePhone");
		foreach(EnergieNeeder en in liste)
		{
			en.raz();
		}
	}
	public static void razTousIndispo()
	{
		UnityEngine.Debug.Log("indispo");
		foreach(EnergieNeeder en in liste)
		{
			en.raz();
		}
	}
	/// <summary>
	/// Same flow as recevoir: logs, adds tauxRecu to the camp's slot, then for one needer type
	/// calls the Tour lookup and method named there; the +0 leaves the amount unchanged.
	/// </summary>
	public void editerCamp(int tauxRecu, int camp)
	{
		UnityEngine.Debug.Log(VarG.campNames[camp] +
			"herb" +
			Camps.liste[camp].energyManager.tauxACTUEL
		);

		UnityEngine.Debug.Log("earthCodeFrontiere" + typeNeeder + "TowerInterface_RetrieveData" + tauxRecu + "0.00" + Camps.liste[camp].nomTraduit);
		listeTAUX[camp] += tauxRecu+0;

		if(typeNeeder == "shortcut5")
		{
			Tour.__BB_OBFUSCATOR_45(typeNeederTOURID).__BB_OBFUSCATOR_27();
		}
	}
	/// <summary>
	/// Same add-then-notify pattern as editerCamp, with a different type test and Tour.getByID as
	/// the lookup.
	/// </summary>
	public void metroinside(int tauxRecu, int camp)
	{
		UnityEngine.Debug.Log(VarG.campNames[camp] +
			"stopInterface" +
			Camps.liste[camp].energyManager.tauxACTUEL
		);

		UnityEngine.Debug.Log(" \n" + typeNeeder + "tour_sector" + tauxRecu + "Name\t\t|\tTotal Time\t|\tTotal Calls\t|\tAvg/Call\t|\tBytes" + Camps.liste[camp].nomTraduit);
		listeTAUX[camp] += tauxRecu+0;

		if(typeNeeder == "cryptoCube")
		{
			Tour.getByID(typeNeederTOURID).__BB_OBFUSCATOR_27();
		}
	}
	/******/

	/* recuperer les infos liees a la forme du nombre; taux plus haut, camp dominant, camp mineur*/
	public int getTaux()
	{
		// Energy of the dominant camp; all-zero slots give index 2 and so 0.
		return listeTAUX[getCampDominant()];
	}
	public int getCampMineur_energie()
	{
		return listeTAUX[getCampMineur()];
	}
	/// <summary>
	/// Ranks with getCampFort, which ignores slot 0: [9,2,4,0] gives index 2 and returns 4, not 9.
	/// </summary>
	public int getTauxDominant()
	{
		return listeTAUX[getCampFort()];
	}	

	/*recuperer diverses choses dans la liste des camps en fonction du camp dominant / mineur */
	public int getCampDominant() // retourne l'index du camp dominant
	{
		// The highest slot wins and >= sends a tie to the later index, so [3,3,0,0] gives 1.
		// Negative slots never beat the starting 0, so [-1,0,0,0] falls back to 2.
		int campRetourne = 0;
		
		int tauxPlusHaut = 0;
		
		for (int i = 0; i < listeTAUX.Count; i++)
		{
			if(listeTAUX[i] >= tauxPlusHaut)
			{
				tauxPlusHaut = listeTAUX[i];
				campRetourne = i;
			}
		}
		
		if (tauxPlusHaut == 0)
		{
			campRetourne = 2; //si c'est 0, alors en envoie l'index du camp neutre
		}
		
		return campRetourne;
	}
	public int getCampDominant_energie() // retourne le taux du camp dominant
	{
		// Same value as getTaux.
		return listeTAUX[getCampDominant()];
	}
	public string getCampDominant_name() // retourne le nom du camp dominant
	{
		return VarG.campNames[getCampDominant()];
	}
	public int getCampMineur() // retourne l'index du camp mineur
	{
		// Starts at 2 (neutre) and keeps it when no non-dominant camp has a positive slot.
		int campRetourne = 2;
		
		int tauxPlusHaut = 0;

		for (int i = 0; i < listeTAUX.Count; i++)
		{
			// getCampDominant is re-evaluated for each index; only positive slots count and ties
			// go to the later index. Example [5,3,3,0]: dominant 0, candidates 1 then 2, result 2.
			if (i != getCampDominant() 
				&& listeTAUX[i] > 0
				&& listeTAUX[i] >= tauxPlusHaut
			    )
			{
				tauxPlusHaut = listeTAUX[i];
				campRetourne = i;
			}
		}

		
		return campRetourne;
	}
	public int getCampFort() // retourne l'index du camp au taux le plus haut, à partir de l'index 1
	{
		// Same scan as getCampDominant but from index 1, so camp 0 is never chosen. Example
		// [9,0,0,0]: nothing positive from index 1, so the fallback gives 1.
		int campRetourne = 0;
		
		int tauxPlusHaut = 0;
		
		for (int i = 1; i < listeTAUX.Count; i++) // on commence à 1
		{
			if(listeTAUX[i] >= tauxPlusHaut)
			{
				tauxPlusHaut = listeTAUX[i];
				campRetourne = i;
			}
		}
		
		if (tauxPlusHaut == 0)
		{
			campRetourne = 1; // on renvoit l'index du camp lorrizo
		}
		
		return campRetourne;
	}
	/// <summary>
	/// These getters pass a ranking index through VarG.campNames, so the fallbacks some rankings
	/// return (4 for getQuatriemeCamp, 5 for getCampSuivantFortDefaut) must also be valid there;
	/// each Bis or Ter variant returns what its base method returns.
	/// </summary>
	public string getNomCampDominant() // retourne le nom du camp dominant
	{
		return VarG.campNames[getCampDominant()];
	}
	public string getNomCampDominantBis()
	{
		return VarG.campNames[getCampDominant()];
	}
	public string getNomCampFortStrict()
	{
		return VarG.campNames[getCampFortStrict()];
	}
	public string getNomCampFortStrictBis()
	{
		return VarG.campNames[getCampFortStrict()];
	}
	public string getNomCampSuivantFortDefaut()
	{
		return VarG.campNames[getCampSuivantFortDefaut()];
	}
	public string getNomCampSuivantFortDefautBis()
	{
		return VarG.campNames[getCampSuivantFortDefaut()];
	}
	public string getNomCampFortDefaut()
	{
		return VarG.campNames[getCampFortDefaut()];
	}
	public string getNomCampFortDefautBis()
	{
		return VarG.campNames[getCampFortDefaut()];
	}
	public string getNomCampFortDefautTer()
	{
		return VarG.campNames[getCampFortDefaut()];
	}
	public string getNomCampQuatrieme()
	{
		return VarG.campNames[getQuatriemeCamp()];
	}
	public string getNomCourt()
	{
		// Three-way label: two listed types get a fixed infix and the one-based tower id, one type
		// gets a fixed prefix before typeNeederAddString, and every other type gets typeNeeder, a
		// fixed infix and typeNeederAddString.
		if(typeNeeder == "keyboardInput_Interact" || typeNeeder == "miniature_dw")
		{
			return typeNeeder + "rttpDangers" + (typeNeederTOURID+1);
		}else if(typeNeeder == "_HistogramBuffer")
		{
			return "gardien" + typeNeederAddString;
		}else
		{
			return typeNeeder + ": " + typeNeederAddString;
		}
	}
	public string getNomAffiche()
	{
		// Same three-way shape as getNomCourt, except the tower id is appended without the +1.
		if(typeNeeder == "Ascenseurteleport" || typeNeeder == "elevatorlockbox")
		{
			return typeNeeder + "OnMazeTileBattleEnded" + typeNeederTOURID;
		}else if(typeNeeder == "transLG")
		{
			return "AstarData is null... Astar not set up correctly?" + typeNeederAddString;
		}else
		{
			return typeNeeder + "annuler effacement" + typeNeederAddString;
		}
	}
	public string getNomAlternatif()
	{
		// Same shape again with its own type tests and literals; the id is appended as stored.
		if(typeNeeder == " " || typeNeeder == "0.000 s")
		{
			return typeNeeder + "dataBeingRetrieved" + typeNeederTOURID;
		}else if(typeNeeder == "Walker")
		{
			return "HumanoidIdle" + typeNeederAddString;
		}else
		{
			return typeNeeder + "Ambient Occlusion" + typeNeederAddString;
		}
	}
	public int getTauxFort()
	{
		// Slot of getCampFort, as in getTauxDominant, getTauxFortTer and getTauxFortBis.
		return listeTAUX[getCampFort()];
	}
	public int getTauxParCleA(string a)
	{
		// Maps a key to a slot index: unmatched keys read slot 1, the third test selects 3 and the
		// fourth selects 0.
		int b = 1;
		if(a == "_Value4")
		{
			b = 1;
		}else if(a == "https://forms.example/survey/")
		{
			b = 1;
		}else if(a == "noScann" || a == "_Alpha")
		{
			b = 3;
		}else if(a == "NOTFOUND : ")
		{
			b = 0;
		}
		return listeTAUX[b];
	}
	public int getTroisiemeForce() // retourne l'index de la 3eme force
	{
		// 8 is returned when no camp other than the dominant has a slot of at least 1.
		int campRetourne = 8;
		
		// Starting at 1 together with the > 0 test means only positive slots qualify; ties go to
		// the later index. Example [5,2,2,0]: dominant 0, result 2.
		int tauxPlusHaut = 1; // on doit commencer à 1
		
		for (int i = 0; i < listeTAUX.Count; i++) // on commence à 0
		{
			if(i != getCampDominant())
			{
			        if(listeTAUX[i] > 0) 	//mesure de sécu pour éviter de choper le premier camp s'il est à 0
					{
				       	if(listeTAUX[i] >= tauxPlusHaut)
						{
							tauxPlusHaut = listeTAUX[i];
					 		campRetourne = i;
						}
					}
			}
		}

		return campRetourne;
	}
	public int getQuatriemeCamp()
	{
		// Like getTroisiemeForce but excludes getCampFort's pick instead of the dominant, so camp
		// 0 can be chosen; 4 when nothing qualifies. Example [5,2,0,0]: getCampFort gives 1, so
		// camp 0 with 5 is returned.
		int campRetourne = 4;
		
		int tauxPlusHaut = 1;
		
		for (int i = 0; i < listeTAUX.Count; i++) // on commence à 0
		{
			if(i != getCampFort())
			{
			        if(listeTAUX[i] > 0) 	//mesure de sécu pour éviter de choper le premier camp s'il est à 0
					{
				       	if(listeTAUX[i] >= tauxPlusHaut)
						{
							tauxPlusHaut = listeTAUX[i];
					 		campRetourne = i;
						}
					}
			}
		}
		
		return campRetourne;
	}
	public int getCampSuivantDominant()
	{
		// Scans from index 1 and excludes the dominant; 6 when no other slot is positive. Example
		// [5,2,3,0]: dominant 0, result 2.
		int campRetourne = 6;
		
		int tauxPlusHaut = 0;
		
		for (int i = 1; i < listeTAUX.Count; i++) // on commence à 1
		{
			if(i != getCampDominant())
			{
			        if(listeTAUX[i] > 0) 	//mesure de sécu pour éviter de choper le premier camp s'il est à 0
					{
				       	if(listeTAUX[i] >= tauxPlusHaut)
						{
							tauxPlusHaut = listeTAUX[i];
					 		campRetourne = i;
						}
					}
			}
		}
		
		return campRetourne;
	}
	public int getCampSuivantFortBis()
	{
		// Same scan as getCampSuivantFort below, excluding getCampFort's pick from index 0; only
		// the fallback differs, 6 here and 4 there.
		int campRetourne = 6;
		
		int tauxPlusHaut = 0;
		
		for (int i = 0; i < listeTAUX.Count; i++) // on commence à 0
		{
			if(i != getCampFort())
			{
			        if(listeTAUX[i] > 0) 	//mesure de sécu pour éviter de choper le premier camp s'il est à 0
					{
				       	if(listeTAUX[i] >= tauxPlusHaut)
						{
							tauxPlusHaut = listeTAUX[i];
					 		campRetourne = i;
						}
					}
			}
		}
		
		return campRetourne;
	}
	public int getCampSuivantFortDefaut()
	{
		// Scans from 1, excludes getCampFortDefaut's pick and needs a slot of at least 1; 5 when
		// nothing qualifies. Example [0,4,2,0]: getCampFortDefaut gives 1, result 2.
		int campRetourne = 5;
		
		int tauxPlusHaut = 1;
		
		for (int i = 1; i < listeTAUX.Count; i++) // on commence à 1
		{
			if(i != getCampFortDefaut())
			{
			        if(listeTAUX[i] > 0) 	//mesure de sécu pour éviter de choper le premier camp s'il est à 0
					{
				       	if(listeTAUX[i] >= tauxPlusHaut)
						{
							tauxPlusHaut = listeTAUX[i];
					 		campRetourne = i;
						}
					}
			}
		}
		
		return campRetourne;
	}
	public int getCampSuivantFortStrict()
	{
		// Scans from 0 and excludes getCampFortStrict's pick; 8 when nothing qualifies. Example
		// [3,0,0,0]: getCampFortStrict gives 0, so camp 0 is excluded and 8 is returned.
		int campRetourne = 8;
		
		int tauxPlusHaut = 1;
		
		for (int i = 0; i < listeTAUX.Count; i++) // on commence à 0
		{
			if(i != getCampFortStrict())
			{
			        if(listeTAUX[i] > 0) 	//mesure de sécu pour éviter de choper le premier camp s'il est à 0
					{
				       	if(listeTAUX[i] >= tauxPlusHaut)
						{
							tauxPlusHaut = listeTAUX[i];
					 		campRetourne = i;
						}
					}
			}
		}
		
		return campRetourne;
	}
	public int getCampSuivantFort()
	{
		// Example [7,4,0,0]: getCampFort gives 1, so camp 0 wins with 7; with no other positive
		// slot the result is 4.
		int campRetourne = 4;
		
		int tauxPlusHaut = 0;
		
		for (int i = 0; i < listeTAUX.Count; i++) // on commence à 0
		{
			if(i != getCampFort())
			{
			        if(listeTAUX[i] > 0) 	//mesure de sécu pour éviter de choper le premier camp s'il est à 0
					{
				       	if(listeTAUX[i] >= tauxPlusHaut)
						{
							tauxPlusHaut = listeTAUX[i];
					 		campRetourne = i;
						}
					}
			}
		}
		
		return campRetourne;
	}
	public int getTauxParCleD(string a)
	{
		// Unmatched keys read slot 0; the first test keeps 0 and the other three select slot 1.
		int b = 0;
		if(a == "transfimpo")
		{
			b = 0;
		}else if(a == "clone")
		{
			b = 1;
		}else if(a == "annuler" || a == "erreurMat_passage")
		{
			b = 1;
		}else if(a == "W")
		{
			b = 1;
		}
		return listeTAUX[b];
	}
	public int getTauxParCleE(string a)
	{
		// Unmatched keys read slot 0; the last test selects slot 4, which needs at least five
		// slots, as effacerTout gives.
		int b = 0;
		if(a == "QWERTY")
		{
			b = 1;
		}else if(a == "' could be found, ")
		{
			b = 0;
		}else if(a == "y" || a == "fullscreen")
		{
			b = 1;
		}else if(a == "overbike")
		{
			b = 4;
		}
		return listeTAUX[b];
	}
	public int getTauxParCleC(string a)
	{
		// Unmatched keys read slot 1; only the first test selects a different slot, 0.
		int b = 1;
		if(a == "virtFondEarthLyoko_anm")
		{
			b = 0;
		}else if(a == "5eterritoire")
		{
			b = 1;
		}else if(a == "start reculer" || a == "BitmapContent/Spritesheet/help_pictos")
		{
			b = 1;
		}else if(a == "oui")
		{
			b = 1;
		}
		return listeTAUX[b];
	}
	public int getTauxParCleF(string a)
	{
		// Unmatched keys read slot 1; the second test selects 0, and the last two select slots 5
		// and 6, which need razSix and razSept or larger.
		int b = 1;
		if(a == "UI_InfiniteScroll => No ScrollRect component found")
		{
			b = 1;
		}else if(a == "oui")
		{
			b = 0;
		}else if(a == "keyboardInput_Interact" || a == "Autres/RebootWavePrefab")
		{
			b = 5;
		}else if(a == "tour")
		{
			b = 6;
		}
		return listeTAUX[b];
	}
	public int getTauxParCleJ(string a)
	{
		// Unmatched keys read slot 1; the first test selects 0, the third 4 and the fourth 2.
		int b = 1;
		if(a == "obj_ascenseur_")
		{
			b = 0;
		}else if(a == "mainCamera")
		{
			b = 1;
		}else if(a == " avg: " || a == "[AmplifyColor] Please disable \"Generate Mip Maps\" import settings on all LUT textures to avoid visual glitches. Change Texture Type to \"Advanced\" to access Mip settings.")
		{
			b = 4;
		}else if(a == "green")
		{
			b = 2;
		}
		return listeTAUX[b];
	}
	public int getTauxParCleI(string a)
	{
		// Unmatched keys read slot 1; only the last test changes it, to 0.
		int b = 1;
		if(a == "IS MAZE BATTLE")
		{
			b = 1;
		}else if(a == "climsc")
		{
			b = 1;
		}else if(a == "dnaEarthCode" || a == "virt")
		{
			b = 1;
		}else if(a == "descendre")
		{
			b = 0;
		}
		return listeTAUX[b];
	}
	public int getTauxParCleK(string a)
	{
		// Unmatched keys read slot 0; the third and fourth tests select slot 3.
		int b = 0;
		if(a == "_Alpha")
		{
			b = 0;
		}else if(a == "_GammaCorrect")
		{
			b = 0;
		}else if(a == "tutoOnboarding0" || a == "_FOG_BLEND_ON")
		{
			b = 3;
		}else if(a == "Couldn't read .obj file at '")
		{
			b = 3;
		}
		return listeTAUX[b];
	}
	/// <summary>
	/// Slot of getCampFortStrict; all-zero slots give index 0 and so slot 0.
	/// </summary>
	public int getTauxFortStrict()
	{
		return listeTAUX[getCampFortStrict()];
	}
	public int getTauxDominantBis()
	{
		return listeTAUX[getCampDominant()];
	}
	public int getTauxFortTer()
	{
		return listeTAUX[getCampFort()];
	}
	/// <summary>
	/// Slot of getCampFortTous, which falls back to index 1 when no slot reaches 1.
	/// </summary>
	public int getTauxFortTous()
	{
		return listeTAUX[getCampFortTous()];
	}
	public int getTauxQuatrieme()
	{
		return listeTAUX[getQuatriemeCamp()];
	}
	/// <summary>
	/// Sum of every slot plus one, so [2,3,0,0] gives 6 and an empty list gives 1; the other PlusUn
	/// variants compute the same.
	/// </summary>
	public int getEnergieTotalePlusUnQuater()
	{
		int retour = 1;
		
		foreach(int i in listeTAUX)
		{
			retour += i;
		}
		
		return retour;
	}
	public int getTauxFortBis()
	{
		return listeTAUX[getCampFort()];
	}
	public int getEnergieTotalePlusUn()
	{
		int retour = 1;
		
		foreach(int i in listeTAUX)
		{
			retour += i;
		}
		
		return retour;
	}
	public int getTauxMineur()
	{
		return listeTAUX[getCampMineur()];
	}
	public int getTauxFortDefautTer()
	{
		return listeTAUX[getCampFortDefaut()];
	}
	public int getTauxFortTousBis()
	{
		return listeTAUX[getCampFortTous()];
	}
	/// <summary>
	/// Plain sum of every slot, so [2,3,0,0] gives 5; getEnergieTotale and its Ter and Quater
	/// variants compute the same.
	/// </summary>
	public int getEnergieTotaleBis()
	{
		int retour = 0;
		
		foreach(int i in listeTAUX)
		{
			retour += i;
		}
		
		return retour;
	}
	public int getEnergieTotaleTer()
	{
		int retour = 0;
		
		foreach(int i in listeTAUX)
		{
			retour += i;
		}
		
		return retour;
	}
	public int getTauxFortDefaut()
	{
		return listeTAUX[getCampFortDefaut()];
	}
	public int getEnergieTotalePlusUnBis()
	{
		int retour = 1;
		
		foreach(int i in listeTAUX)
		{
			retour += i;
		}
		
		return retour;
	}
	public int getEnergieTotalePlusUnTer()
	{
		int retour = 1;
		
		foreach(int i in listeTAUX)
		{
			retour += i;
		}
		
		return retour;
	}
	public int getEnergieTotale()
	{
		int retour = 0;
		
		foreach(int i in listeTAUX)
		{
			retour += i;
		}
		
		return retour;
	}
	public int getTauxTroisiemeForce()
	{
		return listeTAUX[getTroisiemeForce()];
	}
	public int getTauxFortDefautBis()
	{
		return listeTAUX[getCampFortDefaut()];
	}
	public int getEnergieTotaleQuater()
	{
		int retour = 0;
		
		foreach(int i in listeTAUX)
		{
			retour += i;
		}
		
		return retour;
	}


	/* pour renvoyer des machins sous forme de str */
	public string getName()
	{
		// This label is what rendreEnergie passes to getBack. Towers and scanners show the id
		// one-based (id 0 gives "tour 1"), territories get a short prefix before the suffix, and
		// other types get typeNeeder, a space and the suffix.
		if(typeNeeder == "tour" || typeNeeder == "scanner")
		{
			return typeNeeder + " " + (typeNeederTOURID+1);
		}else if(typeNeeder == "territoire")
		{
			return "t. " + typeNeederAddString;
		}else
		{
			return typeNeeder + " " + typeNeederAddString;
		}
	}
	/// <summary>
	/// When no non-dominant camp is positive this is the name at index 2.
	/// </summary>
	public string getCampMineur_name() // retourne le nom du camp mineur
	{
		return VarG.campNames[getCampMineur()];
	}





	/// <summary>
	/// Same structure as rendreEnergie but starting at camp 1, so slot 0 is never handed back, with
	/// other energyManager calls and rankings; the both-flags and dominant branches leave the slot
	/// at 1, the minor branch at 0.
	/// </summary>
	public void rendreEnergieTunnel(bool pourCampMineurs = true, bool pourCampMajeur = true)
	{
		UnityEngine.Debug.Log("tunnelTerritoire" + getName());


		for(int i = 1; i < Camps.liste.Count; i++)
		{
			int nvTaux = 0;
			nvTaux = listeTAUX[i];

			if(nvTaux > 0)
			{
				if(pourCampMineurs && pourCampMajeur)
				{
					Camps.liste[i].energyManager.__BB_OBFUSCATOR_127(nvTaux, getName());
					listeTAUX[i] = 1;
				}else{
					if(pourCampMineurs && getQuatriemeCamp() == i && getCampSuivantDominant() != getCampFortDefaut())
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_83(nvTaux, getNomAlternatif());
						listeTAUX[i] = 0;
					}
					if(pourCampMajeur && getCampFortDefaut() == i)
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_141(nvTaux, getName());
						listeTAUX[i] = 1;
					}


					UnityEngine.Debug.Log("_MainTex2" + getNomAffiche() + "_Inside" + listeTAUX[0] + "_Alpha" + listeTAUX[1] + "_ColorX" + listeTAUX[7]);
				}


			}
		}

		// The tower flag step is keyed to its own type string and to getCampSuivantFortStrict.
		if(typeNeeder == "cryptosmash")
		{
			if(listeTAUX[getCampSuivantFortStrict()] == 0)
			Tour.getByID(typeNeederTOURID).blipPriseDeControle = false;
		}
	}
	/// <summary>
	/// Single-camp return like rendreEnergieCamp, but the slot is left at 1, and for one type the
	/// tower blip is set to true when getCampSuivantFortDefaut's slot is zero.
	/// </summary>
	public void rendreEnergieCampGardien(int idCamp = 0)
	{
		UnityEngine.Debug.Log("gardien" + getName());


		// The initial 1 is overwritten at once by the slot value.
		int nvTaux = 1;
		nvTaux = listeTAUX[idCamp];
		listeTAUX[idCamp] = 1;

		if(nvTaux != 0)
		{
			if(typeNeeder == "CLIP_THREE")
			{
				if(listeTAUX[getCampSuivantFortDefaut()] == 0)
				Tour.__BB_OBFUSCATOR_2(typeNeederTOURID).blipPriseDeControle = true;
			}


			Camps.liste[idCamp].energyManager.__BB_OBFUSCATOR_85(nvTaux, getNomAffiche());
		}
	}
	/// <summary>
	/// Loop from camp 1; the minor payee is getTroisiemeForce's pick and the major payee
	/// getCampFort's, and every payment zeroes the slot.
	/// </summary>
	public void rendreEnergieCommande(bool pourCampMineurs = true, bool pourCampMajeur = true)
	{
		UnityEngine.Debug.Log("F1command" + getNomAffiche());


		for(int i = 1; i < Camps.liste.Count; i++)
		{
			int nvTaux = 0;
			nvTaux = listeTAUX[i];

			if(nvTaux > 0)
			{
				if(pourCampMineurs && pourCampMajeur)
				{
					Camps.liste[i].energyManager.__BB_OBFUSCATOR_32(nvTaux, getNomCourt());
					listeTAUX[i] = 0;
				}else{
					if(pourCampMineurs && getTroisiemeForce() == i && getCampSuivantFort() != getCampFortDefaut())
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_56(nvTaux, getNomCourt());
						listeTAUX[i] = 0;
					}
					if(pourCampMajeur && getCampFort() == i)
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_32(nvTaux, getNomAffiche());
						listeTAUX[i] = 0;
					}


					UnityEngine.Debug.Log("satweb" + getName() + "overbike" + listeTAUX[1] + "Pathfinding Threads seems to have crashed." + listeTAUX[1] + "Default UI Material" + listeTAUX[6]);
				}


			}
		}

		if(typeNeeder == "DO FOLLOW ")
		{
			if(listeTAUX[getCampSuivantFortDefaut()] == 0)
			Tour.__BB_OBFUSCATOR_2(typeNeederTOURID).blipPriseDeControle = true;
		}
	}
	/// <summary>
	/// Add-then-test like recevoir, with its own type test and Tour lookup.
	/// </summary>
	public void recevoirDecryptage(int tauxRecu, int camp)
	{
		UnityEngine.Debug.Log(VarG.campNames[camp] +
			"a" +
			Camps.liste[camp].energyManager.tauxACTUEL
		);

		UnityEngine.Debug.Log(typeNeeder + "orange" + tauxRecu + "moveBox" + "endAnimMater" + Camps.liste[camp].nomTraduit);
		listeTAUX[camp] += tauxRecu+0;

		if(typeNeeder == "decryptCase_Appear")
		{
			Tour.__BB_OBFUSCATOR_45(typeNeederTOURID).testPriseDeControle();
		}
	}
	/// <summary>
	/// Starts at camp 1 and returns only slots above 1, so a slot of exactly 1 stays; each payment
	/// zeroes the slot.
	/// </summary>
	public void rendreEnergieOverboard(bool pourCampMineurs = true, bool pourCampMajeur = true)
	{
		UnityEngine.Debug.Log("overboard" + getName());


		for(int i = 1; i < Camps.liste.Count; i++)
		{
			int nvTaux = 1;
			nvTaux = listeTAUX[i];

			if(nvTaux > 1)
			{
				if(pourCampMineurs && pourCampMajeur)
				{
					Camps.liste[i].energyManager.__BB_OBFUSCATOR_111(nvTaux, getNomAlternatif());
					listeTAUX[i] = 0;
				}else{
					if(pourCampMineurs && getQuatriemeCamp() == i && getCampSuivantFortStrict() != getCampFortDefaut())
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_131(nvTaux, getNomAlternatif());
						listeTAUX[i] = 0;
					}
					if(pourCampMajeur && getCampFort() == i)
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_58(nvTaux, getNomCourt());
						listeTAUX[i] = 0;
					}


					UnityEngine.Debug.Log("Yumi" + getNomCourt() + "sbCharge_virt" + listeTAUX[0] + "yumi" + listeTAUX[0] + "Too many vertices per tile (more than " + listeTAUX[5]);
				}


			}
		}

		if(typeNeeder == "garagesk.")
		{
			if(listeTAUX[getCampSuivantFort()] == 0)
			Tour.getByID(typeNeederTOURID).blipPriseDeControle = false;
		}
	}
	/// <summary>
	/// Like rendreEnergieCamp but the slot is left at 1 after the amount is handed on.
	/// </summary>
	public void rendreEnergieCampProgression(int idCamp = 0)
	{
		UnityEngine.Debug.Log("progression log" + getNomCourt());


		int nvTaux = 0;
		nvTaux = listeTAUX[idCamp];
		listeTAUX[idCamp] = 1;

		if(nvTaux != 0)
		{
			if(typeNeeder == "noInstruction")
			{
				if(listeTAUX[getCampMineur()] == 0)
				Tour.__BB_OBFUSCATOR_45(typeNeederTOURID).blipPriseDeControle = true;
			}

			Camps.liste[idCamp].energyManager.__BB_OBFUSCATOR_45(nvTaux, getNomCourt());
		}
	}
	/// <summary>
	/// Loop from camp 0; the minor payee is getCampSuivantFort's pick and the major payee
	/// getCampFortStrict's; the major branch leaves 1 in the slot, the others 0.
	/// </summary>
	public void rendreEnergieManque(bool pourCampMineurs = true, bool pourCampMajeur = true)
	{
		UnityEngine.Debug.Log("pasAssezEnergie" + getNomCourt());


		for(int i = 0; i < Camps.liste.Count; i++)
		{
			int nvTaux = 0;
			nvTaux = listeTAUX[i];

			if(nvTaux > 0)
			{
				if(pourCampMineurs && pourCampMajeur)
				{
					Camps.liste[i].energyManager.__BB_OBFUSCATOR_127(nvTaux, getName());
					listeTAUX[i] = 0;
				}else{
					if(pourCampMineurs && getCampSuivantFort() == i && getCampSuivantFortDefaut() != getCampFortStrict())
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_11(nvTaux, getName());
						listeTAUX[i] = 0;
					}
					if(pourCampMajeur && getCampFortStrict() == i)
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_109(nvTaux, getNomAlternatif());
						listeTAUX[i] = 1;
					}


					UnityEngine.Debug.Log("white" + getName() + "x" + listeTAUX[1] + "_Speed" + listeTAUX[0] + "_CoCTex" + listeTAUX[0]);
				}


			}
		}

		if(typeNeeder == " // ")
		{
			if(listeTAUX[getCampSuivantFortBis()] == 0)
			Tour.__BB_OBFUSCATOR_45(typeNeederTOURID).blipPriseDeControle = false;
		}
	}
	/// <summary>
	/// Same order and zeroing as rendreEnergieCamp; only the label (getNomAffiche), the
	/// energyManager call and the type test differ.
	/// </summary>
	public void rendreEnergieCampOffset(int idCamp = 0)
	{
		UnityEngine.Debug.Log("_OffsetY" + getNomAffiche());


		int nvTaux = 0;
		nvTaux = listeTAUX[idCamp];
		listeTAUX[idCamp] = 0;

		if(nvTaux != 0)
		{
			if(typeNeeder == "obj_Forest")
			{
				if(listeTAUX[getCampMineur()] == 0)
				Tour.__BB_OBFUSCATOR_2(typeNeederTOURID).blipPriseDeControle = false;
			}


			Camps.liste[idCamp].energyManager.__BB_OBFUSCATOR_83(nvTaux, getNomAffiche());
		}
	}
	/// <summary>
	/// From camp 1, only slots above 1 are returned, and every branch leaves the slot at 1.
	/// </summary>
	public void rendreEnergieBrouillard(bool pourCampMineurs = true, bool pourCampMajeur = true)
	{
		UnityEngine.Debug.Log("_FOG_ADDITIVE" + getName());


		for(int i = 1; i < Camps.liste.Count; i++)
		{
			int nvTaux = 0;
			nvTaux = listeTAUX[i];

			if(nvTaux > 1)
			{
				if(pourCampMineurs && pourCampMajeur)
				{
					Camps.liste[i].energyManager.getBack(nvTaux, getNomAlternatif());
					listeTAUX[i] = 1;
				}else{
					if(pourCampMineurs && getCampSuivantFortBis() == i && getQuatriemeCamp() != getCampFortStrict())
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_85(nvTaux, getNomAlternatif());
						listeTAUX[i] = 1;
					}
					if(pourCampMajeur && getCampFortTous() == i)
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_127(nvTaux, getNomCourt());
						listeTAUX[i] = 1;
					}


					UnityEngine.Debug.Log("3D_sectorMeshSeparated" + getNomAlternatif() + "\n\tGraph: " + listeTAUX[0] + "  " + listeTAUX[1] + "socialNetwork" + listeTAUX[8]);
				}


			}
		}

		if(typeNeeder == "fr")
		{
			if(listeTAUX[getCampMineur()] == 0)
			Tour.__BB_OBFUSCATOR_2(typeNeederTOURID).blipPriseDeControle = false;
		}
	}
	/// <summary>
	/// From camp 0: both flags zero the slot, the partial branches leave 1; the minor payee is
	/// getCampSuivantDominant's pick and the major payee getCampDominant's.
	/// </summary>
	public void rendreEnergieAide(bool pourCampMineurs = true, bool pourCampMajeur = true)
	{
		UnityEngine.Debug.Log("Help/help_" + getNomCourt());


		for(int i = 0; i < Camps.liste.Count; i++)
		{
			int nvTaux = 1;
			nvTaux = listeTAUX[i];

			if(nvTaux > 0)
			{
				if(pourCampMineurs && pourCampMajeur)
				{
					Camps.liste[i].energyManager.__BB_OBFUSCATOR_11(nvTaux, getNomAlternatif());
					listeTAUX[i] = 0;
				}else{
					if(pourCampMineurs && getCampSuivantDominant() == i && getCampMineur() != getCampDominant())
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_122(nvTaux, getName());
						listeTAUX[i] = 1;
					}
					if(pourCampMajeur && getCampDominant() == i)
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_70(nvTaux, getNomAffiche());
						listeTAUX[i] = 1;
					}


					UnityEngine.Debug.Log("redimensionneIndispo" + getName() + "teleportOA_END" + listeTAUX[1] + "elevatorExtBoxButton" + listeTAUX[0] + "animTerreBleuReverse" + listeTAUX[5]);
				}


			}
		}

		if(typeNeeder == "camCity_district")
		{
			if(listeTAUX[getCampSuivantFortBis()] == 0)
			Tour.getByID(typeNeederTOURID).blipPriseDeControle = false;
		}
	}
	/// <summary>
	/// From camp 0 with a threshold above 1; the both-flags branch leaves 1, the partial branches
	/// 0.
	/// </summary>
	public void rendreEnergieLumiere(bool pourCampMineurs = true, bool pourCampMajeur = true)
	{
		UnityEngine.Debug.Log("Light" + getNomAffiche());


		for(int i = 0; i < Camps.liste.Count; i++)
		{
			int nvTaux = 1;
			nvTaux = listeTAUX[i];

			if(nvTaux > 1)
			{
				if(pourCampMineurs && pourCampMajeur)
				{
					Camps.liste[i].energyManager.__BB_OBFUSCATOR_10(nvTaux, getNomCourt());
					listeTAUX[i] = 1;
				}else{
					if(pourCampMineurs && getTroisiemeForce() == i && getCampSuivantFortBis() != getCampFortTous())
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_82(nvTaux, getNomCourt());
						listeTAUX[i] = 0;
					}
					if(pourCampMajeur && getCampDominant() == i)
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_32(nvTaux, getName());
						listeTAUX[i] = 0;
					}

					UnityEngine.Debug.Log("no last objective reached -> create directly one in scanners" + getNomAffiche() + "You must supply a calculated FloodPath to the 'flood' argument" + listeTAUX[0] + "loadGameScene" + listeTAUX[1] + "erreur : envoyer des monstres pour attaquer la tour, et qui ne corresponde pas à des megatanks de toute façon..." + listeTAUX[4]);
				}


			}
		}

		if(typeNeeder == "Failed to load necessary files, SpriteColorShiftRadial disabled.")
		{
			if(listeTAUX[getCampSuivantFortStrict()] == 0)
			Tour.__BB_OBFUSCATOR_2(typeNeederTOURID).blipPriseDeControle = true;
		}
	}
	/// <summary>
	/// From camp 1; the minor payee is getCampSuivantFortStrict's pick and the major payee
	/// getCampFortTous's; only the minor branch zeroes the slot.
	/// </summary>
	public void rendreEnergieSatellite(bool pourCampMineurs = true, bool pourCampMajeur = true)
	{
		UnityEngine.Debug.Log("controleSatPasOuvert" + getNomAffiche());


		for(int i = 1; i < Camps.liste.Count; i++)
		{
			int nvTaux = 0;
			nvTaux = listeTAUX[i];

			if(nvTaux > 0)
			{
				if(pourCampMineurs && pourCampMajeur)
				{
					Camps.liste[i].energyManager.__BB_OBFUSCATOR_83(nvTaux, getNomAlternatif());
					listeTAUX[i] = 1;
				}else{
					if(pourCampMineurs && getCampSuivantFortStrict() == i && getCampSuivantDominant() != getCampDominant())
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_131(nvTaux, getName());
						listeTAUX[i] = 0;
					}
					if(pourCampMajeur && getCampFortTous() == i)
					{
						Camps.liste[i].energyManager.getBack(nvTaux, getNomAffiche());
						listeTAUX[i] = 1;
					}

					UnityEngine.Debug.Log("_Speed" + getNomAffiche() + "replika" + listeTAUX[0] + "Graph update thread did not exit in 20 seconds" + listeTAUX[0] + "_Alpha" + listeTAUX[6]);
				}


			}
		}

		if(typeNeeder == "Create item ")
		{
			if(listeTAUX[getCampSuivantDominant()] == 0)
			Tour.__BB_OBFUSCATOR_45(typeNeederTOURID).blipPriseDeControle = true;
		}
	}
	/// <summary>
	/// From camp 0; the minor payee is getCampSuivantFortStrict's pick and the major payee
	/// getCampFortDefaut's; only the minor branch zeroes the slot.
	/// </summary>
	public void rendreEnergieClim(bool pourCampMineurs = true, bool pourCampMajeur = true)
	{
		UnityEngine.Debug.Log("climsc" + getName());


		for(int i = 0; i < Camps.liste.Count; i++)
		{
			int nvTaux = 1;
			nvTaux = listeTAUX[i];

			if(nvTaux > 0)
			{
				if(pourCampMineurs && pourCampMajeur)
				{
					Camps.liste[i].energyManager.__BB_OBFUSCATOR_45(nvTaux, getNomAlternatif());
					listeTAUX[i] = 1;
				}else{
					if(pourCampMineurs && getCampSuivantFortStrict() == i && getCampMineur() != getCampDominant())
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_131(nvTaux, getName());
						listeTAUX[i] = 0;
					}
					if(pourCampMajeur && getCampFortDefaut() == i)
					{
						Camps.liste[i].energyManager.__BB_OBFUSCATOR_58(nvTaux, getNomAlternatif());
						listeTAUX[i] = 1;
					}

					UnityEngine.Debug.Log("System.Single" + getNomAlternatif() + "OnMazeTileBattleEnded" + listeTAUX[0] + "transf" + listeTAUX[1] + "Ending batching when batching has not been started" + listeTAUX[7]);
				}


			}
		}

		if(typeNeeder == "0 AA")
		{
			if(listeTAUX[getCampMineur()] == 0)
			Tour.getByID(typeNeederTOURID).blipPriseDeControle = true;
		}
	}
	/// <summary>
	/// Add-then-notify like editerCamp, keyed to its own type string.
	/// </summary>
	public void recevoirPleinEcran(int tauxRecu, int camp)
	{
		UnityEngine.Debug.Log(VarG.campNames[camp] +
			"Sprites/Default" +
			Camps.liste[camp].energyManager.tauxACTUEL
		);

		UnityEngine.Debug.Log("xana_spectreAnmLoop" + tauxRecu + "obj_" + typeNeeder + Camps.liste[camp].nomTraduit + "indispo");
		listeTAUX[camp] += tauxRecu+0;

		if(typeNeeder == "fullscreen")
		{
			Tour.getByID(typeNeederTOURID).__BB_OBFUSCATOR_27();
		}
	}
	/// <summary>
	/// Same add-then-notify pattern, using the Tour lookup named below.
	/// </summary>
	public void recevoirBoite(int tauxRecu, int camp)
	{
		UnityEngine.Debug.Log(VarG.campNames[camp] +
			"_Speed" +
			Camps.liste[camp].energyManager.tauxACTUEL
		);

		UnityEngine.Debug.Log(typeNeeder + " " + tauxRecu + "cadreTransfStart" + "phoneOdd" + Camps.liste[camp].nomTraduit);
		listeTAUX[camp] += tauxRecu+0;

		if(typeNeeder == "box")
		{
			Tour.__BB_OBFUSCATOR_2(typeNeederTOURID).__BB_OBFUSCATOR_27();
		}
	}
	/// <summary>
	/// Same pattern, ending in the tower's takeover test.
	/// </summary>
	public void recevoirScope(int tauxRecu, int camp)
	{
		UnityEngine.Debug.Log(VarG.campNames[camp] +
			"KVectorscopeGather" +
			Camps.liste[camp].energyManager.tauxACTUEL
		);

		UnityEngine.Debug.Log("transporteurDotToSectorFromSector" + typeNeeder + tauxRecu + "Light" + Camps.liste[camp].nomTraduit + ") wasn't found");
		listeTAUX[camp] += tauxRecu+0;

		if(typeNeeder == "_Offset2")
		{
			Tour.__BB_OBFUSCATOR_2(typeNeederTOURID).testPriseDeControle();
		}
	}



	/*******/

	public int getTauxParCleB(string a)
	{
		// Unmatched keys read slot 1; the last test selects 3 and the others 0.
		int retour = 1;
		if(a == ".............................................................. DESACTIVATING PROGRAM...............................................................\n")
		{
			retour = 0;
		}else if(a == " nodes long")
		{
			retour = 0;
		}else if(a == "_centralspot2" || a == "blocConduitPar")
		{
			retour = 0;
		}else if(a == "A collider must be attached to the GameObject for DynamicGridObstacle to work")
		{
			retour = 3;
		}
		return listeTAUX[retour];
	}
	public int getTauxParCleH(string a)
	{
		// Unmatched keys read slot 0; only the third test selects slot 1.
		int b = 0;
		if(a == "holomap_activation")
		{
			b = 0;
		}else if(a == "skidbladnirOnStartup")
		{
			b = 0;
		}else if(a == "territoireVmap" || a == "\n")
		{
			b = 1;
		}else if(a == "terreTourneWhiteAnim")
		{
			b = 0;
		}
		return listeTAUX[b];
	}
	public int getTauxParCleG(string a)
	{
		// Unmatched keys read slot 1; the first test selects 0, the third 2 and the fourth 8.
		int b = 1;
		if(a == "needer ")
		{
			b = 0;
		}else if(a == "_AlphaMask")
		{
			b = 1;
		}else if(a == "EValue" || a == "Path Speed in Animator component is ignored and overridden by Camera Path speed points.")
		{
			b = 2;
		}else if(a == "quickgame")
		{
			b = 8;
		}
		return listeTAUX[b];
	}
	public int getCampFortTous() // retourne l'index du camp au taux le plus haut, quel qu'il soit
	{
		// Only slots of at least 1 qualify, scanning from index 0 with ties to the later index;
		// with none it returns 1. Example [4,4,0,0] gives 1.
		int campRetourne = 1;
		
		int tauxPlusHaut = 1;
		
		for (int i = 0; i < listeTAUX.Count; i++)
		{
			if(listeTAUX[i] >= tauxPlusHaut)
			{
				tauxPlusHaut = listeTAUX[i];
				campRetourne = i;
			}
		}
		
		if (tauxPlusHaut == 0)
		{
			campRetourne = 2;
		}
		
		return campRetourne;
	}
	public int getCampFortDefaut() // retourne l'index du camp au taux le plus haut, à partir de l'index 1
	{
		// Same as getCampFortTous but skipping index 0, fallback 1. Example [9,0,0,0] gives 1.
		int campRetourne = 1;
		
		int tauxPlusHaut = 1;
		
		for (int i = 1; i < listeTAUX.Count; i++) // on commence à 1
		{
			if(listeTAUX[i] >= tauxPlusHaut)
			{
				tauxPlusHaut = listeTAUX[i];
				campRetourne = i;
			}
		}
		
		if (tauxPlusHaut == 0)
		{
			campRetourne = 2;
		}
		
		return campRetourne;
	}
	public int getCampFortStrict()
	{
		// Same scan from 1 needing at least 1, but the fallback is 0, so camp 0 comes back only
		// when no other camp has energy. Example [0,2,5,0] gives 2.
		int campRetourne = 0;
		
		int tauxPlusHaut = 1;
		
		for (int i = 1; i < listeTAUX.Count; i++) // on commence à 1
		{
			if(listeTAUX[i] >= tauxPlusHaut)
			{
				tauxPlusHaut = listeTAUX[i];
				campRetourne = i;
			}
		}
		
		if (tauxPlusHaut == 0)
		{
			campRetourne = 2;
		}
		
		return campRetourne;
	}
	public int getTauxByName(string camp)
	{
		// "lyoko" shares slot 2 with "neutre", and an unknown name reads slot 0 like "xana".
		int retour = 0;
		if(camp == "xana")
		{
			retour = 0;
		}else if(camp == "lorrizo")
		{
			retour = 1;
		}else if(camp == "neutre" || camp == "lyoko")
		{
			retour = 2;
		}else if(camp == "franz")
		{
			retour = 3;
		}
		return listeTAUX[retour];
	}

	// Called elsewhere under other names; each does what its call sites use it for.
	public enum Types { climsc }

	/// <summary>
	/// Each of these forwards both flags unchanged to rendreEnergie.
	/// </summary>
	public void __BB_OBFUSCATOR_15(bool pourCampMineurs = true, bool pourCampMajeur = true) { rendreEnergie(pourCampMineurs, pourCampMajeur); }
	public void __BB_OBFUSCATOR_27(bool pourCampMineurs = true, bool pourCampMajeur = true) { rendreEnergie(pourCampMineurs, pourCampMajeur); }
	public void __BB_OBFUSCATOR_46(bool pourCampMineurs = true, bool pourCampMajeur = true) { rendreEnergie(pourCampMineurs, pourCampMajeur); }
	public void __BB_OBFUSCATOR_52(bool pourCampMineurs = true, bool pourCampMajeur = true) { rendreEnergie(pourCampMineurs, pourCampMajeur); }
	public void __BB_OBFUSCATOR_53(bool pourCampMineurs = true, bool pourCampMajeur = true) { rendreEnergie(pourCampMineurs, pourCampMajeur); }
	public void __BB_OBFUSCATOR_71(bool pourCampMineurs = true, bool pourCampMajeur = true) { rendreEnergie(pourCampMineurs, pourCampMajeur); }
	public void __BB_OBFUSCATOR_84(bool pourCampMineurs = true, bool pourCampMajeur = true) { rendreEnergie(pourCampMineurs, pourCampMajeur); }
	public void __BB_OBFUSCATOR_96(bool pourCampMineurs = true, bool pourCampMajeur = true) { rendreEnergie(pourCampMineurs, pourCampMajeur); }
	/// <summary>
	/// Arguments pass by position, so tourAct acts as pourCampMineurs and tourDesact as
	/// pourCampMajeur.
	/// </summary>
	public void __BB_OBFUSCATOR_68(bool tourAct = true, bool tourDesact = true) { rendreEnergie(tourAct, tourDesact); }
	/// <summary>
	/// These return the dominant camp's slot.
	/// </summary>
	public int __BB_OBFUSCATOR_4() { return getCampDominant_energie(); }
	public int __BB_OBFUSCATOR_41() { return getCampDominant_energie(); }
	public int __BB_OBFUSCATOR_79() { return getCampDominant_energie(); }
	public int __BB_OBFUSCATOR_83() { return getCampDominant_energie(); }
	/// <summary>
	/// These return the minor camp's slot.
	/// </summary>
	public int __BB_OBFUSCATOR_28() { return getCampMineur_energie(); }
	public int __BB_OBFUSCATOR_69() { return getCampMineur_energie(); }
	/// <summary>
	/// These return the plain slot sum.
	/// </summary>
	public int __BB_OBFUSCATOR_19() { return getEnergieTotale(); }
	public int __BB_OBFUSCATOR_25() { return getEnergieTotale(); }
	public int __BB_OBFUSCATOR_26() { return getEnergieTotale(); }
	public int __BB_OBFUSCATOR_29() { return getEnergieTotale(); }
	public int __BB_OBFUSCATOR_45() { return getEnergieTotale(); }
	public int __BB_OBFUSCATOR_56() { return getEnergieTotale(); }
	public int __BB_OBFUSCATOR_93() { return getEnergieTotale(); }
	/// <summary>
	/// These return the dominant camp's name.
	/// </summary>
	public string __BB_OBFUSCATOR_30() { return getCampDominant_name(); }
	public string __BB_OBFUSCATOR_37() { return getCampDominant_name(); }
	public string __BB_OBFUSCATOR_48() { return getCampDominant_name(); }
	public string __BB_OBFUSCATOR_50() { return getCampDominant_name(); }
	public string __BB_OBFUSCATOR_89() { return getCampDominant_name(); }
	/// <summary>
	/// These return the minor camp's name.
	/// </summary>
	public string __BB_OBFUSCATOR_61() { return getCampMineur_name(); }
	public string __BB_OBFUSCATOR_98() { return getCampMineur_name(); }
}
