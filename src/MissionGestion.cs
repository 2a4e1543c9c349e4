/*
 * Keeps mission progress as static state shared by every caller: step and condition counters,
 * their totals and a wait flag. deleteAll resets the counters to 0, the totals to 99 and gives a
 * new empty step list, and initMission, resetMission and resetMissionBis all go through it.
 * initEtape starts a step: it declares the win when the step counter equals its total, or else
 * enters initCondition. initCondition logs a new condition until conditionActuelle reaches
 * conditionsTotal, then calls initTransition. conditionSuivante and the suite helpers clear wait
 * and advance the counter before re-entering initCondition. The two setup methods branch on ID, so
 * definir should run before them.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using DG.Tweening;
using UnityEngine;
using Random = UnityEngine.Random;

public class MissionGestion
{
	/// <summary>
	/// Mission number stored by definir; initParametresAvances and additionalInit compare it
	/// against fixed thresholds.
	/// </summary>
	public static int ID;
	public static List<int> tableauEtapes;
	public static string nom;
	public static bool wait = false;
	public static bool resultat = false;
	public static clipMENUMISSIONS graph;
	public static int conditionActuelle = 0;
	public static int conditionsTotal = 99;
	public static int etapeActuelle = 0;
	/// <summary>
	/// initEtape wins only on an exact match; etapeSuivante adds one each call, so starting from 0
	/// it reaches 99 after 99 calls.
	/// </summary>
	public static int etapesTotal = 99;
	public static GameObject stageControl;
	/// <summary>
	/// Both setup methods set this to true.
	/// </summary>
	public static bool volMemoireAelita_toGameOver;

	public static void initMission()
	{
		deleteAll();
	}

	public static void deleteAll()
	{
		// A new list replaces the old one, so a reference held elsewhere keeps the old entries.
		tableauEtapes = new List<int>();
		wait = false;
		resultat = false;
		conditionActuelle = 0;
		conditionsTotal = 99;
		etapeActuelle = 0;
		etapesTotal = 99;
	}

	public static void initEtape()
	{
		Debug.Log(">mission>étape initialisée : " + etapeActuelle + "/" + etapesTotal);
		conditionActuelle = 0;
		// Example: with etapeActuelle 3 and etapesTotal 99 the step runs its conditions from 0;
		// with both at 99 GameScene.gameWin is called instead.
		if (etapeActuelle != etapesTotal)
		{
			calculTotalConditions();
			initCondition();
		}
		else
		{
			GameScene.gameWin(string.Empty);
		}
	}

	public static void initCondition()
	{
		// Example: with conditionsTotal 99, conditionActuelle values 0 to 98 log a new condition
		// and 99 moves on to the transition.
		if (conditionActuelle < conditionsTotal)
		{
			Debug.Log(">mission>addCondition");
		}
		else
		{
			initTransition();
		}
	}

	public static void conditionSuivante()
	{
		// Clearing wait before advancing lets ConditionISWaitClic set the flag again for the next
		// condition.
		wait = false;
		conditionActuelle++;
		initCondition();
	}

	public static void etapeSuivante()
	{
		// Only moves the counter; the new step starts only when initEtape is called.
		etapeActuelle++;
	}

	public static void initTransition()
	{
		Debug.Log(">mission>transition");
	}

	public static void goMission()
	{
		
	}

	//-------------------------------------------------------------
	//Fonctions d'apparition de Menu, de Condition, Timer, ect...
	public static void definir(int id)
	{
		ID = id;
	}

	public static void resetMission()
	{
		deleteAll();
	}

	private static void suiteWAITBis()
	{
		// Same sequence as suiteWAIT: clear wait, then advance to the next condition.
		razSuiteButton();
		conditionSuivante();
	}

	public static void conditionSuivanteBis()
	{
		wait = false;
		conditionActuelle++;
		initCondition();
	}

	public static void actionVideB()
	{
	}

	public static void actionVideA()
	{
	}

	public static void initParametresAvances()
	{
		ActionsF.journalVideoLorrizo.ouvrir();
		LyokoGuerrier.codeTerreObligatoire = true;
		ActionsF.reboot.dispo = false;
		ActionsF.connexionLyoko.autoConnexion = false;
		Camps.xana.manipVirtActives = true;
		Camps.xana.manipVehicleVirtActives = false;
		volMemoireAelita_toGameOver = true;
		// Example: ID 10 sets William's mission and diffVirtAvailable to true, while ID 20 leaves
		// both as they were.
		if (ID <= 13)
		{
			VarG.william.missionDisponible = true;
			GameScene.diffVirtAvailable = true;
		}

		// Below 43 every costume is set to 0; from 43 up a different LyokoGuerrier method is
		// called with 1.
		if (ID < 43)
		{
			LyokoGuerrier.allCostumesTo(0);
		}
		else
		{
			LyokoGuerrier.__BB_OBFUSCATOR_14(1);
		}
	}

	public static void additionalInit()
	{
		ActionsF.journalVideoLorrizo.ouvrir();
		// Compared with initParametresAvances: Earth code not required, auto connection on,
		// virtualisation manipulations off.
		LyokoGuerrier.codeTerreObligatoire = false;
		ActionsF.reboot.dispo = false;
		ActionsF.connexionLyoko.autoConnexion = true;
		Camps.xana.manipVirtActives = false;
		Camps.xana.manipVehicleVirtActives = false;
		volMemoireAelita_toGameOver = true;
		// Example: ID 10 sets both flags to false while ID 11 leaves them; costumes switch from 0
		// to 1 at ID 12.
		if (ID <= 10)
		{
			VarG.william.missionDisponible = false;
			GameScene.diffVirtAvailable = false;
		}

		if (ID < 12)
		{
			LyokoGuerrier.allCostumesTo(0);
		}
		else
		{
			LyokoGuerrier.allCostumesTo(1);
		}
	}

	public static void chargeMenuBis(string msg)
	{
	}

	public static void chargeMenu(string msg)
	{
	}

	public static void ConditionISWaitClic()
	{
		// The check makes repeated calls harmless; wait stays true until a suite helper or a
		// condition advance clears it.
		if (!wait)
		{
			wait = true;
		}
	}

	public static void ConditionISWaitClic_BarreDroit()
	{
	}

	private static void suiteWAIT()
	{
		razSuiteButton();
		conditionSuivante();
	}

	//Ajouter une condition à la liste des conditions
	public static void ajouterConditionJournal(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
	{
		// Only the three text arguments reach the journal; temps and suite are not passed on.
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_50(nomCondition, conditionTexte, conditionInfo);
	}

	public static void addCondition(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
	{
		ActionsF.journalVideoLorrizo.affCondition(nomCondition, conditionTexte, conditionInfo);
	}

	private static void lancerAttente()
	{
		wait = true;
	}

	private static void timerFinish()
	{
	}

	public static void tempsEcouler(string msg)
	{
	}

	private static void conditionVerif()
	{
	}

	//Remettre à 0 le bouton Suite
	private static void razSuiteButton()
	{
		wait = false;
	}

	public static void deleteMenu()
	{
	}

	public static void initEtapeBis()
	{
		// The counters are concatenated with no separator, so step 3 of 99 logs as 399.
		Debug.Log("\n" + etapeActuelle + etapesTotal);
		conditionActuelle = 0;
		if (etapeActuelle != etapesTotal)
		{
			calculTotalConditions();
			initCondition();
		}
		else
		{
			GameScene.gameWin(string.Empty);
		}
	}

	private static void illuminerBis(GameObject mc)
	{
	}

	private static void calculTotalConditions()
	{
	}

	private static void illuminer(GameObject mc)
	{
	}

	public static void resetMissionBis()
	{
		deleteAll();
	}

	private static void razEtConditionSuivante()
	{
		// Uses conditionSuivanteBis, which still re-enters initCondition rather than
		// initConditionBis.
		razWait();
		conditionSuivanteBis();
	}

	public static void actionVideC()
	{
	}

	public static void initConditionBis()
	{
		// Same threshold test as initCondition, but the last branch leads to initTransitionBis.
		if (conditionActuelle < conditionsTotal)
		{
			Debug.Log("_OffsetX");
		}
		else
		{
			initTransitionBis();
		}
	}

	public static void initTransitionBis()
	{
		Debug.Log(" ");
	}

	public static void conditionRepeter()
	{
		wait = false;
		// Adding 0 keeps the index, so initConditionBis runs the current condition again instead
		// of moving on.
		conditionActuelle += 0;
		initConditionBis();
	}

	private static void razWait()
	{
		wait = false;
	}
}
