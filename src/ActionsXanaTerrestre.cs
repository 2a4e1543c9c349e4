/*
 * Drives a window that shows either a tower attack's damage threshold or a last-chance countdown.
 * UpdateTimersFast checks the state on each call while the window is open, in a fixed priority
 * order. A running last-chance timer comes first, then an active attack. Then come the meteor
 * target and the power network charge, and if none of these apply the window cancels.
 * launchLastChance arms the countdown, and setAttack supplies the attack shown. The isCancelling
 * flag makes the closing animation and sound play only once until the next open or close.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public partial class ActionsXanaTerrestre : ActionsF 
{
	public FXanaTerrestrePrefab graph;

	/// <summary>
	/// Whole seconds left in the last-chance countdown; the game ends when this and cR_milisecondes
	/// both reach zero.
	/// </summary>
	public int cR_secondes=60;
	/// <summary>
	/// Hundredths of a second, counted down from 99 by Time.deltaTime times 100 on each tick.
	/// </summary>
	public float cR_milisecondes=100f;

	public MainTimer T_lastChance = new MainTimer(0f);

	public AttaqueTour sp;
	/// <summary>
	/// Set when the end animation starts and cleared in onOpenStarted and onCloseFinished, so
	/// annuler cannot replay it.
	/// </summary>
	private bool isCancelling;

	public ActionsXanaTerrestre(float crdX = 0,float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false,int sizeX = 0,int sizeY = 0)
    : base( crdX, crdY,  Nfenetre, LYOKOCONNECTneed,sizeX,sizeY) 
	{
	}

	public override void initialisation (FContentPrefab fenetreGameObject) 
	{
		base.initialisation (fenetreGameObject);
		
		graph = fenetreGameObject.GetComponent<FXanaTerrestrePrefab> ();
	}

	public override void UpdateTimersFast () 
	{
		if (IsOpen (false)) {
			
			if (T_lastChance.incrementReach ()) {
				graph.sbchargeXana.enabled = false;
				
				if (graph.TXT.gameObject.activeSelf) {
					graph.TXT.gameObject.SetActive (false);
					graph.crbSec.gameObject.SetActive (true);
					graph.crbMSec.gameObject.SetActive (true);
				}
				
				graph.sbcharge.fillAmount = 1f;
				graph.objectif.text = MSG.getWord ("objLastChanceRTTP").ToUpper ();
				graph.tooMuch.text = MSG.getWord ("tooMuchDamages").ToUpper ();
				graph.crbSec.text = string.Format ("{0:00}", cR_secondes);
				graph.crbMSec.text = (":") + string.Format ("{0:00}", cR_milisecondes);
				
				// A step below zero triggers a carry: at 5 s and -0.3 the count wraps to 4 s and
				// 99, and at 0 s it ends the game.
				if (cR_milisecondes <= 0f) {
					if (cR_secondes <= 0) {
						cR_secondes = 0;
						cR_milisecondes = 0f;
						
						T_lastChance.Stop ();
						raz ();
						GameScene.gameOver (MSG.getWord ("gameOver_spectre"), true, false);
					} else {
						cR_milisecondes = 99f;
						cR_secondes --;
					}
				} else {
					cR_milisecondes -= Time.deltaTime*100f;
				}
				
			} else if (sp != null && sp.typeAttaque != 0 && !sp.recyclable) {
				
				// These two attack types have no tower to describe, so they use the same display
				// as having no attack.
				if (sp.typeAttaque == TypeAttaque.Meteore || sp.typeAttaque == TypeAttaque.PowerPlantOverload) {
					keepWithoutTower ();
				} else {
					
					graph.sbchargeXana.enabled = false;
					
					// The bar and the text read their thresholds from different objects. The text
					// scales its value by 10 against 1000: 42.5 becomes "0425/1000".
					graph.sbcharge.fillAmount = VarG.scFrance.seuilDegats / 100f;
					
					if (sp.GetNom () != "noName") {
						if (!graph.TXT.gameObject.activeSelf) {
							graph.TXT.gameObject.SetActive (true);
							graph.crbSec.gameObject.SetActive (false);
							graph.crbMSec.gameObject.SetActive (false);
						}
						
						graph.objectif.text = MSG.getWord ("objDesactiveTour");
						graph.TXT.text = sp.GetNom () + ": \n <size=20><i>" + sp.GetEtatNom () + "</i></size> \n " + MSG.getWord ("seuilDegats") + ": \n <size=20><i>" + string.Format ("{0:0000}", (int)(sp.supercalculateurLink.seuilDegats*10f)) + "/1000</i></size> \n ";
					}
				}
				
			} else if (Meteore.liste [1].cibleID == 0u) {
				
				keepWithoutTower ();
				
			} else if (ActionsF.reseauElectrique.T_charge.IsRunning ()) {
				keepWithoutTower ();
			} else {
				// If none of the cases above apply, the window starts closing.
				annuler ();
			}
			
		}
	}

	public override void onCloseFinished () 
	{
		isCancelling = false;
		
		UnityEngine.Debug.Log ("CLOSE");
		
		graph.anim.Play ("xana_spectreAnmLoop");
		
		graph.objectif.text = string.Empty;
		graph.tooMuch.text = string.Empty; 
		
		sp = null;
	}

	public override void onOpenStarted () 
	{
		isCancelling = false;
		
		graph.tooMuch.text = string.Empty; 
		
		graph.sbchargeXana.enabled = false;
		graph.sbcharge.DOFade(1, 0f);
		
		graph.TXT.gameObject.SetActive(true);
		graph.crbSec.gameObject.SetActive(false);
		graph.crbMSec.gameObject.SetActive(false);
		
		graph.sbbarre.transform.SetParent(GetBarreBasse().transform,true);
		
		if (isTailleReduite())
		{
			graph.sbbarre.transform.localScale = new Vector3(1f,0.65f,1f);
		}
		else
		{
			graph.sbbarre.transform.localScale = new Vector3(1f,1f,1f);
		}
		
		graph.sbbarre.transform.localPosition = new Vector3(graph.sbbarre.transform.localPosition.x,-8f,1f);
		graph.sbcharge.fillAmount = VarG.scFrance.seuilDegats / 100f;
		graph.anim.Play ("xana_spectreAnmLoop");
	}

	public void annuler () 
	{
		if (IsOpen (false) && !isCancelling) {
			
			isCancelling = true;
			
			graph.anim.Play ("xana_spectreAnmEnd");
			
			audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonSpectreEnd);
		}
	}
	
	public override void raz () 
	{
		T_lastChance.Stop ();
	}
	
	public void setAttack(AttaqueTour atk) 
	{
		sp  = atk;
	}
	
	/// <summary>
	/// The countdown is reset to 60 s and 99 before the timer starts, so each launch begins from
	/// the full minute.
	/// </summary>
	public void launchLastChance() 
	{
		cR_secondes = 60;
		cR_milisecondes = 99;
		Execution(false);
		T_lastChance.Start();
	}

	public void keepWithoutTower() 
	{
		graph.objectif.text = MSG.getWord ("damagesIndispo");
		graph.tooMuch.text = string.Empty;
		
		graph.sbcharge.fillAmount = 1;
		graph.sbchargeXana.enabled = true;
		
		graph.TXT.gameObject.SetActive(false);
		graph.crbSec.gameObject.SetActive(false);
		graph.crbMSec.gameObject.SetActive(false);
		
	}
}
