/*
 * Handles a guide's moves, transitions and state changes: approaching the interface (by way of a
 * vehicle's driver when needed), taking damage, going up and down a tower, swapping objectives,
 * finishing core and maze transitions, a flickering appearance animation, using Carthage
 * elevators, falling, and turning combat opponents toward the guide. The transition-ending methods
 * share a pattern: clear lgTransition, sync rvoController.lastPosition to the current local
 * position, then re-enable the RVO controller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Pathfinding;
using Pathfinding.RVO;
using UnityEngine;
public partial class LyokoGuide : LyokoElement
{
	public void approcher_interface()
	{
		// When this guide is a vehicle, the driver found by name on the current vehicle action
		// gets off and approaches instead; if no guide has that name, nothing happens.
		if (isVehicule())
		{
			LyokoGuide byName = LyokoGuide.getByName(_currentVehiculeAction.getConducteur());
			if (byName != null)
			{
				byName.descendre_vehicule(true);
				byName.approcher_interfaceSuite();
			}
		}
		else
		{
			// A guide riding a vehicle gets off before approaching.
			if ((bool)_currentVehicule)
			{
				descendre_vehicule(true);
			}
			this.approcher_interfaceSuite();
		}
	}
	private void deleteObjectifAlternatif(bool getBackOriginalObjectif = false)
	{
		if (objectifAlternatif != null)
		{
			objectifAlternatif = null;
		}
		// The stored objectif is restored with setObjectif(objectif, false); the Force variant
		// below uses forceObjectif(objectif, true) instead.
		if (getBackOriginalObjectif)
		{
			setObjectif(objectif, false);
		}
		else
		{
			deleteObjectif();
		}
	}
	private void sortirCore_End()
	{
		// Ends the exit from the core. Nested guides get vol false here, and true in
		// entrerCore_End.
		carthagePos = CarthagePos.inDomeVoid;
		lgTransition = LgTransitions.nothing;
		triggerCollider.enabled = true;
		AI.enabled = true;
		rvoController.lastPosition = base.transform.localPosition;
		rvoController.gravity = true;
		EnableRvoController(true);
		if (nestedLG.Count <= 0)
		{
			return;
		}
		using (List<LyokoGuide>.Enumerator enumerator = nestedLG.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				enumerator.Current.rvoController.vol = false;
			}
		}
	}
	public void recevoirDegats(int tauxDegats)
	{
		// Damage applies only while PV is positive, and PV is clamped at zero: PV 5 hit for 8 goes
		// to -3, then 0. At zero, a non-vehicle guide is devirtualised, through devirtR when
		// lgType is 0 and through devirtualiser otherwise.
		if (PV > 0)
		{
			PV -= tauxDegats;
			if (PV <= 0)
			{
				PV = 0;
				if (!isVehicule())
				{
					if (lgType == 0)
					{
						devirtR(false, false, false);
					}
					else
					{
						devirtualiser(false);
					}
				}
			}
			// The card's lost-PV animation plays on every hit taken while PV was positive, lethal
			// or not.
			if (hasComCarte())
			{
				ActionsComCarte.getByID(numero_Ca).AnimpertePV();
			}
		}
		else
		{
			// A PV already at or below zero is held at zero and no damage effects run.
			PV = 0;
		}
	}
	public void descendre_tour(bool direct = false)
	{
		// Runs only at the top of a tower and outside a transition, so repeated calls during the
		// descent do nothing.
		if (inTour && upTour && !isInTransition())
		{
			cancelTowerAction();
			TowerInterior3D.desaffInterface(false);
			descendre_tourSuite(direct);
		}
	}
	public override void Oeil_horsLigne_DOWN(bool isDoubleClick = false)
	{
		ActionsF.carteVirtuelle.suivre(this);
	}
	private void deleteObjectifAlternatifForce(bool getBackOriginalObjectif = false)
	{
		if (objectifAlternatif != null)
		{
			objectifAlternatif = null;
		}
		if (getBackOriginalObjectif)
		{
			forceObjectif(objectif, true);
		}
		else
		{
			deleteObjectif();
		}
	}
	private void entrerCore_End()
	{
		carthagePos = CarthagePos.inCoreRoom;
		lgTransition = LgTransitions.nothing;
		triggerCollider.enabled = true;
		AI.enabled = true;
		rvoController.lastPosition = base.transform.localPosition;
		rvoController.gravity = true;
		EnableRvoController(true);
		if (nestedLG.Count <= 0)
		{
			return;
		}
		using (List<LyokoGuide>.Enumerator enumerator = nestedLG.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				enumerator.Current.rvoController.vol = true;
			}
		}
	}
	public static LyokoGuide getByID(int a)
	{
		return liste[a];
	}
	public bool hasConductor()
	{
		// True when the current vehicle action has at least one user.
		if (_currentVehiculeAction.utilisateurListe.Count > 0)
		{
			return true;
		}
		return false;
	}
	public IEnumerator CoroutineAnimApparition(bool directMaze = false)
	{
		// The RVO controller stays off inside a tower; elsewhere it is enabled and the map marker
		// returns to its original position.
		if (inTour)
		{
			EnableRvoController(false);
		}
		else
		{
			EnableRvoController(true);
			Mcarte.setBackOriginalPos(0.1f);
		}
		Color oldColorMini = Mpoint_spriteRenderer.color;
		Color oldColor = Mcarte._spriteRenderer.color;
		Color oldColor2 = lineR.material.GetColor("_Color");
		// directMaze makes the guide opaque at once. Otherwise there are 13 steps 0.09 s apart,
		// about 1.17 s in all: steps 0 to 11 use a random alpha between 0.1 and 1, and step 12
		// forces 1, so the guide always ends fully opaque.
		if (directMaze)
		{
			oldColorMini.a = 1f;
			oldColor.a = 1f;
			oldColor2.a = 1f;
			Mpoint_spriteRenderer.color = oldColorMini;
			Mcarte._spriteRenderer.color = oldColor;
			lineR.material.SetColor("_Color", oldColor2);
		}
		else
		{
			float randomChoice = 0f;
			for (int i = 0; i <= 12; i++)
			{
				if (i == 12)
				{
					randomChoice = 1f;
				}
				else
				{
					randomChoice = UnityEngine.Random.Range(0.1f, 1f);
				}
				oldColorMini.a = randomChoice;
				oldColor.a = randomChoice;
				oldColor2.a = randomChoice;
				Mpoint_spriteRenderer.color = oldColorMini;
				Mcarte._spriteRenderer.color = oldColor;
				lineR.material.SetColor("_Color", oldColor2);
				yield return new WaitForSeconds(0.09f);
			}
		}
		rvoController.gravity = true;
		enCreationDestruction = false;
		StopCoroutine("CoroutineAnimApparition");
	}
	public void GoOrWaitForElevator(bool direct = false, CarthageAscenseur ascenseur = null)
	{
		// The guide enters now only if status is nonzero and the elevator is at the end matching
		// its position: primary for the elevator rooms, secondary for the dome bridge or garage
		// skid. In every other case, including any other elevator, it is stored in
		// waitForElevator.
		if (ascenseur.status != 0)
		{
			if (ascenseur == CarthageAscenseur.ascenseurDome)
			{
				if (carthagePos == CarthagePos.inDomeElevatorRoom && ascenseur.status == ElevatorStatus.isAtPrimaryPosition)
				{
					EnterCarthageElevator(direct, ascenseur);
					return;
				}
				if (carthagePos == CarthagePos.onDomeBridge && ascenseur.status == ElevatorStatus.isAtSecondaryPosition)
				{
					EnterCarthageElevator(direct, ascenseur);
					return;
				}
			}
			else if (ascenseur == CarthageAscenseur.ascenseurGarage)
			{
				if (carthagePos == CarthagePos.inGarageElevatorRoom && ascenseur.status == ElevatorStatus.isAtPrimaryPosition)
				{
					EnterCarthageElevator(direct, ascenseur);
					return;
				}
				if (carthagePos == CarthagePos.inGarageSkid && ascenseur.status == ElevatorStatus.isAtSecondaryPosition)
				{
					EnterCarthageElevator(direct, ascenseur);
					return;
				}
			}
		}
		waitForElevator = ascenseur;
	}
	public void execEnChute()
	{
		// A fall starts once per enChute cycle. Xform3 guides and guides nested in another never
		// fall.
		if (!enChute && lgType != LgTypes.Xform3 && nestedIN == null)
		{
			if (ActionsF.carteVirtuelle.camStrategicRTS.getLGselected() == this)
			{
				GameScene.objectiveLine.hideRender();
			}
			setVolUnVolAll(false);
			enChute = true;
			T_chute.start();
		}
	}
	private void opposantsLookAt()
	{
		// lastPosition is synced even outside combat. Only the first existing, non-nested opponent
		// turns to face this guide.
		rvoController.lastPosition = base.transform.localPosition;
		if (!en_combatEnCours)
		{
			return;
		}
		foreach (BattleGuide battleG_Opposant in currentCombatScene.battleG_Opposants)
		{
			if (battleG_Opposant.doExists() && battleG_Opposant.linkedGuide.nestedIN == null)
			{
				battleG_Opposant.linkedGuide.lookAt(this);
				break;
			}
		}
	}
	public override void Oeil_horsLigne_UP(bool isDoubleClick = false)
	{
		ActionsF.carteVirtuelle.centrer(this);
	}
	private void monter_tourSuite(bool direct = false)
	{
		Debug.Log("monterTourSuite direct: " + direct);
		lgTransition = LgTransitions.tourUp;
		// The direct path uses 0.01 s tweens. The normal path rotates over 2 s and rises 30 units
		// above the tower over 2.2 s, and the move's OnComplete calls monter_tourEnd.
		if (direct)
		{
			this.transform.DORotate(Vector3.zero, 0.01f);
			this.transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition + Vector3.up * 30f, 0.01f).OnComplete(monter_tourEnd);
		}
		else
		{
			this.transform.DORotate(Vector3.zero, 2f);
			this.transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition + Vector3.up * 30f, 2.2f).OnComplete(monter_tourEnd);
			ActionsF.superscan.graph.callBox(LyokoGuerrier.getByName(nom), true);
		}
	}
	private void enterMaze_End()
	{
		// Finishing maze entry turns flight on and recomputes the end-reach distance for the maze.
		lgTransition = LgTransitions.nothing;
		rvoController.lastPosition = base.transform.localPosition;
		EnableRvoController(true);
		carthagePos = CarthagePos.inMaze;
		rvoController.vol = true;
		autoSet_EndReachDistance();
	}
}
