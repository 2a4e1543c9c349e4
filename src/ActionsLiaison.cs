/*
 * Runs a window with two randomly generated clues, each tied to a 3D object in the world.
 * `initialisation` must run first, since it fetches `graph` and rolls the clue values. On each
 * timer tick, while the window is open, the objects for still-locked clues are shown. The second
 * clue unlocks when the guided character is virtualized, the UHD visual is active and they stand
 * in the chosen tower. Once both flags are set, `UpdateLock` reveals the press circle, and
 * `OpenRoom` closes the window and calls `FlashbackManager.CallCat`.
 */
using UnityEngine;

public class ActionsLiaison : ActionsF
{
	public Vector2 posEnigma = new Vector2(0, 0);

	public FLiaisonPrefab graph;

	public bool enigma_unlocked = false;
	public bool enigma_2_unlocked = false;

	/// <summary>
	/// Integer `Random.Range` excludes its upper bound, so both territory IDs fall in 0..3 and
	/// `towerNum` in 0..9.
	/// </summary>
	public int territoireID;
	public int territoireID_2;
	public int towerNum;


	public ActionsLiaison(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX= 0, int sizeY = 0)
    : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
		GameScene.room3D.SetActive(false);
		GameScene.room3D2.SetActive(false);
		graph.circlePress.SetActive(false);
		
		graph.BGgreen.SetActive(false);
		graph.BGgreen2.SetActive(false);
		
		// x lands in -900..899 and y in -800..799. `Display` later uses them as the local x and z
		// of the first object under the territory graph.
		posEnigma = new Vector2(Random.Range(-900, 900), Random.Range(-800, 800));
		territoireID = Random.Range(0, 4);
		territoireID_2 = Random.Range(0, 4);
		towerNum = Random.Range(0, 10);
	}

	public override void updateTimers()
	{
		// Nothing moves while paused or before the scene has finished initialising.
		if (VarG.modePause || VarG.modePauseRebootRVLP || !GameScene.initEnd)
			return;
		if (IsOpen(false))
		{
			if (!enigma_unlocked)
			{
				Display(true, GameScene.room3D);
			}
			if (!enigma_2_unlocked)
			{
				Display(true, GameScene.room3D2);
			}
		}else
		{
			GameScene.room3D.SetActive(false);
			GameScene.room3D2.SetActive(false);
		}
		// The tower is looked up from `territoireID_2` and `towerNum`, so it matches the tower
		// named by the second clue's text.
		if (!enigma_2_unlocked && GameScene.room3D2.activeSelf && VarG.aelita.isVirt() && ActionsF.visuelUHD.actif && VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == Territoire.getByID(territoireID_2).listeTours[towerNum].ID_universel)
		{
			GameScene.room3D2.GetComponent<Animator>().Play("Immu3D_2_disappearTowerUHD");
			UnlockEnigma_2();
		}
	}

	private void Display(bool onOff, GameObject room)
	{
		// The early return means reparenting and the shader update happen only when an object goes
		// from hidden to shown, not on every tick.
		if (room.activeSelf == onOff)
			return;
		room.SetActive(onOff);
		if (onOff)
		{	
			// Both objects are repositioned whenever either one is shown.
			GameScene.room3D.transform.SetParent(Territoire.getByID(territoireID).graph.transform);
			GameScene.room3D.transform.localPosition = new Vector3(posEnigma.x, -100, posEnigma.y);
			GameScene.room3D2.transform.SetParent(Territoire.getByID(territoireID_2).listeTours[towerNum].transform);
			GameScene.room3D2.transform.localPosition = new Vector3(-0.43f, -0.0770000703f, 2.11f);
			// The shader's y is the parent's local y plus the fixed -100 offset; for example, a
			// parent at y 20 gives -80.
			GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("_centralspot", new Vector4(1, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 1, 1));
			GameScene.room3D.GetComponent<EasterEgg3D>().towerMesh.material.SetVector("_centralspot2", new Vector4(1, GameScene.room3D.transform.parent.transform.localPosition.y + GameScene.room3D.transform.localPosition.y, 1, 1));
		}
	}

	public override void raz()
	{
		// Only the flags are reset here; the lock sprites refresh the next time `onOpenStarted`
		// calls `UpdateLock`.
		enigma_unlocked = false;
		enigma_2_unlocked = false;
	}

	public void UnlockEnigma()
	{
		enigma_unlocked = true;
		
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
		
		UpdateLock();
	}

	public void UnlockEnigma_2()
	{
		enigma_2_unlocked = true;
		
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
		
		UpdateLock();
	}

	public void UpdateLock()
	{
		if (enigma_unlocked)
		{
			graph.enigmaLock.sprite = graph.enigmaLockGreen;
			graph.BGgreen.SetActive(true);
		}else
		{
			graph.enigmaLock.sprite = graph.enigmaLockYellow;
			graph.BGgreen.SetActive(false);
		}
		
		if (enigma_2_unlocked)
		{
			graph.enigmaLock2.sprite = graph.enigmaLockGreen;
			graph.BGgreen2.SetActive(true);
		}else
		{
			graph.enigmaLock2.sprite = graph.enigmaLockYellow;
			graph.BGgreen2.SetActive(false);
		}
		
		// This only ever turns the circle on; only `initialisation` hides it again.
		if (enigma_unlocked && enigma_2_unlocked)
		{
			graph.circlePress.SetActive(true);
		}
	}

	public override void onOpenStarted()
	{
		if (!enigma_unlocked)
		{
			// For example, posEnigma (120, -45) in territory 2 shows "120:-45 . 2".
			graph.enigma.text = posEnigma.x + ":" + posEnigma.y + " . " + territoireID;
		}
		
		if (!enigma_2_unlocked)
		{
			// The tower index is shown 1-based, so towerNum 0 reads "1".
			graph.enigma2.text = "" + (towerNum + 1) + " . " + territoireID_2;
		}
		
		if (!enigma_unlocked)
		{
			graph.enigmaTitle.text = "#1: " + MSG.getSentence("clue_0");
		}
		
		if (!enigma_2_unlocked)
		{
			graph.enigmaTitle2.text = "#2: " + MSG.getSentence("clue_1");
		}
		
		UpdateLock();
	}

	public override void onOpenFinished()
	{
	}

	public override void onCloseFinished()
	{
		GameScene.room3D.SetActive(false);
		GameScene.room3D2.SetActive(false);
	}

	public void __BB_OBFUSCATOR_41() { ;}

	public void __BB_OBFUSCATOR_45() { ;}

	public void __BB_OBFUSCATOR_52() { ;}

	public void __BB_OBFUSCATOR_55() { ;}

	public void __BB_OBFUSCATOR_74() { ;}

	public void __BB_OBFUSCATOR_81() { ;}

	public void __BB_OBFUSCATOR_95() { ;}

	public void OpenRoom()
	{
		// Does nothing until both clues are solved.
		if (!enigma_unlocked || !enigma_2_unlocked)
			return;

		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
		fermer();
		FlashbackManager.CallCat();
	}
}
