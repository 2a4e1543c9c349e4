/*
 * Steps through the listed Animators one every 0.8 seconds, playing the forward clip on each, then
 * the reverse clip, alternating; Raz sets every one to the reverse clip's end.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TableauTransJauges : MonoBehaviour
{
	public List<Animator> tableauListe = new List<Animator>();

	void Update()
	{
	}

	public IEnumerator AnimationTableaux()
	{
		int i = 0;
		int count = tableauListe.Count;
		bool reverse = false;

		while (i <= count)
		{
			if(!VarG.modePause)
			{
				// Wrapping to 0 keeps i below count, so the loop never exits; paused frames wait
				// without advancing.
				if(i == count)
				{
					reverse = !reverse;
					i = 0;
				}

				if(reverse)
				{
					tableauListe[i].Play("trans_tableauJaugeAnimReverse", -1, 0f);
				}
				else
				{
					tableauListe[i].Play("trans_tableauJaugeAnim", -1, 0f);
				}

				i++;
			}

			yield return new WaitForSeconds (0.80f);
		}
	}

	public void Raz()
	{
		foreach (Animator anim in tableauListe)
		{
			anim.Play("trans_tableauJaugeAnimReverse", -1, 1.00F);
		}
	}

	void Start()
	{
	}
}
