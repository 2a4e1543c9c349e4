/*
 * Keeps a pool of combat windows, each tied to an FCombatPrefab and to a slot number `numero` that
 * indexes GameScene's battle render-texture arrays. Each window registers itself in the static
 * `liste` when it is initialised. The static collision methods then do one of two things: add a
 * guide to a battle that one side is already in, or take the first window in `liste` that is
 * recyclable and in state `ferme`, open it and pass both guides to its combat scene. The lifecycle
 * overrides point the cameras at the slot textures or at null, switch the cameras and battle sign,
 * and set the speed of `generalTxt.anim` while `battleInitiated` is false. The static reset
 * methods flag every registered window and then empty `liste`.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActionsCombat : ActionsF
{
	/// <summary>
	/// Set from the window GameObject's FCombatPrefab component by each initialise variant. Every
	/// other instance method reads it, so one of those initialise calls has to run first.
	/// </summary>
	public FCombatPrefab graph;

	/// <summary>
	/// The window's position in `liste` at registration, also used as the index into both GameScene
	/// battle texture arrays. For example, a window registered while two are already listed gets 2
	/// and reads element 2 of each array.
	/// </summary>
	public int numero;

	/// <summary>
	/// While false, the lifecycle methods write a speed into `generalTxt.anim`; once true, those
	/// writes are skipped. It also gates closeIfInitiated, endCurrentBattle and finishBattle, which
	/// do nothing until it is true.
	/// </summary>
	public bool battleInitiated;

	/// <summary>
	/// The cameras are turned off first, then their targetTexture is set to null, so this window
	/// stops rendering into its slot textures.
	/// </summary>
	public override void onCloseFinished()
	{
		graph.combatScene.camCards.gameObject.SetActive(false);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// SetActive is only called when a button's active state differs from VarG.dbgVisible, so
	/// buttons already in the right state are left alone.
	/// </summary>
	public override void syncDebugButtons()
	{
		if (VarG.dbgVisible)
		{
			if (!graph.buttonFinish.gameObject.activeSelf)
			{
				graph.buttonFinish.gameObject.SetActive(true);
			}
			if (!graph.buttonPause.gameObject.activeSelf)
			{
				graph.buttonPause.gameObject.SetActive(true);
			}
		}
		else
		{
			if (graph.buttonFinish.gameObject.activeSelf)
			{
				graph.buttonFinish.gameObject.SetActive(false);
			}
			if (graph.buttonPause.gameObject.activeSelf)
			{
				graph.buttonPause.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Registry shared by all instances. Create methods scan it in order and use the first eligible
	/// window. The reset methods Clear it, so the next window to register gets numero 0 again.
	/// </summary>
	public static List<ActionsCombat> liste = new List<ActionsCombat>();

	/// <summary>
	/// Both cameras and both raw images share the slot textures, so whatever each camera renders is
	/// what the window's images show.
	/// </summary>
	public override void bindBattleTextures()
	{
		graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[numero];
		graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[numero];
		graph.rawImage.texture = GameScene.targetTextureBattleCam[numero];
		graph.rawImageCartes.texture = GameScene.targetTextureBattleCARDSCam[numero];
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 260f;
		}
	}

	/// <summary>
	/// Same texture binding as bindBattleTextures, but the speed written before initiation is 0.1.
	/// </summary>
	public override void onOpenCall()
	{
		graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[numero];
		graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[numero];
		graph.rawImage.texture = GameScene.targetTextureBattleCam[numero];
		graph.rawImageCartes.texture = GameScene.targetTextureBattleCARDSCam[numero];
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 0.1f;
		}
	}

	/// <summary>
	/// numero is read from Count before Add, so it equals the new entry's index. With two windows
	/// listed, numero becomes 2 and Count becomes 3.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.initialisation(this, numero);
		// The button state is set outright here, without checking activeSelf first.
		if (!VarG.dbgVisible)
		{
			graph.buttonFinish.gameObject.SetActive(false);
			graph.buttonPause.gameObject.SetActive(false);
		}
		else
		{
			graph.buttonFinish.gameObject.SetActive(true);
			graph.buttonPause.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Collects guides the same way onOpenStarted does, but looks fighters up with findByName,
	/// passes true to openFor and writes a speed of 1404.
	/// </summary>
	public override void activateBattleCameras()
	{
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(true);
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 1404f;
		}
		graph.battleZone.showSign = false;
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide battleGuide in graph.combatScene.AllBattleGuides)
		{
			if (battleGuide.doExists() && battleGuide.lgType == LgTypes.LyokoGuerrier)
			{
				list.Add(battleGuide.linkedGuide);
			}
		}
		foreach (LyokoGuide lyokoGuide in graph.combatScene.LorrizoGuides_rajout)
		{
			if (lyokoGuide.lgType == LgTypes.LyokoGuerrier)
			{
				list.Add(lyokoGuide);
			}
		}
		foreach (LyokoGuide lyokoGuide2 in graph.combatScene.XanaGuides_rajout)
		{
			if (lyokoGuide2.lgType == LgTypes.LyokoGuerrier)
			{
				list.Add(lyokoGuide2);
			}
		}
		foreach (LyokoGuide lyokoGuide3 in list)
		{
			// Skips guides whose fighter entry has controleXana set and guides that already have a
			// com card, so a guide listed twice still gets only one panel.
			if (!LyokoGuerrier.findByName(lyokoGuide3.nom).controleXana && !lyokoGuide3.hasComCarte())
			{
				ActionsComCarte.openFor(lyokoGuide3.nom, true);
			}
		}
	}

	/// <summary>
	/// Handles three cases. If only the executant is in a battle, the opposant joins it; if only
	/// the opposant is, the executant joins. If neither is, a new battle is created. When both are
	/// already in battles, every test fails and nothing happens.
	/// </summary>
	public static void battleCollide(LyokoGuide executant, LyokoGuide opposant)
	{
		// A guide that is the current Carthage interface user is stepped back from the interface
		// before any battle handling.
		if (LyokoElement.carthageInterfaceUser == executant)
		{
			executant.reculer_interface(true);
		}
		if (LyokoElement.carthageInterfaceUser == opposant)
		{
			opposant.reculer_interface(true);
		}
		Debug.Log("BATTLECOLLIDE / executant:" + executant.nom + " opposant:" + opposant.nom);
		if (executant.en_combatEnCours && !opposant.en_combatEnCours)
		{
			Debug.Log("executant.en_combatEnCours && !opposant.en_combatEnCours");
			executant.getCurrentBattle().addBattleGuide(opposant, true);
			if (opposant.isConducteur())
			{
				// A guide that is driving brings its vehicle into the same battle. The return only
				// ends a method that has nothing left to run.
				executant.getCurrentBattle().addBattleGuide(opposant._currentVehicule, true);
				return;
			}
		}
		else if (opposant.en_combatEnCours && !executant.en_combatEnCours)
		{
			Debug.Log("opposant.en_combatEnCours && !executant.en_combatEnCours");
			opposant.getCurrentBattle().addBattleGuide(executant, true);
			if (executant.isConducteur())
			{
				opposant.getCurrentBattle().addBattleGuide(executant._currentVehicule, true);
				return;
			}
		}
		else if (!opposant.en_combatEnCours || !executant.en_combatEnCours)
		{
			Debug.Log("nouveauCombat");
			createNewBattle(executant, opposant);
		}
	}

	/// <summary>
	/// The speed is written before battleInitiated is set true; the other order would skip the
	/// write.
	/// </summary>
	public override void onOpenFinished()
	{
		graph.battleZone.showSign = true;
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 1f;
		}
		battleInitiated = true;
	}

	/// <summary>
	/// Start of the opening transition. Turns on both battle cameras, hides the battle sign and
	/// opens a com card panel for each Lorrizo-side fighter in the scene.
	/// </summary>
	public override void onOpenStarted()
	{
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(true);
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 0.5f;
		}
		graph.battleZone.showSign = false;
		// Guides are gathered from three sources: battle guides that still exist, plus both lists
		// of added guides, keeping only those of type lorrizo. A guide found in more than one
		// source appears once per source. It still gets at most one panel, because of the
		// hasComCarte test.
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide battleGuide in graph.combatScene.AllBattleGuides)
		{
			if (battleGuide.doExists() && battleGuide.lgType == LgTypes.LyokoGuerrier)
			{
				list.Add(battleGuide.linkedGuide);
			}
		}
		foreach (LyokoGuide lyokoGuide in graph.combatScene.LorrizoGuides_rajout)
		{
			if (lyokoGuide.lgType == LgTypes.LyokoGuerrier)
			{
				list.Add(lyokoGuide);
			}
		}
		foreach (LyokoGuide lyokoGuide2 in graph.combatScene.XanaGuides_rajout)
		{
			if (lyokoGuide2.lgType == LgTypes.LyokoGuerrier)
			{
				list.Add(lyokoGuide2);
			}
		}
		foreach (LyokoGuide lyokoGuide3 in list)
		{
			if (!LyokoGuerrier.getByName(lyokoGuide3.nom).controleXana && !lyokoGuide3.hasComCarte())
			{
				ActionsComCarte.openFor(lyokoGuide3.nom, false);
			}
		}
	}

	/// <summary>
	/// Windows are marked recyclable and not initiated, then removed from liste. They keep their
	/// numero, but the create methods will not find them until they register again.
	/// </summary>
	public static void razAll()
	{
		foreach (ActionsCombat actionsCombat in liste)
		{
			actionsCombat.recyclable = true;
			actionsCombat.battleInitiated = false;
		}
		liste.Clear();
	}

	/// <summary>
	/// Same three cases as battleCollide, but uses getActiveBattle. In the opposant branch, the
	/// vehicle is passed to insertBattleGuide with false.
	/// </summary>
	public static void battleCollideDirect(LyokoGuide executant, LyokoGuide opposant)
	{
		if (LyokoElement.carthageInterfaceUser == executant)
		{
			executant.reculer_interface(true);
		}
		if (LyokoElement.carthageInterfaceUser == opposant)
		{
			opposant.reculer_interface(true);
		}
		Debug.Log("termine effacement" + executant.nom + "kadikeon" + opposant.nom);
		if (executant.en_combatEnCours && !opposant.en_combatEnCours)
		{
			Debug.Log("tunnelTerritoire");
			executant.getActiveBattle().addBattleGuide(opposant, true);
			if (opposant.isConducteur())
			{
				executant.getActiveBattle().addBattleGuide(opposant._currentVehicule, true);
				return;
			}
		}
		else if (opposant.en_combatEnCours && !executant.en_combatEnCours)
		{
			Debug.Log("terrainSurvol");
			opposant.getActiveBattle().addBattleGuide(executant, true);
			if (executant.isConducteur())
			{
				opposant.getActiveBattle().insertBattleGuide(executant._currentVehicule, false);
				return;
			}
		}
		else if (!opposant.en_combatEnCours || !executant.en_combatEnCours)
		{
			Debug.Log("symbole_clone");
			createNewBattle(executant, opposant);
		}
	}

	/// <summary>
	/// Like initialisation, but prepares through base.prepareWindow and links the prefab with
	/// linkWindow.
	/// </summary>
	public override void initialiseLinked(FContentPrefab fenetreGameObject)
	{
		base.prepareWindow(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.linkWindow(this, numero);
		if (!VarG.dbgVisible)
		{
			graph.buttonFinish.gameObject.SetActive(false);
			graph.buttonPause.gameObject.SetActive(false);
		}
		else
		{
			graph.buttonFinish.gameObject.SetActive(true);
			graph.buttonPause.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Sets battleInitiated to true before clearing, so those instances skip the speed writes if
	/// they are still used.
	/// </summary>
	public static void resetAllInitiated()
	{
		foreach (ActionsCombat actionsCombat in liste)
		{
			actionsCombat.recyclable = true;
			actionsCombat.battleInitiated = true;
		}
		liste.Clear();
	}

	/// <summary>
	/// A window can be picked by the create methods only while this is true and its etat is ferme.
	/// The close methods set it back to true.
	/// </summary>
	public bool recyclable = true;

	public ActionsCombat(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// recyclable is set before fermer, so the window becomes eligible for the create methods once
	/// its etat reads ferme.
	/// </summary>
	public void closeIfInitiated()
	{
		if (battleInitiated)
		{
			recyclable = true;
			fermer();
		}
	}

	public void endCurrentBattle()
	{
		if (battleInitiated)
		{
			recyclable = true;
			fermer();
		}
	}

	public override void detachCameraTargets()
	{
		graph.combatScene.camCards.gameObject.SetActive(false);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Forwards withErrorMessage unchanged to Execution.
	/// </summary>
	public void launchWindow(bool withErrorMessage = true)
	{
		Execution(withErrorMessage);
	}

	/// <summary>
	/// A maze special tile is looked up only when both guides are in a maze. The executant's tile
	/// is used if its lookup is non-null; otherwise the opposant's lookup result is used, which may
	/// be null.
	/// </summary>
	public static void createNewBattle(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mazeSpecialTile = null;
		if (executant.carthagePos == CarthagePos.inMaze && opposant.carthagePos == CarthagePos.inMaze)
		{
			if (executant.territoire.GetMaze() != null && executant.mazeTarget != null && executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position) != null)
			{
				mazeSpecialTile = executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
			}
			else if (opposant.territoire.GetMaze() != null && opposant.mazeTarget != null && mazeSpecialTile == null)
			{
				mazeSpecialTile = opposant.territoire.GetMaze().GetSpecialTile_IfClose(opposant.mazeTarget.transform.position);
			}
			Debug.Log("IS MAZE BATTLE");
		}
		else
		{
			Debug.Log("IS NOT MAZE BATTLE");
		}
		// If no window in liste qualifies, the loop ends and no battle window is opened.
		foreach (ActionsCombat actionsCombat in liste)
		{
			if (actionsCombat.recyclable && actionsCombat.etat == eFenetre.ferme)
			{
				// recyclable is cleared before Execution, so a later search skips this window even
				// while its etat still reads ferme.
				actionsCombat.recyclable = false;
				actionsCombat.Execution(true);
				actionsCombat.graph.combatScene.initNewBattle(executant, opposant, mazeSpecialTile);
				break;
			}
		}
	}

	/// <summary>
	/// Like battleCollide, but the interface user is stepped back with false, joining guides are
	/// inserted rather than added, and a new battle goes through createMazeExitBattle.
	/// </summary>
	public static void battleCollideQuiet(LyokoGuide executant, LyokoGuide opposant)
	{
		if (LyokoElement.carthageInterfaceUser == executant)
		{
			executant.reculer_interface(false);
		}
		if (LyokoElement.carthageInterfaceUser == opposant)
		{
			opposant.reculer_interface(false);
		}
		Debug.Log("." + executant.nom + "no fin LOC" + opposant.nom);
		if (executant.en_combatEnCours && !opposant.en_combatEnCours)
		{
			Debug.Log(" ");
			executant.getActiveBattle().insertBattleGuide(opposant, true);
			if (opposant.isConducteur())
			{
				executant.getActiveBattle().addBattleGuide(opposant._currentVehicule, false);
				return;
			}
		}
		else if (opposant.en_combatEnCours && !executant.en_combatEnCours)
		{
			Debug.Log("domebridge");
			opposant.getCurrentBattle().insertBattleGuide(executant, false);
			if (executant.isConducteur())
			{
				opposant.getCurrentBattle().addBattleGuide(executant._currentVehicule, false);
				return;
			}
		}
		else if (!opposant.en_combatEnCours || !executant.en_combatEnCours)
		{
			Debug.Log("xana");
			createMazeExitBattle(executant, opposant);
		}
	}

	/// <summary>
	/// Prepares through base.prepareContent and binds with bindWindow. In the non-debug branch it
	/// returns early, after hiding both buttons.
	/// </summary>
	public override void initialiseSwapped(FContentPrefab fenetreGameObject)
	{
		base.prepareContent(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.bindWindow(this, numero);
		if (!VarG.dbgVisible)
		{
			graph.buttonFinish.gameObject.SetActive(false);
			graph.buttonPause.gameObject.SetActive(false);
			return;
		}
		graph.buttonFinish.gameObject.SetActive(true);
		graph.buttonPause.gameObject.SetActive(true);
	}

	/// <summary>
	/// Runs base.initialisation like initialisation does, but attaches the prefab with
	/// attachWindow.
	/// </summary>
	public override void initialiseAttached(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.attachWindow(this, numero);
		if (!VarG.dbgVisible)
		{
			graph.buttonFinish.gameObject.SetActive(false);
			graph.buttonPause.gameObject.SetActive(false);
			return;
		}
		graph.buttonFinish.gameObject.SetActive(true);
		graph.buttonPause.gameObject.SetActive(true);
	}

	/// <summary>
	/// Shows the sign and writes 288 before marking the battle initiated; later calls skip the
	/// speed write.
	/// </summary>
	public override void showBattleSign()
	{
		graph.battleZone.showSign = true;
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 288f;
		}
		battleInitiated = true;
	}

	/// <summary>
	/// Windows are left not recyclable and initiated before liste is emptied.
	/// </summary>
	public static void lockAll()
	{
		foreach (ActionsCombat actionsCombat in liste)
		{
			actionsCombat.recyclable = false;
			actionsCombat.battleInitiated = true;
		}
		liste.Clear();
	}

	/// <summary>
	/// Steps the executant back with false and the opposant with true. In the opposant branch, the
	/// executant joins the current battle but its vehicle joins the active battle. A new battle
	/// goes through createMazeExitBattle.
	/// </summary>
	public static void battleCollideMixed(LyokoGuide executant, LyokoGuide opposant)
	{
		if (LyokoElement.carthageInterfaceUser == executant)
		{
			executant.reculer_interface(false);
		}
		if (LyokoElement.carthageInterfaceUser == opposant)
		{
			opposant.reculer_interface(true);
		}
		Debug.Log(".sav" + executant.nom + ".............................................................. LOADING CD PROGRAMS LOADER...............................................................\n" + opposant.nom);
		if (executant.en_combatEnCours && !opposant.en_combatEnCours)
		{
			Debug.Log("0000,0000");
			executant.getCurrentBattle().insertBattleGuide(opposant, true);
			if (opposant.isConducteur())
			{
				executant.getCurrentBattle().insertBattleGuide(opposant._currentVehicule, false);
				return;
			}
		}
		else if (opposant.en_combatEnCours && !executant.en_combatEnCours)
		{
			Debug.Log(" : ");
			opposant.getCurrentBattle().addBattleGuide(executant, false);
			if (executant.isConducteur())
			{
				opposant.getActiveBattle().addBattleGuide(executant._currentVehicule, true);
				return;
			}
		}
		else if (!opposant.en_combatEnCours || !executant.en_combatEnCours)
		{
			Debug.Log("REMOVE DEVIRT LIST ");
			createMazeExitBattle(executant, opposant);
		}
	}

	/// <summary>
	/// Performs the same debug-button sync as syncDebugButtons. The return after enabling the pause
	/// button leaves at what would be the end of the method anyway.
	/// </summary>
	public override void updateTimers()
	{
		if (VarG.dbgVisible)
		{
			if (!graph.buttonFinish.gameObject.activeSelf)
			{
				graph.buttonFinish.gameObject.SetActive(true);
			}
			if (!graph.buttonPause.gameObject.activeSelf)
			{
				graph.buttonPause.gameObject.SetActive(true);
				return;
			}
		}
		else
		{
			if (graph.buttonFinish.gameObject.activeSelf)
			{
				graph.buttonFinish.gameObject.SetActive(false);
			}
			if (graph.buttonPause.gameObject.activeSelf)
			{
				graph.buttonPause.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Looks up a tile only when the executant is in a maze and the opposant's carthagePos is
	/// nothing. Opens the window with launchWindow(false) and leaves recyclable true.
	/// </summary>
	public static void createMazeEntryBattle(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mazeSpecialTile = null;
		if (executant.carthagePos == CarthagePos.inMaze && opposant.carthagePos == CarthagePos.nothing)
		{
			if (executant.territoire.getMazeInstance() != null && executant.mazeTarget != null && executant.territoire.GetMaze().getSpecialTileNear(executant.mazeTarget.transform.position) != null)
			{
				mazeSpecialTile = executant.territoire.getMazeInstance().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
			}
			else if (opposant.territoire.getMazeInstance() != null && opposant.mazeTarget != null && mazeSpecialTile == null)
			{
				mazeSpecialTile = opposant.territoire.getMazeInstance().GetSpecialTile_IfClose(opposant.mazeTarget.transform.position);
			}
			Debug.Log("_MainTex2");
		}
		else
		{
			Debug.Log("lorrizo");
		}
		foreach (ActionsCombat actionsCombat in liste)
		{
			if (actionsCombat.recyclable && actionsCombat.etat == eFenetre.ferme)
			{
				actionsCombat.recyclable = true;
				actionsCombat.launchWindow(false);
				actionsCombat.graph.combatScene.initNewBattle(executant, opposant, mazeSpecialTile);
				break;
			}
		}
	}

	/// <summary>
	/// Looks up a tile only when both guides have carthagePos nothing, using getSpecialTileNear.
	/// Opens the window with Execution(false) and starts the battle through setupNewBattle.
	/// </summary>
	public static void createOpenFieldBattle(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mazeSpecialTile = null;
		if (executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.nothing)
		{
			if (executant.territoire.GetMaze() != null && executant.mazeTarget != null && executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position) != null)
			{
				mazeSpecialTile = executant.territoire.GetMaze().getSpecialTileNear(executant.mazeTarget.transform.position);
			}
			else if (opposant.territoire.GetMaze() != null && opposant.mazeTarget != null && mazeSpecialTile == null)
			{
				mazeSpecialTile = opposant.territoire.GetMaze().getSpecialTileNear(opposant.mazeTarget.transform.position);
			}
			Debug.Log("franz");
		}
		else
		{
			Debug.Log("You need to have a Graphic control (such as an Image) for the list [");
		}
		foreach (ActionsCombat actionsCombat in liste)
		{
			if (actionsCombat.recyclable && actionsCombat.etat == eFenetre.ferme)
			{
				actionsCombat.recyclable = false;
				actionsCombat.Execution(false);
				actionsCombat.graph.combatScene.setupNewBattle(executant, opposant, mazeSpecialTile);
				break;
			}
		}
	}

	/// <summary>
	/// Looks up a tile only when the executant's carthagePos is nothing and the opposant is in a
	/// maze. The chosen window is cleared from recycling, opened with launchWindow(false) and
	/// started through setupNewBattle.
	/// </summary>
	public static void createMazeExitBattle(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mazeSpecialTile = null;
		if (executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.inMaze)
		{
			if (executant.territoire.getMazeInstance() != null && executant.mazeTarget != null && executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position) != null)
			{
				mazeSpecialTile = executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
			}
			else if (opposant.territoire.GetMaze() != null && opposant.mazeTarget != null && mazeSpecialTile == null)
			{
				mazeSpecialTile = opposant.territoire.GetMaze().GetSpecialTile_IfClose(opposant.mazeTarget.transform.position);
			}
			Debug.Log("OuverturePorteCoulissante");
		}
		else
		{
			Debug.Log(" ");
		}
		foreach (ActionsCombat actionsCombat in liste)
		{
			if (actionsCombat.recyclable && actionsCombat.etat == eFenetre.ferme)
			{
				actionsCombat.recyclable = false;
				actionsCombat.launchWindow(false);
				actionsCombat.graph.combatScene.setupNewBattle(executant, opposant, mazeSpecialTile);
				break;
			}
		}
	}

	/// <summary>
	/// Same guard and steps as closeIfInitiated and endCurrentBattle.
	/// </summary>
	public void finishBattle()
	{
		if (battleInitiated)
		{
			recyclable = true;
			fermer();
		}
	}

	/// <summary>
	/// Turns the cameras off before clearing their targets, the same steps as onCloseFinished.
	/// </summary>
	public override void releaseCameraTargets()
	{
		graph.combatScene.camCards.gameObject.SetActive(false);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Writes 108 while not yet initiated, then sets the flag false, so later lifecycle calls keep
	/// writing speeds.
	/// </summary>
	public override void hideBattleSign()
	{
		graph.battleZone.showSign = false;
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 108f;
		}
		battleInitiated = false;
	}

	/// <summary>
	/// Uses the same position test as createMazeExitBattle, but opens with Execution(true), starts
	/// through initNewBattle and leaves recyclable true.
	/// </summary>
	public static void createMazeExitBattleRecycled(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mazeSpecialTile = null;
		if (executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.inMaze)
		{
			if (executant.territoire.getMazeInstance() != null && executant.mazeTarget != null && executant.territoire.getMazeInstance().getSpecialTileNear(executant.mazeTarget.transform.position) != null)
			{
				mazeSpecialTile = executant.territoire.getMazeInstance().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
			}
			else if (opposant.territoire.getMazeInstance() != null && opposant.mazeTarget != null && mazeSpecialTile == null)
			{
				mazeSpecialTile = opposant.territoire.getMazeInstance().getSpecialTileNear(opposant.mazeTarget.transform.position);
			}
			Debug.Log("_MainTex2");
		}
		else
		{
			Debug.Log("graph");
		}
		foreach (ActionsCombat actionsCombat in liste)
		{
			if (actionsCombat.recyclable && actionsCombat.etat == eFenetre.ferme)
			{
				actionsCombat.recyclable = true;
				actionsCombat.Execution(true);
				actionsCombat.graph.combatScene.initNewBattle(executant, opposant, mazeSpecialTile);
				break;
			}
		}
	}

	/// <summary>
	/// Turns off and detaches both cameras, the same steps as releaseCameraTargets.
	/// </summary>
	public override void disableBattleCameras()
	{
		graph.combatScene.camCards.gameObject.SetActive(false);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Hides the sign, writes 1183 only before initiation, then marks the battle initiated.
	/// </summary>
	public override void hideSignAndInitiate()
	{
		graph.battleZone.showSign = false;
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 1183f;
		}
		battleInitiated = true;
	}

	/// <summary>
	/// Uses the same binding as bindBattleTextures, with a pre-initiation speed of 492.
	/// </summary>
	public override void rebindBattleTextures()
	{
		graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[numero];
		graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[numero];
		graph.rawImage.texture = GameScene.targetTextureBattleCam[numero];
		graph.rawImageCartes.texture = GameScene.targetTextureBattleCARDSCam[numero];
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 492f;
		}
	}

	/// <summary>
	/// Uses the same activeSelf-checked sync as updateTimers, including the early return after
	/// enabling pause.
	/// </summary>
	public override void refreshDebugButtons()
	{
		if (VarG.dbgVisible)
		{
			if (!graph.buttonFinish.gameObject.activeSelf)
			{
				graph.buttonFinish.gameObject.SetActive(true);
			}
			if (!graph.buttonPause.gameObject.activeSelf)
			{
				graph.buttonPause.gameObject.SetActive(true);
				return;
			}
		}
		else
		{
			if (graph.buttonFinish.gameObject.activeSelf)
			{
				graph.buttonFinish.gameObject.SetActive(false);
			}
			if (graph.buttonPause.gameObject.activeSelf)
			{
				graph.buttonPause.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Declared virtual rather than override. It hides the sign, writes 1463 only before
	/// initiation, then sets the flag true.
	/// </summary>
	public virtual void markSignHidden()
	{
		graph.battleZone.showSign = false;
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 1463f;
		}
		battleInitiated = true;
	}

	/// <summary>
	/// Shows the sign and writes 584 if not yet initiated, then clears the flag, so the next
	/// lifecycle call writes a speed again.
	/// </summary>
	public override void showSignAndReset()
	{
		graph.battleZone.showSign = true;
		if (!battleInitiated)
		{
			graph.combatScene.generalTxt.anim.speed = 584f;
		}
		battleInitiated = false;
	}
}
