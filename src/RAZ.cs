/*
 * Resets game state through static entry points. by_restart is the full reset: it marks
 * restarting, closes every window, optionally clears the inventory, then runs transferts, virt,
 * frontiere, scanners_devirt and procedures in that order before resetting many subsystems, with
 * several steps gated on razNoFlashback. by_flashback runs by_restart while keeping the inventory
 * and skipping those gated steps, so MV_lyoko is recreated instead, and then sets
 * GameScene.initEnd back to true. by_rvlp is a narrower reset that keeps warriors out of virt,
 * handles them itself and prunes virtliste per warrior.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class RAZ : MonoBehaviour
{
	/// <summary>
	/// When true, transferts posts neither of its two blue messages.
	/// </summary>
	public static bool withoutMessages;

	/// <summary>
	/// Set true at the start of by_restart and false as its last step.
	/// </summary>
	public static bool restarting = false;

	public static void by_flashback()
	{
		// razNoFlashback false skips the gated steps (warrior utilities, scanner full reset,
		// tower, territory and world reset, window reset, scan lists, loaded-actions and phone,
		// factory and objective resets); razKeepInventory true keeps ButtonItem and
		// InventoryManager.
		by_restart(false, true);
		// by_restart cleared initEnd at its start, so it is restored only after the whole reset
		// has run.
		GameScene.initEnd = true;
	}

	/// <summary>
	/// Dematerialises all three overvehicles first, then closes each one.
	/// </summary>
	public static void overvehicules()
	{
		ActionsF.overwing.dematerialiser(true);
		ActionsF.overbike.dematerialiser(true);
		ActionsF.overboard.dematerialiser(true);
		ActionsF.overwing.fermer();
		ActionsF.overbike.fermer();
		ActionsF.overboard.fermer();
	}

	/// <summary>
	/// Walks listeFMD and devirtualises each non-recyclable guide by its kind: franz is never
	/// touched; aelita is spared while franz is virtualised and she is nested in his guide, unless
	/// excludeLyokoWarriors; warriors go through setInDevirt only when excludeLyokoWarriors is
	/// false; vehicles are always devirtualised; monsters are, except that under RVLP a meduse
	/// using its power or a gardien controlling a guide is spared. Guides of any other type are
	/// left alone.
	/// </summary>
	public static void virt(bool excludeLyokoWarriors = false, bool fromRVLP = false)
	{
		VarG.devirtliste.Clear();
		for (int i = 0; i < LyokoGuide.listeFMD.Count; i = checked(i + 1))
		{
			if (LyokoGuide.listeFMD[i].recyclable)
			{
				continue;
			}
			if (LyokoGuide.listeFMD[i].nom == "franz")
			{
				UnityEngine.Debug.Log("hopper non détruit parce qu'il est trop fort");
			}
			else if (LyokoGuide.listeFMD[i].nom == "aelita" && VarG.franz.isVirt() && LyokoGuide.listeFMD[i].nestedIN == VarG.franz.GetGuide() && !excludeLyokoWarriors)
			{
				UnityEngine.Debug.Log("aelita non détruite dans RVLP parce que dans bulle Hopper");
			}
			else if (LyokoGuide.listeFMD[i].lgType == LgTypes.LyokoGuerrier)
			{
				if (!excludeLyokoWarriors)
				{
					UnityEngine.Debug.Log("setInDevirt " + LyokoGuide.listeFMD[i].nom);
					// The warrior is found again by the guide's name, so the guide's nom must
					// match a registered LyokoGuerrier.
					LyokoGuerrier.getByName(LyokoGuide.listeFMD[i].nom).setInDevirt(false, false, fromRVLP, false);
				}
			}
			else if (LyokoGuide.listeFMD[i].isVehicule())
			{
				LyokoGuide.listeFMD[i].devirtualiser(false);
			}
			else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Monstre)
			{
				if (fromRVLP && LyokoGuide.listeFMD[i].nom == "meduse" && VarG.meduseFonction.isUsingItsPower())
				{
					UnityEngine.Debug.Log("meduse non détruite par le rvlp car elle utilise son pouvoir");
				}
				else if (fromRVLP && LyokoGuide.listeFMD[i].nom == "gardien" && VarG.gardienFonction.LGunderControl != null)
				{
					UnityEngine.Debug.Log("gardien non détruit par le rvlp car il utilise son pouvoir");
				}
				else
				{
					LyokoGuide.listeFMD[i].devirtualiser(false);
				}
			}
		}
		// Under RVLP virtliste is kept; by_rvlp then removes only the warriors whose guide is
		// gone, recyclable or being destroyed.
		if (!fromRVLP)
		{
			VarG.virtliste.Clear();
		}
	}

	/// <summary>
	/// A scanner in VIRTPROGRESS or VIRT is reset, powered down and loses its bar only if its
	/// warrior is not in devirt; scanners whose warrior is in devirt are left for scanners_devirt.
	/// </summary>
	public static void transferts()
	{
		foreach (Scanner liste in Scanner.liste)
		{
			if (liste.etat == SCANSTATUS.VIRTPROGRESS || liste.etat == SCANSTATUS.VIRT)
			{
				if (!LyokoGuerrier.getByName(liste.id_int).isInDevirt())
				{
					liste.raz();
					ActionsF.scanners.animerscannerpower(liste.id, false);
					ActionsF.scanners.killBarreVirt(liste.id);
				}
			}
		}
		VarG.scannliste.Clear();
		VarG.transfertliste.Clear();
		// The transition window's name cells are refreshed only while it is open.
		if (ActionsF.transition.etat != eFenetre.ferme)
		{
			ActionsF.transition.updateCasesNoms();
		}
		if (!withoutMessages)
		{
			MSG.affMultiple(MSG.getWord("razScanSave"), MSGcolor.blue);
		}
		if (!withoutMessages)
		{
			MSG.affMultiple(MSG.getWord("razScanProgress"), MSGcolor.blue);
		}
	}

	public static void by_restart(bool razNoFlashback = true, bool razKeepInventory = false)
	{
		Debug.Log("-----------------------RAZ CALL-----------------------");
		restarting = true;
		GameScene.initEnd = false;
		ActionsF.razTimerReOpen();
		// Windows are removed before any subsystem is reset.
		closeAllDirectly();
		if (!razKeepInventory)
		{
			ButtonItem.RAZ();
			InventoryManager.RAZ();
		}
		ActionsF.superscan.autoSuperscanner(false, true);
		VarG.fusionDnaTriggered = false;
		VarG.meduseFonction.RAZ(false);
		VarG.gardienFonction.RAZ(false);
		VarG.kolosseFonction.RAZ(false);
		VarG.kalamarFonction.RAZ(false);
		foreach (CreatureUnique item in CreatureUnique.liste)
		{
			item.razCompteur();
		}
		VarG.modePause = true;
		LyokoGuide.verifContinuelleON = false;
		// transferts runs before virt, so it sees warriors not yet in devirt; virt then puts them
		// in devirt, and scanners_devirt afterwards moves their VIRT scanners back to
		// VIRTPROGRESS.
		transferts();
		virt(false, false);
		frontiere();
		scanners_devirt();
		procedures();
		Tour.desactiverAll();
		MissionGestion.deleteAll();
		VarG.ModeMission = false;
		ActionsComCarte.deleteAll();
		Meteore.razALL();
		ActionsF.liaison.raz();
		ActionsF.satControl.raz();
		ActionsF.transporteur.raz();
		ActionsF.scanners.raz();
		ActionsF.journalDecrypt.raz();
		ActionsF.reseauElectrique.raz();
		ActionsF.clonageLG.raz();
		ActionsF.carthageTunnel.raz();
		ActionsF.horloge.raz();
		ActionsF.camerasUsine.debrouillageALL();
		UnityEngine.Debug.Log("<color=orange>RAZ_STEP_0</color>");
		if (razNoFlashback)
		{
			LyokoGuerrierUtilities.raz();
		}
		UnityEngine.Debug.Log("<color=orange>RAZ_STEP_1</color>");
		GaugeVirtualObject.razALL();
		UnityEngine.Debug.Log("<color=orange>RAZ_STEP_2</color>");
		BarreTransfert.raz(true);
		LyokoElement.razALL();
		if (razNoFlashback)
		{
			Scanner.vraieRAZ_all();
		}
		ActionsComCarte.razLock();
		UnityEngine.Debug.Log("<color=orange>RAZ_STEP_3</color>");
		EnergieFournisseur.razALL();
		Supercalculateurs.razALL();
		ActionsF.energieTransfert.raz();
		UnityEngine.Debug.Log("<color=orange>RAZ_STEP_4</color>");
		if (razNoFlashback)
		{
			Tour.razAllTours(false);
			Territoire.razAll();
			MondeVirtuel.razALL(false);
			MazeGenerator.Instance.ResetColliders();
		}
		else
		{
			// Flashback path: instead of resetting every world, territory and tower, only MV_lyoko
			// is recreated.
			VarG.MV_lyoko.recreer(true);
		}
		Camps.xana.raz(false);
		AttaqueTour.razListe();
		ActionsResolve.razAll();
		ActionsPictureViewer.razAll();
		ActionsAnomalie.razAll();
		ActionsVirtualHeart.razAll();
		ActionsF.carthageCoreStatus.raz();
		if (razNoFlashback)
		{
			Fenetre.razAll();
		}
		UnityEngine.Debug.Log("<color=orange>RAZ_dernièreEtapeXX</color>");
		ActionsF.climSc.razClim();
		UnityEngine.Debug.Log("<color=green>RAZ_dernièreEtape</color>");
		ActionsF.connexionLyoko.raz();
		EnergieNeeder.razALL();
		ActionsF.terminal.raz();
		GameScene.gVirtData.raz();
		ActionsOvervehicule.razAll();
		LyokoGuide.razAll();
		if (razNoFlashback)
		{
			FCarteScannPrefab.razListe();
			ActionsCarteScann.razListe();
			ScannerObject.razListe();
		}
		DiffVirtManager.raz();
		ActionsF.xanaTerrestre.raz();
		if (razNoFlashback)
		{
			ActionsF.allActionsLoaded = false;
			VarG.isFl = false;
			ActionsF.rvlp.raz();
			PhoneGuide.razAll();
		}
		if (razNoFlashback)
		{
			FactoryGuide.razAll();
			RealObjectif.razAll();
		}
		CombatScene.razAll();
		Debug.Log("suiteRAZ");
		ActionsF.television.razAll();
		ActionsF.journalFranz.razAll();
		ActionsF.journalDecrypt.raz();
		ActionsCombat.razAll();
		Fx_Vmap.razAll();
		CarthageAppearPointElement.razAll();
		RealWorldStage.instance.Raz();
		Debug.Log("suiteRAZ344");
		OptimizationManager.raz();
		// Cleared last, after every subsystem reset has run.
		restarting = false;
	}

	public static void frontiere()
	{
		VarG.frontiereliste.Clear();
		VarG.perdusliste.Clear();
	}

	/// <summary>
	/// Puts each VIRT scanner whose warrior is in devirt back to VIRTPROGRESS and removes its bar,
	/// then clears devirtliste and refreshes the open transition window.
	/// </summary>
	public static void scanners_devirt()
	{
		foreach (Scanner liste in Scanner.liste)
		{
			if (liste.etat == SCANSTATUS.VIRT && LyokoGuerrier.getByName(liste.id_int).isInDevirt())
			{
				liste.etat = SCANSTATUS.VIRTPROGRESS;
				ActionsF.scanners.killBarreVirt(liste.id);
			}
		}
		VarG.devirtliste.Clear();
		if (ActionsF.transition.etat != eFenetre.ferme)
		{
			ActionsF.transition.updateCasesNoms();
		}
	}

	public static void procedures()
	{
		// Each procedure is ended with terminer(true).
		foreach (Procedure liste in Procedure.liste)
		{
			liste.terminer(true);
		}
	}

	public static void closeAllDirectly()
	{
		// The count is read once before the loop; j runs from 0 to that count, calling
		// suppression(true) on each window's Fenetre component.
		for (int i = Fenetre.liste.Count, j = 0; j < i; j = checked(j + 1))
		{
			Fenetre.liste[j].GetComponent<Fenetre>().suppression(true);
		}
	}

	public static void by_rvlp()
	{
		Debug.Log("RAZbyRVLP");
		foreach (LyokoGuerrier item in LyokoGuerrier.liste)
		{
			item.fastDnaErrorToLost();
		}
		// Warriors are excluded here so that the loop below can set every one of them in devirt
		// with fromRVLP true.
		virt(true, true);
		foreach (LyokoGuerrier item2 in LyokoGuerrier.liste)
		{
			item2.setInDevirt(false, false, true, false);
		}
		foreach (LyokoGuerrier item3 in LyokoGuerrier.liste)
		{
			item3.fastFrontToLost();
		}
		// A warrior stays in virtliste only while its guide exists, is not recyclable and is not
		// being destroyed.
		foreach (LyokoGuerrier item4 in LyokoGuerrier.liste)
		{
			if (item4.GetGuide() == null || item4.GetGuide().recyclable || item4.GetGuide().enDestruction)
			{
				VarG.virtliste.Remove(item4.nom);
			}
		}
		// Runs after the warriors are in devirt, so transferts skips their scanners and
		// scanners_devirt then moves the VIRT ones to VIRTPROGRESS.
		transferts();
		BarreTransfert.raz(true);
		scanners_devirt();
		ActionsVirtualHeart.razAll();
		ActionsF.carthageCoreStatus.raz();
		ActionsF.carthageTunnel.raz();
		ActionsF.horloge.raz();
		ActionsF.reboot.razFrom_Rvlp();
		Meteore.razALL();
		ActionsF.satControl.raz();
		ActionsF.transporteur.raz();
		// Towers, Xana and the worlds receive true here, whereas by_restart passes false.
		Tour.razAllTours(true);
		Camps.xana.raz(true);
		AttaqueTour.razListe();
		ActionsF.reseauElectrique.raz();
		ActionsF.clonageLG.raz();
		ActionsF.carthageTunnel.raz();
		Supercalculateurs.razALL();
		ActionsF.terminal.raz();
		GameScene.gVirtData.raz();
		DiffVirtManager.raz();
		ActionsF.xanaTerrestre.raz();
		ActionsF.television.razAll();
		LyokoElement.razALL();
		MondeVirtuel.razALL(true);
		MazeGenerator.Instance.ResetColliders();
		RealWorldStage.instance.Raz();
	}

	public RAZ()
	{
	}
}
