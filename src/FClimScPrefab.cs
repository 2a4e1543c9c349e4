/*
 * Holds two animators and relays the animation-end event to ActionsF.climSc.
 */
using UnityEngine;

public class FClimScPrefab : FContentPrefab {

	public Animator lumiere;
	public Animator mainAnim;

	public void animEnd()
	{
		ActionsF.climSc.animEnd ();
	}
}
