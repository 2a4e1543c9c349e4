/*
 * Two methods, also runnable from the inspector context menu, call tourEtape3 on linkedCS and then
 * deactivate this object, or call tourEtape1.
 */
using UnityEngine;

public class VersusTXT : MonoBehaviour {


	public CombatScene linkedCS;
	public Animator anim;
	[ContextMenu("boucle tour")]
	public void endAnim_callTour3(){ linkedCS.tourEtape3();  gameObject.SetActive(false);}
	[ContextMenu("boucle tour 1/2")]
	public void endAnim_callSuiteTour() { linkedCS.tourEtape1();}
}
