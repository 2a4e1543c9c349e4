/*
 * Shows the attack status of a danger tile on each physics step once SetTile has given it an id.
 * It shows an attack-in-progress banner, a can-attack banner, or a countdown to Camps.xana's next
 * attack. Until SetTile runs, nothing is updated.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class ClockDanger : MonoBehaviour
{

	//gestion de l'affichage de la case en danger

	public Text nameTXT;
	public Text timeTXT;
	public Image icon;
	public Image bg;
	public GameObject doAttack;
	public GameObject canAttack;
	public Text doAttackTxt;
	public Text canAttackTxt;
	/// <summary>
	/// -1 means no tile has been set, so FixedUpdate returns early.
	/// </summary>
	int idDanger = -1;


	void FixedUpdate()
	{
		if( idDanger == -1 )return;
		TimeSpan  timeSpan = new TimeSpan(0,0,0);

		// Checked first, so an active turn or a pending attack outranks the can-attack state.
		if(Camps.xana.hasTourActive() || Camps.xana.isOrAimsTo_Attack(true,true,true))
		{
			canAttack.SetActive(false); 
			doAttack.SetActive(true); 
			doAttackTxt.text = " ! "+MSG.getWord("attackInProgress").ToUpper()+" ! ";
		}
		else if(Camps.xana.CanAttackAtAnyTime())
		{
			canAttack.SetActive(true);
			canAttackTxt.text = " - " + MSG.getWord("xanaCanAttack").ToUpper() + " - ";
			doAttack.SetActive(false);
		}
		else
		{
			timeSpan = Camps.xana.GetSpanTime_TillNextAttack();
			// For 1h 5m 9s this gives "01:05:<size=25>09</size>", with the seconds drawn smaller.
			// TimeSpan.Hours drops whole days.
			timeTXT.text = string.Format("{0:00}:{1:00}:<size=25>{2:00}</size>",timeSpan.Hours,timeSpan.Minutes,timeSpan.Seconds);
			canAttack.SetActive(false); 
			doAttack.SetActive(false);
		}
	}

	/// <summary>
	/// Stores the id and hides both banners until the next FixedUpdate picks one.
	/// </summary>
	public void SetTile(string _nom, int _id)
	{
		idDanger = _id; 
		doAttack.SetActive(false); 
		canAttack.SetActive(false);
	}

	/// <summary>
	/// Forwards to SetTile unchanged.
	/// </summary>
	public void __BB_OBFUSCATOR_1(string _nom, int _id)
	{
		SetTile(_nom, _id);
	}

	public void __BB_OBFUSCATOR_9(string _nom, int _id)
	{
		SetTile(_nom, _id);
	}
}
