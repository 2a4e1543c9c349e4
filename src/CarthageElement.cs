/*
 * Shows and hides a shared tower interface and resizes a shared radius object, both stored in
 * LyokoElement statics when a matching element's Init runs. The static helpers read those fields,
 * so Init must have run for the InterfaceCarthage and MazeClosingRadius elements first. To use the
 * interface, call SetCarthageInterface_User to mark a guide as retrieving data, then
 * CallCarthageInterface to show it and open the data flux. KillCarthageInterface_User closes the
 * flux, releases the guide and plays the disappear animation.
 */
using DG.Tweening;
using System;
using UnityEngine;

public class CarthageElement : LyokoElement
{
	[NonSerialized]
	private static GameObject carthageInterfaceChild = null;

	public static void SetCarthageInterface_User(LyokoGuide lg)
	{
		LyokoElement.carthageInterfaceUser = lg;
		lg.isRetrievingData = true;
	}

	public static void CallCarthageInterface()
	{
		LyokoElement.carthageInterface.gameObject.SetActive(true);
		// carthageInterfaceChild stays null until Init caches it for an InterfaceCarthage element.
		CarthageElement.carthageInterfaceChild.SetActive(true);
		LyokoElement.carthageInterface.GetComponentInChildren<Animator>().Play("TowerInterface_Appear");
		ActionsF.carthageDataFlux.Execution(true);
	}

	public static void KillCarthageInterface_User()
	{
		if (ActionsF.carthageDataFlux.IsOpen(false))
		{
			ActionsF.carthageDataFlux.fermer();
		}
		if (LyokoElement.carthageInterfaceUser != null)
		{
			LyokoElement.carthageInterfaceUser.isRetrievingData = false;
		}
		LyokoElement.carthageInterfaceUser = null;
		// The interface GameObject stays active here; only the disappear animation is played.
		LyokoElement.carthageInterface.GetComponentInChildren<Animator>().Play("TowerInterface_Disappear");
	}

	public static void UpdateRadiusSize(float distance)
	{
		// Stops any running scale tween, such as the one from DisableRadius, so it cannot
		// overwrite the scale set directly below.
		LyokoElement.mazeClosingRadius.transform.DOKill(false);
		LyokoElement.mazeClosingRadius.transform.localScale = new Vector3(distance, 1f, distance);
	}

	public static void DisableRadius()
	{
		// X and Z shrink to zero over 0.5 seconds, Y stays at its value, and the object stays
		// active.
		LyokoElement.mazeClosingRadius.transform.DOScaleX(0f, 0.5f).SetEase(Ease.Linear);
		LyokoElement.mazeClosingRadius.transform.DOScaleZ(0f, 0.5f).SetEase(Ease.Linear);
	}

	public static void EnableRadius(float distance)
	{
		LyokoElement.mazeClosingRadius.transform.DOKill(false);
		LyokoElement.mazeClosingRadius.transform.localScale = new Vector3(distance, 1f, distance);
		LyokoElement.mazeClosingRadius.gameObject.SetActive(true);
	}

	public static void KillRadius()
	{
		LyokoElement.mazeClosingRadius.transform.DOKill(false);
		// Material tweens on the child renderer are stopped too before the object is hidden.
		LyokoElement.mazeClosingRadius.transform.GetComponentInChildren<MeshRenderer>().material.DOKill(false);
		LyokoElement.mazeClosingRadius.gameObject.SetActive(false);
	}

	public override void Init()
	{
		base.Init();
		switch (this.elementType)
		{
		case ElementTypes.Arena:
			// One static slot per type, so a later element of the same type replaces the earlier
			// one.
			LyokoElement.unique_arena = this;
			break;
		case ElementTypes.Core:
			LyokoElement.unique_core = this;
			break;
		case ElementTypes.CoreDown:
			LyokoElement.unique_coreDown = this;
			break;
		case ElementTypes.SouthPole:
			LyokoElement.unique_southPole = this;
			break;
		case ElementTypes.GarageSkid:
			LyokoElement.unique_garageSkid = this;
			break;
		case ElementTypes.DomeBridge:
			LyokoElement.unique_domeBridge = this;
			break;
		case ElementTypes.DomeVoid:
			LyokoElement.unique_domeVoid = this;
			break;
		case ElementTypes.InterfaceCarthage:
			LyokoElement.carthageInterface = this;
			// GetComponentInChildren skips inactive objects by default, so the object is activated
			// briefly to find the Animator and then deactivated again.
			LyokoElement.carthageInterface.gameObject.SetActive(true);
			CarthageElement.carthageInterfaceChild = LyokoElement.carthageInterface.GetComponentInChildren<Animator>().gameObject;
			LyokoElement.carthageInterface.gameObject.SetActive(false);
			break;
		case ElementTypes.MazeClosingRadius:
			LyokoElement.mazeClosingRadius = this;
			LyokoElement.mazeClosingRadius.gameObject.SetActive(false);
			break;
		}
	}

	public override void raz()
	{
		base.raz();
	}

	public override void OnMouseDownRaycast(bool isDoubleClick = false)
	{
		// Only the object named "corePlane" responds: a click recenters the map and camera, and a
		// double click also opens the core status.
		if (this.name == "corePlane")
		{
			ActionsF.carteVirtuelle.locstart(CRDManager.c("carthage", new Vector3(0f, -168f, 0f)));
			ActionsF.carteVirtuelle.camStrategicRTS.Follow(GameScene.Instance.corePlane.transform, true);
			if (isDoubleClick)
			{
				ActionsF.carthageCoreStatus.Execution(true);
			}
		}
	}

	public CarthageElement()
	{
	}
}
