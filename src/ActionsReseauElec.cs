/*
 * Tracks a 0–100 charge counter with two timers. While the charge timer runs and a power-plant
 * overload attack is active, each tick adds one and beeps, and reaching 100 ends the game. Without
 * that attack, charging switches to discharging, which subtracts one per tick and closes the
 * window at zero. updateM mirrors the counter in the attached view's animation, text and gauge.
 */
using UnityEngine;

public class ActionsReseauElec : ActionsF {

	public FReseauElecPrefab graph;
	
	override public void updateG () { }
	public float decompte = 0;
	public MainTimer T_charge = new MainTimer (10);
	public MainTimer T_decharge = new MainTimer (0.1f);

	public ActionsReseauElec (float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
	}

	public void desactiverCharge () {
		T_charge.Stop ();
		T_decharge.Start ();
	}
	
	override public void onOpenStarted () {
		updateM ();
	}

	override public void onCloseFinished () {
	}

	public override void updateLesModosF () {
		updateM ();
	}
	public override void initialisation (FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent <FReseauElecPrefab> ();
	}

	public override void UpdateTimersFast () {
		
		if (T_decharge.incrementReach ()){
			// At 1 or below the count snaps to 0, discharging stops and the window closes; from 2
			// it only drops to 1.
			if (decompte <= (1)){
				decompte = (0);
				T_decharge.Stop();
				
				fermer();
			}else {
				decompte --;
				
				if(IsOpen(false)){
					audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectriqueInvert);
				}
			}
			
			updateM();
		}
		
		if (T_charge.incrementReach()) {
			
			if (Camps.xana.hasAttackOfType(TypeAttaque.PowerPlantOverload)) {
				
				// From 98 a tick gives 99; the next tick sets 100, stops both timers and ends the
				// game.
				if (decompte >= (99)){
					decompte = (100);
					T_charge.Stop();
					T_decharge.Stop();
					GameScene.gameOver(MSG.getWord("gameOver_explosion"), true, false);
				}else {
					decompte ++;
					
					if(IsOpen(false)){
					audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
				}
				}
			}
			else {
				// Once the attack is gone, each charge tick hands over to discharging.
				desactiverCharge ();
			}
			
			updateM();
		}
	}
	public void updateM () {
		
		// The animation changes only while the view is active, but the text and gauge are updated
		// regardless.
		if (graph.gameObject.activeInHierarchy) {
			if (decompte >= 50){
				graph.animator.Play("elecLoopLinesRed");
			}else {
				graph.animator.Play("elecLoopLines");
			}
		}
		majTXT ();
	}

	public void majTXT () { 
		
		graph.chargeTXT.text = string.Format("{0:00}", decompte);
		
		// The float count divides to a fraction, so 50 gives a half-height gauge.
		graph.chargeJauge.transform.localScale = new Vector3 (1, decompte / 100, 1);
	}
	override public void raz () {
		decompte = 0;
		T_charge.Stop ();
		T_decharge.Stop ();
	}
	
	public void activerCharge () {
		Debug.LogWarning ("///////////////////////////////activerCharge////////////////////");
		T_decharge.Stop ();
		T_charge.Start ();
	}
}
