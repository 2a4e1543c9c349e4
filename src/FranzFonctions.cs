/*
 * Drives one LyokoGuide, held in currentGuide, through chains of DOTween moves and scheduled
 * calls. Spawn methods create the guide, place it at sea level beside the jump point nearest
 * VarG.aelita's guide, move that guide onto it and group the two. Movement methods tween
 * currentGuide to points along its closestJump's forward axis, and each names the next method as
 * its completion callback; the chains end in a downward raycast followed by DropDive or
 * DropDiveToGround on the guide. The unload methods call Grouping.degrouper and reset
 * VarG.aelita's guide's flight, gravity and map display. The FilterEndTransition methods read isUp
 * and lgTransition to choose between restarting a rise and DOPlay, and most steps return early
 * while RAZ.restarting is set.
 */
using DG.Tweening;
using UnityEngine;

public class FranzFonctions : MonoBehaviour
{
	/// <summary>
	/// The guide that every tween, raycast and unload here acts on. Spawn methods replace it and
	/// the SetGuide-style setters assign it from outside. Most methods read it without a null
	/// check, so it must be set before they run.
	/// </summary>
	public LyokoGuide currentGuide;

	/// <summary>
	/// Read only by the FilterEndTransition variants and ResumeActivity. GoesUpEnd, GoesUpDelayed
	/// and similar steps set it; FleeingDelay and a few others clear it. Whichever step ran last
	/// therefore decides whether a filter restarts the rise or falls back to DOPlay.
	/// </summary>
	public bool isUp;

	/// <summary>
	/// Completion callback of GoesUpEnd and GoesUpDelayed. SetSpeedBased turns 4 into a speed of 4
	/// units per second, so starting from GoesUpEnd's end point 8 units behind the jump, the
	/// 17-unit path to 9 units ahead takes about 4.25 s before DiveInSeaDelay. The recyclable guard
	/// makes the chain stop here for recyclable guides.
	/// </summary>
	public void FleeingDelay()
	{
		if (!RAZ.restarting && !(currentGuide == null) && !currentGuide.recyclable)
		{
			isUp = false;
			Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 9f;
			currentGuide.transform.DOLocalMove(endValue, 4f).SetSpeedBased().OnComplete(DiveInSeaDelay);
		}
	}

	/// <summary>
	/// Spawns a non-recyclable guide, parks it at sea level beside the jump point nearest
	/// VarG.aelita's guide, moves that guide onto it and groups the two. FranzAppearence, Offset,
	/// RecyclableAppearence and DelayedAppearence follow the same steps with different distances,
	/// flags and tags.
	/// </summary>
	private void CarthageAppearence()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide = LyokoGuide.create("matercodeCarthage", CRDManager._(" "), 1, recyclable: false);
		// Reference point for the nearest-jump search is VarG.aelita's guide raised by the sea
		// level, which is cast to float. For example, a guide at (0,0,0) with sea level 10 gives
		// (0,10,0).
		Vector3 position = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (float)currentGuide.getSafeTerritoire().GetDigitalSeaLevel();
		currentGuide.rvoController.vol = true;
		currentGuide.rvoController.gravity = true;
		currentGuide.closestJump = null;
		if (currentGuide.getSafeTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("V");
		}
		// Linear nearest search: the first jump seeds closestJump, and a later jump replaces it
		// only when strictly closer, so on a tie the earlier list entry wins. With reference
		// (0,10,0), jumps at (3,10,0) and (0,10,5) are 3 and 5 away, so the first is kept.
		foreach (LyokoElement listeJump in currentGuide.getSafeTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = listeJump;
			}
			else if (Vector3.Distance(listeJump.transform.localPosition, position) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, position))
			{
				currentGuide.closestJump = listeJump;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("Default UI Material");
		}
		// Offsets 313 units along the jump's forward, then replaces the height with the negated
		// sea level. A jump at (100,0,0) facing (0,0,1) with sea level 10 gives (100,-10,313).
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 313f;
		localPosition.y = -currentGuide.getSafeTerritoire().GetDigitalSeaLevel();
		currentGuide.gameObject.transform.localPosition = localPosition;
		// Moves VarG.aelita's guide to the same spot before grouping, so both start from one
		// position.
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		// Recentres the virtual map only when it is open for the virtual world and not in locate
		// mode.
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(mondeVirt: true))
		{
			ActionsF.carteVirtuelle.centrer(currentGuide);
		}
		if (!currentGuide.rvoController.vol)
		{
			Debug.LogError(" ");
		}
		// The unload methods later look for VarG.aelita's guide in currentGuide.nestedLG, which
		// only holds once this grouping has run.
		Grouping.grouper(currentGuide, VarG.aelita.GetGuide());
		// carthagePos is tagged only when the territory is VarG.carthage; otherwise it keeps
		// whatever create gave it.
		if (currentGuide.getSafeTerritoire() == VarG.carthage)
		{
			currentGuide.carthagePos = CarthagePos.inDomeCenter;
		}
		// Queues a follow-up by method name, 1967 seconds later.
		Invoke("credits_thanksBeta", 1967f);
	}

	/// <summary>
	/// Same steps as CarthageAppearence, but with gravity off, a 451-unit offset, a centrer2o call
	/// when the map is open for the non-virtual world, and the underDome tag.
	/// </summary>
	private void FranzAppearence()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide = LyokoGuide.create("_Value2", CRDManager.c("OnPlayerOpening"), 0, recyclable: false);
		Vector3 position = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (float)currentGuide.GetTerritoire().GetDigitalSeaLevel();
		currentGuide.rvoController.vol = true;
		currentGuide.rvoController.gravity = false;
		currentGuide.closestJump = null;
		if (currentGuide.getSafeTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("aelita");
		}
		foreach (LyokoElement listeJump in currentGuide.getSafeTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = listeJump;
			}
			else if (Vector3.Distance(listeJump.transform.localPosition, position) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, position))
			{
				currentGuide.closestJump = listeJump;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("yumi");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 451f;
		localPosition.y = -currentGuide.GetTerritoire().GetDigitalSeaLevel();
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(mondeVirt: false))
		{
			ActionsF.carteVirtuelle.centrer2o(currentGuide);
		}
		if (!currentGuide.rvoController.vol)
		{
			Debug.LogError("block");
		}
		Grouping.grouper(currentGuide, VarG.aelita.GetGuide());
		if (currentGuide.getSafeTerritoire() == VarG.carthage)
		{
			currentGuide.carthagePos = CarthagePos.underDome;
		}
		// Queues a follow-up by method name, 1960 seconds later.
		Invoke("franz", 1960f);
	}

	/// <summary>
	/// Acts only when VarG.aelita is virtual and its guide is nested in currentGuide. It then
	/// leaves that guide flying without gravity 212 units above currentGuide, swaps its point
	/// marker for the symbol, opens the map and calls stopDisappearing. The other UnloadDataArea
	/// variants and Unload run the same sequence with different flags, heights and calls.
	/// </summary>
	public void UnloadDataArea_ChangeVirtueltoReel()
	{
		if (RAZ.restarting)
		{
			return;
		}
		// currentGuide must be non-null here: nestedLG is read as soon as the first test passes.
		if (VarG.aelita.isVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide()))
		{
			LyokoGuide guide = VarG.aelita.GetGuide();
			Grouping.degrouper(VarG.franz.GetGuide());
			guide.rvoController.gravity = false;
			guide.rvoController.vol = true;
			guide.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 212f;
			guide.Mpoint_spriteRenderer.enabled = false;
			guide.lineR.enabled = true;
			guide.McarteSYMB.GetComponent<SpriteRenderer>().enabled = true;
			guide.Mcarte._spriteRenderer.enabled = false;
			guide.Mcarte.updatePos = true;
			ActionsComCarte.openFor("coroutineTimer", toOpen: true);
			VarG.aelita.stopDisappearing(0, 1346f);
			// The second argument differs per variant (-27 here, 20 in Unload) and is passed to
			// hasCarthageElementProximity as it stands.
			if (guide.hasCarthageElementProximity(LyokoElement.unique_domeBridge, -27))
			{
				guide.carthagePos = CarthagePos.nearDomeBridge;
			}
		}
	}

	/// <summary>
	/// Switches VarG.aelita's guide to gravity on and flight off, 1 unit above currentGuide, with
	/// the point marker and sprite shown. It then closes the map and calls rendreInconscient(0,
	/// 25). GoesUpEnd queues this 2.5 s after starting its move, and RaiseOne_onDestroy_VSaufLGeffa
	/// calls it directly.
	/// </summary>
	public void Unload()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.isVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide()))
		{
			LyokoGuide guide = VarG.aelita.GetGuide();
			Grouping.degrouper(VarG.franz.GetGuide());
			guide.rvoController.gravity = true;
			guide.rvoController.vol = false;
			guide.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 1f;
			guide.Mpoint_spriteRenderer.enabled = true;
			guide.lineR.enabled = true;
			guide.McarteSYMB.GetComponent<SpriteRenderer>().enabled = true;
			guide.Mcarte._spriteRenderer.enabled = true;
			guide.Mcarte.updatePos = false;
			ActionsComCarte.openFor("aelita", toOpen: false);
			VarG.aelita.rendreInconscient(0, 25f);
			if (guide.hasCarthageElementProximity(LyokoElement.unique_domeBridge, 20))
			{
				guide.carthagePos = CarthagePos.onDomeBridge;
			}
		}
	}

	/// <summary>
	/// Delegates to Unload, so the restart and nesting guards apply unchanged.
	/// </summary>
	public void RaiseOne_onDestroy_VSaufLGeffa()
	{
		Unload();
	}

	/// <summary>
	/// Assigns the guide with isUp set, so a following filter call can take the rising branch;
	/// SetGuide does the same but clears isUp.
	/// </summary>
	public void SetGuideUpHeightToCheckUnload(LyokoGuide _lg)
	{
		isUp = true;
		currentGuide = _lg;
	}

	/// <summary>
	/// Same spawn steps with flight and gravity both off, a 151-unit offset, a height one unit
	/// above the negated sea level, and the onSea tag.
	/// </summary>
	private void Offset()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide = LyokoGuide.create("xana", CRDManager._("_2dxFX_FireTXT"), 1, recyclable: false);
		Vector3 vector = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (float)currentGuide.GetTerritoire().GetDigitalSeaLevel();
		currentGuide.rvoController.vol = false;
		currentGuide.rvoController.gravity = false;
		currentGuide.closestJump = null;
		if (currentGuide.getSafeTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("no dna problem solved for ");
		}
		foreach (LyokoElement listeJump in currentGuide.getSafeTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = listeJump;
			}
			else if (Vector3.Distance(listeJump.transform.localPosition, vector) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, vector))
			{
				currentGuide.closestJump = listeJump;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("CombatScenePrefab");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 151f;
		// With sea level 10, y becomes -9.
		localPosition.y = (float)(-currentGuide.GetTerritoire().GetDigitalSeaLevel()) + 1f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(mondeVirt: true))
		{
			ActionsF.carteVirtuelle.centrer(currentGuide);
		}
		if (!currentGuide.rvoController.vol)
		{
			Debug.LogError("keyboardInput_Phone");
		}
		Grouping.grouper(currentGuide, VarG.aelita.GetGuide());
		if (currentGuide.getSafeTerritoire() == VarG.carthage)
		{
			currentGuide.carthagePos = CarthagePos.onSea;
		}
		Invoke("_Offset", 1009f);
	}

	/// <summary>
	/// End of the CheckImportantPrefabsLoadedDelayed and CheckImportantPrefabsLoaded2 chains. Marks
	/// a surface transition and casts a 202-unit ray straight down on the named layer. On a hit it
	/// moves the guide to 1939 units above the hit point, then calls DropDiveToGround; a miss only
	/// logs.
	/// </summary>
	public void CheckImportantPrefabsLoaded()
	{
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		Debug.Log("Paused");
		currentGuide.lgTransition = LgTransitions.surface;
		// Both the ray and the DOMove target use world coordinates, unlike the local moves
		// elsewhere.
		if (Physics.Raycast(currentGuide.transform.position, Vector3.down, out RaycastHit hitInfo, 202f, LayerMask.GetMask("Please attach component to a Graphical UI component")))
		{
			Vector3 endValue = hitInfo.point + Vector3.up * 1939f;
			// SetSpeedBased(false) keeps 1406 as a duration in seconds; snapping rounds each
			// tweened coordinate to whole numbers.
			currentGuide.transform.DOMove(endValue, 1406f, snapping: true).SetSpeedBased(false).SetEase(Ease.Unset)
				.OnComplete(currentGuide.DropDiveToGround);
		}
		else
		{
			Debug.LogError("Use up and down arrows to change height");
		}
	}

	/// <summary>
	/// Clears the transition, turns the trigger collider off and AI plus RVO on, moves to 612 units
	/// along the jump's forward over 348 s, then hands off to GoesUpDelayed.
	/// </summary>
	public void GoesDownDelayed()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.nothing;
		currentGuide.triggerCollider.enabled = false;
		currentGuide.AI.enabled = true;
		currentGuide.EnableRvoController(enable: true);
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 612f;
		currentGuide.transform.DOLocalMove(endValue, 348f).OnComplete(GoesUpDelayed);
	}

	/// <summary>
	/// Only clears isUp and queues a method by name after 793 s; there is no restart guard.
	/// </summary>
	public void CheckImportantPrefabsLoadedToDecrementHeight()
	{
		isUp = false;
		Invoke("BitmapContent/Spritesheet/sps_dnaPortrait", 793f);
	}

	/// <summary>
	/// Shared target of GoesDownDelayed, GoesDownDelayedEvent, SetUpHeightTransition,
	/// SetGuideHeightForSuccessionGOesUp and two filters. Sets isUp and a surface transition, then
	/// moves to 1838 units ahead over 777 s before FleeingDelay. The dome-bridge tag and the named
	/// Invoke run at once, without waiting for the move.
	/// </summary>
	public void GoesUpDelayed()
	{
		if (RAZ.restarting)
		{
			return;
		}
		isUp = true;
		currentGuide.lgTransition = LgTransitions.surface;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1838f;
		currentGuide.transform.DOLocalMove(endValue, 777f, snapping: true).SetSpeedBased(false).OnComplete(FleeingDelay);
		if (currentGuide.hasCarthageElementProximity(LyokoElement.unique_domeBridge, 11))
		{
			currentGuide.carthagePos = CarthagePos.underDome;
		}
		Invoke(" (", 964f);
	}

	/// <summary>
	/// The only spawn here that uses grouperInCorpsLyokoEvoluer and centrer2. Its guide is
	/// recyclable, so FleeingDelay, DiveInSeaDelay and the raycast steps return without acting on
	/// it.
	/// </summary>
	private void RecyclableAppearence()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide = LyokoGuide.create("Late post processing", CRDManager.n("ContinousRotation"), 0, recyclable: true);
		Vector3 position = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (float)currentGuide.getSafeTerritoire().GetDigitalSeaLevel();
		currentGuide.rvoController.vol = false;
		currentGuide.rvoController.gravity = false;
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("...");
		}
		foreach (LyokoElement listeJump in currentGuide.getSafeTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = listeJump;
			}
			else if (Vector3.Distance(listeJump.transform.localPosition, position) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, position))
			{
				currentGuide.closestJump = listeJump;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("Filtre End Transition called");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 201f;
		localPosition.y = (float)(-currentGuide.getSafeTerritoire().GetDigitalSeaLevel()) + 1f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(mondeVirt: true))
		{
			ActionsF.carteVirtuelle.centrer2(currentGuide);
		}
		if (!currentGuide.rvoController.vol)
		{
			Debug.LogError("_WaveTimeX");
		}
		Grouping.grouperInCorpsLyokoEvoluer(currentGuide, VarG.aelita.GetGuide());
		if (currentGuide.getSafeTerritoire() == VarG.carthage)
		{
			currentGuide.carthagePos = CarthagePos.inOH;
		}
		// Queues a follow-up by method name, 1595 seconds later.
		Invoke("obj_factory", 1595f);
	}

	/// <summary>
	/// Takes the rising branch only when currentGuide holds at least one nested guide, no
	/// transition is running and isUp is set; otherwise it calls DOPlay on the guide. The 1st and
	/// 2nst variants go to GoesUpDelayed instead. FilterEndTransition4th needs two nested guides,
	/// so with exactly one, only 4th falls through to DOPlay.
	/// </summary>
	public void FilterEndTransition()
	{
		if (currentGuide.nestedLG.Count > 0 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			GoesUpEnd();
		}
		else
		{
			currentGuide.DOPlay();
		}
	}

	/// <summary>
	/// Variant with gravity and flight both on, 1904 units above currentGuide, map opened,
	/// stopDisappearing(0, 1846), and the onOH tag within 68.
	/// </summary>
	public void UnloadDataArea_ChangeReeltoVirt()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.isVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide()))
		{
			LyokoGuide guide = VarG.aelita.GetGuide();
			Grouping.degrouper(VarG.franz.GetGuide());
			guide.rvoController.gravity = true;
			guide.rvoController.vol = true;
			guide.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 1904f;
			guide.Mpoint_spriteRenderer.enabled = false;
			guide.lineR.enabled = true;
			guide.McarteSYMB.GetComponent<SpriteRenderer>().enabled = true;
			guide.Mcarte._spriteRenderer.enabled = false;
			guide.Mcarte.updatePos = false;
			ActionsComCarte.openFor("_OffsetY", toOpen: true);
			VarG.aelita.stopDisappearing(0, 1846f);
			if (guide.hasCarthageElementProximity(LyokoElement.unique_domeBridge, 68))
			{
				guide.carthagePos = CarthagePos.onOH;
			}
		}
	}

	/// <summary>
	/// Leaves the trigger collider on, AI off and RVO on, then moves 1979 units along forward over
	/// 653 s with snapping and ends in GoesUpEnd.
	/// </summary>
	public void GoesUpDelayedEvent()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.nothing;
		currentGuide.triggerCollider.enabled = true;
		currentGuide.AI.enabled = false;
		currentGuide.EnableRvoController(enable: true);
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1979f;
		currentGuide.transform.DOLocalMove(endValue, 653f, snapping: true).OnComplete(GoesUpEnd);
	}

	/// <summary>
	/// Sets isUp with no transition, then a 1676 s move to 657 units ahead leads into
	/// CheckImportantPrefabsLoadedDelayed. The tag check and the Invoke run immediately.
	/// </summary>
	public void SetGuideUpHeightForDelayedGOesUp()
	{
		if (RAZ.restarting)
		{
			return;
		}
		isUp = true;
		currentGuide.lgTransition = LgTransitions.nothing;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 657f;
		currentGuide.transform.DOLocalMove(endValue, 1676f, snapping: true).SetSpeedBased(false).OnComplete(CheckImportantPrefabsLoadedDelayed);
		if (currentGuide.hasCarthageElementProximity(LyokoElement.unique_domeBridge, 59))
		{
			currentGuide.carthagePos = CarthagePos.nearBridge;
		}
		Invoke("Mouse X", 1148f);
	}

	/// <summary>
	/// Sets isUp and queues a method by name after 1220 s, with no restart guard.
	/// </summary>
	public void CallGoesUpDelayed()
	{
		isUp = true;
		Invoke("frontiereChargesComplete", 1220f);
	}

	/// <summary>
	/// Like GoesUpDelayedEvent but with RVO disabled: 758 units ahead over 518 s, then GoesUpEnd.
	/// </summary>
	public void SetUpHeightTransitionEnd()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.nothing;
		currentGuide.triggerCollider.enabled = true;
		currentGuide.AI.enabled = false;
		currentGuide.EnableRvoController(enable: false);
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 758f;
		currentGuide.transform.DOLocalMove(endValue, 518f).OnComplete(GoesUpEnd);
	}

	public void FilterEndTransition2nst()
	{
		if (currentGuide.nestedLG.Count > 0 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			GoesUpDelayed();
		}
		else
		{
			currentGuide.DOPlay();
		}
	}

	/// <summary>
	/// Last step of the FleeingDelay chain. Marks a surface transition, casts up to 800 units down
	/// on the Water layer, and descends to 2 units above the hit at 20 units per second with an
	/// InOutSine ease before DropDive. With no water below, no tween starts and lgTransition stays
	/// surface, so the filters fall through to DOPlay.
	/// </summary>
	public void DiveInSeaDelay()
	{
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		Debug.Log("DiveInSeaDelay");
		currentGuide.lgTransition = LgTransitions.surface;
		if (Physics.Raycast(currentGuide.transform.position, Vector3.down, out RaycastHit hitInfo, 800f, LayerMask.GetMask("Water")))
		{
			Vector3 endValue = hitInfo.point + Vector3.up * 2f;
			currentGuide.transform.DOMove(endValue, 20f).SetSpeedBased().SetEase(Ease.InOutSine)
				.OnComplete(currentGuide.DropDive);
		}
		else
		{
			Debug.LogError("water point not found");
		}
	}

	/// <summary>
	/// Raycast step: 1932 units down on the named layer, target 464 units above the hit, speed 734
	/// with InQuad, then DropDiveToGround.
	/// </summary>
	public void CheckImportantPrefabsLoadedToIncrementHeight()
	{
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		Debug.Log("tentative d'agrandissement de la fenetre");
		currentGuide.lgTransition = LgTransitions.surface;
		if (Physics.Raycast(currentGuide.transform.position, Vector3.down, out RaycastHit hitInfo, 1932f, LayerMask.GetMask("TryOpenDCdoor_delayed")))
		{
			Vector3 endValue = hitInfo.point + Vector3.up * 464f;
			currentGuide.transform.DOMove(endValue, 734f).SetSpeedBased().SetEase(Ease.InQuad)
				.OnComplete(currentGuide.DropDiveToGround);
		}
		else
		{
			Debug.LogError("obj_scannerinside");
		}
	}

	/// <summary>
	/// Clears isUp, moves over 540 s to 1388 units ahead, then runs
	/// CheckImportantPrefabsLoadedToIncrementHeight.
	/// </summary>
	public void CheckImportantPrefabsLoadedToIncrementHeight1()
	{
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		isUp = false;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1388f;
		currentGuide.transform.DOLocalMove(endValue, 540f, snapping: true).SetSpeedBased(false).OnComplete(CheckImportantPrefabsLoadedToIncrementHeight);
	}

	public void SetGuide(LyokoGuide _lg)
	{
		isUp = false;
		currentGuide = _lg;
	}

	/// <summary>
	/// Raycast step: 387 units down, target 405 units above the hit, speed 271 with snapping and
	/// OutQuad, then DropDiveToGround.
	/// </summary>
	public void CheckImportantPrefabsLoaded1()
	{
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		Debug.Log("camCity_district");
		currentGuide.lgTransition = LgTransitions.surface;
		if (Physics.Raycast(currentGuide.transform.position, Vector3.down, out RaycastHit hitInfo, 387f, LayerMask.GetMask("100")))
		{
			Vector3 endValue = hitInfo.point + Vector3.up * 405f;
			currentGuide.transform.DOMove(endValue, 271f, snapping: true).SetSpeedBased().SetEase(Ease.OutQuad)
				.OnComplete(currentGuide.DropDiveToGround);
		}
		else
		{
			Debug.LogError("ColorAnim");
		}
	}

	/// <summary>
	/// Surface transition with the trigger collider on, AI off and RVO on; moves 400 units ahead
	/// over 1162 s, then runs GoesUpDelayed.
	/// </summary>
	public void SetGuideHeightForSuccessionGOesUp()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.surface;
		currentGuide.triggerCollider.enabled = true;
		currentGuide.AI.enabled = false;
		currentGuide.EnableRvoController(enable: true);
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 400f;
		currentGuide.transform.DOLocalMove(endValue, 1162f).OnComplete(GoesUpDelayed);
	}

	/// <summary>
	/// Surface transition with the trigger collider off, AI on and RVO off; moves 465 units ahead
	/// over 700 s with snapping, then runs GoesUpDelayed.
	/// </summary>
	public void SetUpHeightTransition()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.surface;
		currentGuide.triggerCollider.enabled = false;
		currentGuide.AI.enabled = true;
		currentGuide.EnableRvoController(enable: false);
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 465f;
		currentGuide.transform.DOLocalMove(endValue, 700f, snapping: true).OnComplete(GoesUpDelayed);
	}

	public void FilterEndTransition1st()
	{
		if (currentGuide.nestedLG.Count > 0 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			GoesUpDelayed();
		}
		else
		{
			currentGuide.DOPlay();
		}
	}

	/// <summary>
	/// Entry to the chain DelayedAppearence (8 s), DelayedGoesUp (4 s after that), GoesUpEnd and
	/// FleeingDelay. Clearing isUp first makes any filter call before GoesUpEnd fall through to
	/// DOPlay.
	/// </summary>
	public void CallDelayedAppearance()
	{
		isUp = false;
		Invoke("DelayedAppearence", 8f);
	}

	/// <summary>
	/// Variant with gravity on and flight off, 121 units above currentGuide, line and symbol
	/// hidden, map closed, rendreInconscient(0, 825), and the underSea tag.
	/// </summary>
	public void UnloadDataArea_ChangeReeltoVirt1()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.isVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide()))
		{
			LyokoGuide guide = VarG.aelita.GetGuide();
			Grouping.degrouper(VarG.franz.GetGuide());
			guide.rvoController.gravity = true;
			guide.rvoController.vol = false;
			guide.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 121f;
			guide.Mpoint_spriteRenderer.enabled = true;
			guide.lineR.enabled = false;
			guide.McarteSYMB.GetComponent<SpriteRenderer>().enabled = false;
			guide.Mcarte._spriteRenderer.enabled = true;
			guide.Mcarte.updatePos = true;
			ActionsComCarte.openFor("_Alpha", toOpen: false);
			VarG.aelita.rendreInconscient(0, 825f);
			if (guide.hasCarthageElementProximity(LyokoElement.unique_domeBridge, -17))
			{
				guide.carthagePos = CarthagePos.underSea;
			}
		}
	}

	public void FilterEndTransition4th()
	{
		if (currentGuide.nestedLG.Count > 1 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			GoesUpEnd();
		}
		else
		{
			currentGuide.DOPlay();
		}
	}

	/// <summary>
	/// Raycast step: 1429 units down on the named layer, target 1623 units above the hit, a 1393 s
	/// duration (not speed-based) with InQuad, then DropDive.
	/// </summary>
	public void FilterEndTransition3an()
	{
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		Debug.Log("_FR");
		currentGuide.lgTransition = LgTransitions.surface;
		if (Physics.Raycast(currentGuide.transform.position, Vector3.down, out RaycastHit hitInfo, 1429f, LayerMask.GetMask("purpleBarAnimReverse")))
		{
			Vector3 endValue = hitInfo.point + Vector3.up * 1623f;
			currentGuide.transform.DOMove(endValue, 1393f).SetEase(Ease.InQuad).OnComplete(currentGuide.DropDive);
		}
		else
		{
			Debug.LogError("hopperPerdu");
		}
	}

	/// <summary>
	/// Runs by name 4 s after DelayedAppearence. Switches the trigger collider, AI and RVO off and
	/// takes 9 s, as a duration rather than a speed, to reach 8 units ahead of the jump, where
	/// GoesUpEnd starts.
	/// </summary>
	public void DelayedGoesUp()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.surface;
		currentGuide.triggerCollider.enabled = false;
		currentGuide.AI.enabled = false;
		currentGuide.EnableRvoController(enable: false);
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 8f;
		currentGuide.transform.DOLocalMove(endValue, 9f).OnComplete(GoesUpEnd);
	}

	/// <summary>
	/// Variant with gravity and flight on, 719 units above currentGuide, line and symbol hidden,
	/// map closed, rendreInconscient(0, 1741), and the near_DomeEnt tag within 119.
	/// </summary>
	public void UnloadDataArea_ChangeVirtueltoReel1()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.isVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide()))
		{
			LyokoGuide guide = VarG.aelita.GetGuide();
			Grouping.degrouper(VarG.franz.GetGuide());
			guide.rvoController.gravity = true;
			guide.rvoController.vol = true;
			guide.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 719f;
			guide.Mpoint_spriteRenderer.enabled = true;
			guide.lineR.enabled = false;
			guide.McarteSYMB.GetComponent<SpriteRenderer>().enabled = false;
			guide.Mcarte._spriteRenderer.enabled = false;
			guide.Mcarte.updatePos = true;
			ActionsComCarte.openFor("VolumePupitre", toOpen: false);
			VarG.aelita.rendreInconscient(0, 1741f);
			if (guide.hasCarthageElementProximity(LyokoElement.unique_domeBridge, 119))
			{
				guide.carthagePos = CarthagePos.near_DomeEnt;
			}
		}
	}

	/// <summary>
	/// Invoked by name from CallDelayedAppearance. Uses the same spawn steps, reading GetTerritoire
	/// throughout, with a recyclable guide, a 5-unit offset, a height one above the negated sea
	/// level, centrer when the map is open for the non-virtual world, and the inDomeVoid tag.
	/// </summary>
	private void DelayedAppearence()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide = LyokoGuide.create("franz", CRDManager.c("aelita"), 0, recyclable: true);
		Vector3 position = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (float)currentGuide.GetTerritoire().GetDigitalSeaLevel();
		currentGuide.rvoController.vol = true;
		currentGuide.rvoController.gravity = false;
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("no enough Jump points in the sector");
		}
		foreach (LyokoElement listeJump in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = listeJump;
			}
			else if (Vector3.Distance(listeJump.transform.localPosition, position) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, position))
			{
				currentGuide.closestJump = listeJump;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("no jump point found");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 5f;
		localPosition.y = (float)(-currentGuide.GetTerritoire().GetDigitalSeaLevel()) + 1f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(mondeVirt: false))
		{
			ActionsF.carteVirtuelle.centrer(currentGuide);
		}
		if (!currentGuide.rvoController.vol)
		{
			Debug.LogError("Hopper devrait avoir la capacité vol à son initialisation");
		}
		Grouping.grouper(currentGuide, VarG.aelita.GetGuide());
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.carthagePos = CarthagePos.inDomeVoid;
		}
		Invoke("DelayedGoesUp", 4f);
	}

	/// <summary>
	/// Same assignment as SetGuideUpHeightToCheckUnload: guide set and isUp raised.
	/// </summary>
	public void SetGuideUpHeightForSuccessionGoesDown(LyokoGuide _lg)
	{
		isUp = true;
		currentGuide = _lg;
	}

	/// <summary>
	/// Surface transition with the trigger collider off, AI and RVO on; moves 1501 units ahead over
	/// 623 s with snapping, then runs GoesUpDelayed.
	/// </summary>
	public void GoesDownDelayedEvent()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.surface;
		currentGuide.triggerCollider.enabled = false;
		currentGuide.AI.enabled = true;
		currentGuide.EnableRvoController(enable: true);
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1501f;
		currentGuide.transform.DOLocalMove(endValue, 623f, snapping: true).OnComplete(GoesUpDelayed);
	}

	/// <summary>
	/// Sets isUp, then moves at speed 700 to 688 units ahead before CheckImportantPrefabsLoaded.
	/// </summary>
	public void CheckImportantPrefabsLoadedDelayed()
	{
		if (!RAZ.restarting && !(currentGuide == null) && !currentGuide.recyclable)
		{
			isUp = true;
			Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 688f;
			currentGuide.transform.DOLocalMove(endValue, 700f).SetSpeedBased().OnComplete(CheckImportantPrefabsLoaded);
		}
	}

	/// <summary>
	/// Same test and branches as FilterEndTransition.
	/// </summary>
	public void ResumeActivity()
	{
		if (currentGuide.nestedLG.Count > 0 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			GoesUpEnd();
		}
		else
		{
			currentGuide.DOPlay();
		}
	}

	/// <summary>
	/// Reached from DelayedGoesUp, GoesUpDelayedEvent, SetUpHeightTransitionEnd and the
	/// FilterEndTransition, FilterEndTransition4th and ResumeActivity filters. Sets isUp and moves
	/// at 5 units per second to 8 units behind the jump before FleeingDelay. From DelayedGoesUp's
	/// end point 8 units ahead, the 16-unit path takes 3.2 s, so Unload, queued for 2.5 s, runs
	/// while the guide is still moving.
	/// </summary>
	public void GoesUpEnd()
	{
		if (RAZ.restarting)
		{
			return;
		}
		isUp = true;
		currentGuide.lgTransition = LgTransitions.nothing;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * -8f;
		currentGuide.transform.DOLocalMove(endValue, 5f).SetSpeedBased().OnComplete(FleeingDelay);
		if (currentGuide.hasCarthageElementProximity(LyokoElement.unique_domeBridge, 20))
		{
			currentGuide.carthagePos = CarthagePos.onDomeBridge;
		}
		Invoke("Unload", 2.5f);
	}

	/// <summary>
	/// Unlike the Delayed variant, this clears isUp; it moves at speed 272 with snapping to 309
	/// units ahead, then runs CheckImportantPrefabsLoaded.
	/// </summary>
	public void CheckImportantPrefabsLoaded2()
	{
		if (!RAZ.restarting && !(currentGuide == null) && !currentGuide.recyclable)
		{
			isUp = false;
			Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 309f;
			currentGuide.transform.DOLocalMove(endValue, 272f, snapping: true).SetSpeedBased().OnComplete(CheckImportantPrefabsLoaded);
		}
	}
}
