/*
 * Plays, freezes or rewinds a looping rotation on an Animator, and forwards the scan animation's
 * end to the shared transition handler.
 */
using UnityEngine;

public class TransLG : MonoBehaviour
{
	public Animator RotatorContainer;
	public GameObject LGModel;
	public Light pl;
	
	public void StopRotation()
	{
		// Rewinding to time 0 before zeroing speed freezes the model at the animation's first
		// pose.
		this.RotatorContainer.Play("ContinousRotation", -1, 0);
		this.RotatorContainer.speed = 0;
	}

	public void StartRotationNoRewind()
	{
		this.RotatorContainer.Play("ContinousRotation");
		this.RotatorContainer.speed = 1;
	}

	public void StartRotation()
	{
		this.RotatorContainer.Play("ContinousRotation", -1, 0);
		this.RotatorContainer.speed = 1;
	}

	public void EndAnimScan()
	{
		ActionsF.transition.endAnimScan();
	}
}
