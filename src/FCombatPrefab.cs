/*
 * Window content for one combat: initialisation instantiates a combat scene, a battle zone and a
 * camera pivot, names them by ID and leaves them inactive, and the button handlers then work on
 * the resulting CombatScene.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCombatPrefab  : FContentPrefab
{
	public RawImage rawImage;
	public RawImage rawImageCartes;

	public CombatScene combatScene;
	public BattleZone battleZone;

	public Button buttonFinish;
	public Button buttonPause;


	/// <summary>
	/// Calls devirtualiser(false) on the linked guide of each battle guide whose doExists() is
	/// true, so initialisation must already have set combatScene.
	/// </summary>
	public void finishBattle()
	{
		foreach (BattleGuide battleGuide in combatScene.XanaBattleGuides)
		{
			if (battleGuide.doExists())
			{
				battleGuide.linkedGuide.devirtualiser(false);
			}
		}
	}

	public void pauseAllTimers()
	{
		// Toggles the flag, so the same button both pauses and resumes.
		combatScene.timersPaused = !combatScene.timersPaused;
	}

	public void initialisation(ActionsCombat AC, int nID)
	{
		GameObject gameObject_original = (GameObject)GameObject.Instantiate(Resources.Load("Autres/CombatScenePrefab"));
		GameObject gameObject_zone = (GameObject)GameObject.Instantiate(Resources.Load("Autres/BattleZonePrefab"));
		GameObject gameObject_pivot = (GameObject)GameObject.Instantiate(Resources.Load("Autres/PIVOT_CamCombatPrefab"));

		gameObject_original.transform.SetParent(GameScene.combatScenesContainer.transform);
		gameObject_zone.transform.SetParent(GameScene.stage3D.transform);
		gameObject_pivot.transform.SetParent(GameScene.stage3D.transform);

		// With nID 2 the objects are named combatScene2, battleZone2 and battlePivotCam2.
		gameObject_original.name = "combatScene" + nID;
		gameObject_zone.name = "battleZone" + nID;
		gameObject_pivot.name = "battlePivotCam" + nID;

		combatScene = gameObject_original.GetComponent<CombatScene>();
		battleZone = gameObject_zone.GetComponent<BattleZone>();

		battleZone.AC = AC;

		// All three objects start inactive, and nothing here activates them.
		gameObject_original.SetActive(false);
		gameObject_zone.SetActive(false);
		gameObject_pivot.SetActive(false);

		combatScene.init(AC, gameObject_pivot.GetComponent<PivotCam>());
	}

	/// <summary>
	/// Each wrapper only forwards, so every call instantiates a fresh set of objects.
	/// </summary>
	public void linkWindow(ActionsCombat AC, int nID) { initialisation(AC, nID); }
	public void bindWindow(ActionsCombat AC, int nID) { initialisation(AC, nID); }
	public void attachWindow(ActionsCombat AC, int nID) { initialisation(AC, nID); }
	
}
