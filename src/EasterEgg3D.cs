/*
 * Holds a tower animation paused until a click, made while the enigma is still locked, plays it
 * and unlocks the enigma.
 */
using UnityEngine;

public class EasterEgg3D : MonoBehaviour {

	public Animator	anm;
	public MeshRenderer towerMesh;

	public void afterDisappear()
	{
	}

	public void Start()
	{
		anm.Play("3DimmuTowerDisappear",0,-1f);
		// Speed zero freezes the animator until a click restores it.
		anm.speed = 0;
	}

	void Update()
	{
	}

	public void	OnMouseDownRaycast (bool isDoubleClick = false) {
		if (!ActionsF.liaison.enigma_unlocked) {
			anm.Play("3DimmuTowerDisappear",0,-1f);
			anm.speed = 1;
			ActionsF.liaison.UnlockEnigma();
		}
	}
}
