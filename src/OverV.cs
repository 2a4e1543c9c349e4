/*
 * Controls a looping rotation by replaying the Animator's ContinousRotation state and setting its
 * speed to 0 or 1.
 */
using UnityEngine;

public class OverV : MonoBehaviour {

	public Animator RotatorContainer;
	public GameObject OverVModel;
	public void StopRotation () {
		RotatorContainer.Play("ContinousRotation",-1, 0f);
		RotatorContainer.speed = 0f;
	}
	public void StartRotation () {
		RotatorContainer.Play("ContinousRotation",-1, 0f);
		RotatorContainer.speed = 1f;
	}
	public void EndAnimScan () {
		
	}
	/// <summary>
	/// Omits the time argument, so the state is not rewound to its start.
	/// </summary>
	public void StartRotationNoRewind () {
		RotatorContainer.Play("ContinousRotation");
		RotatorContainer.speed = 1f;
	}
}
