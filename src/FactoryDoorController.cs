using UnityEngine;

public class FactoryDoorController : MonoBehaviour
{
	public void Awake()
	{
		// Every instance starts closed with no open pending, so both Try methods can act on the
		// first call.
		this.hasbeenCalled = false;
		this.currentStatus = DoorStatus.Closed;
	}

	/// <summary>
	/// Called through Invoke one second after a non-direct open, so the door animations start from
	/// their first frame after the sliding door call; a shutter animates only porteMC.
	/// </summary>
	private void OpenDoorDelayed()
	{
		this.porteMC.Play("OuverturePorte", 0, 0f);
		if (!this.isShutter)
		{
			this.porteS.Play("OuverturePorte", 0, 0f);
		}
	}

	public void TryCloseDoor(bool direct = false)
	{
		if (Elevator3D.locked)
		{
			return;
		}
		// Closing an already closed door still forces the sliding door shut and turns on
		// antiGoThrough.
		if (this.currentStatus == DoorStatus.Closed)
		{
			Elevator3D.Instance.CallDirectClose_PorteCoulissante();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
			return;
		}
		// Only an Open door with no pending open, on this controller or on the elevator, goes on
		// to close.
		if (this.currentStatus != DoorStatus.Open || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
		{
			return;
		}
		Debug.Log("TryCloseDoor >> " + direct);
		if (direct)
		{
			// Normalized time 1 jumps to the last frame, so the door shows closed at once while
			// currentStatus stays Open.
			this.porteMC.Play("FermeturePorte", 0, 1f);
			if (!this.isShutter)
			{
				this.porteS.Play("FermeturePorte", 0, 1f);
			}
			Elevator3D.Instance.CallDirectClose_PorteCoulissante();
			Elevator3D.Instance.antiGoThrough.SetActive(true);
		}
		else
		{
			ActionsF.elevator.CloseDoor_From3DElement(Elevator3D.Instance.positionIndex);
			this.porteMC.Play("FermeturePorte", 0, 0f);
			if (!this.isShutter)
			{
				this.porteS.Play("FermeturePorte", 0, 0f);
			}
			if (this.isShutter)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
			}
			// Closing matches neither case of InvertDoorAction and fails both Try checks, so
			// further requests do nothing until the status changes.
			this.currentStatus = DoorStatus.Closing;
		}
	}

	public void TryOpenDoor(bool direct = false)
	{
		if (Elevator3D.locked)
		{
			return;
		}
		if (this.currentStatus != DoorStatus.Closed || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
		{
			return;
		}
		if (direct)
		{
			Elevator3D.Instance.CallDirectOpen_PorteCoulissante();
			this.porteMC.Play("OuverturePorte", 0, 1f);
			if (!this.isShutter)
			{
				this.porteS.Play("OuverturePorte", 0, 1f);
			}
			// Both events fire back to back because no animation has to play out.
			Elevator3D.Instance.OnOpenDoorStarted();
			Elevator3D.Instance.OnOpenDoorEnded();
		}
		else
		{
			// This flag blocks both Try methods and InvertDoorAction; only Awake in this class
			// sets it back to false.
			this.hasbeenCalled = true;
			Debug.Log("hasbeenCalled=true");
			Elevator3D.Instance.CallOpen_PorteCoulissante();
			this.currentStatus = DoorStatus.Opening;
			if (this.isShutter)
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter);
			}
			else
			{
				Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen);
			}
			base.Invoke("OpenDoorDelayed", 1f);
			Elevator3D.Instance.OnOpenDoorStarted();
		}
	}

	public void InvertDoorAction()
	{
		// Toggling is ignored while the player rides an elevator that has not reached its
		// destination.
		if (RealWorldStage.instance.playerControls.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat)
		{
			return;
		}
		if (this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
		{
			return;
		}
		// Opening and Closing match no case, so the request is dropped.
		switch (this.currentStatus)
		{
		case DoorStatus.Closed:
			this.TryOpenDoor(false);
			break;
		case DoorStatus.Open:
			this.TryCloseDoor(false);
			break;
		}
	}

	public DoorStatus currentStatus = DoorStatus.Closed;

	public Animator porteMC;

	public Animator porteS;

	public bool isShutter;

	public bool hasbeenCalled;

	public AudioSource sourceCopyFromElevator;
}
