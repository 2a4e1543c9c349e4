/*
 * UI parts of a transporteur panel, plus three coroutines that each wait two seconds and then call
 * ActionsF.transporteur: Depart, Arrivage(false), or fermer when it is not actif.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class FTransporteurPrefab : FContentPrefab {

	public GameObject preview;
	public GameObject dot;

	public Image line;

	public Text lwNamesField;
	public Text transferStepsField;
	public Animator ideogrammesAnimator;


	public AudioSource loopAudioSource;




	void Start(){
	}

	public IEnumerator WaitOnField()
	{
		line.enabled=false;
		yield return new WaitForSeconds (2.0f);
		StopCoroutine (WaitOnField ());
		ActionsF.transporteur.Depart ();
	}

	public IEnumerator WaitToClose()
	{
		yield return new WaitForSeconds (2.0f);
		StopCoroutine (WaitToClose());
		if (!ActionsF.transporteur.actif) {
			ActionsF.transporteur.fermer ();
		}
	}

	public IEnumerator MoveDot()
	{
		// The line shows only during this two-second wait and is hidden before Arrivage runs.
		line.enabled=true;
		yield return new WaitForSeconds (2.0f);
		StopCoroutine (MoveDot ());
		line.enabled=false;
		ActionsF.transporteur.Arrivage (false);
	}
}
