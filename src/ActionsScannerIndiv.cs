/*
 * Drives an individual-scanner window by relaying the window actions of the ActionsF base class to
 * an FScannerIndivPrefab component on that window. The methods that take an FContentPrefab first
 * run a base-class setup step, then fetch the FScannerIndivPrefab component from that window
 * object and store it in graph. The other overrides forward to a graph method, and some of them
 * also play the scannerIndivLoad clip on audioSourceFenetre. One of the setup methods has to run
 * before any forwarding method, or graph is whatever the field held before.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsScannerIndiv : ActionsF {

	/// <summary>
	/// Shared target of every forwarding method; it is public, so it can also be set from outside
	/// before setup runs.
	/// </summary>
	public FScannerIndivPrefab graph;
	

	public override void __BB_OBFUSCATOR_8() {
		// Passes true to StartAnim and plays the load clip; onOpenFinished makes the same pair of
		// calls but passes false.
		graph.StartAnim(true);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	
	public virtual void __BB_OBFUSCATOR_35() {
		graph.__BB_OBFUSCATOR_92 (true);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_20 () {
		graph.__BB_OBFUSCATOR_90 ();
	}

	public virtual void __BB_OBFUSCATOR_34() {
		graph.__BB_OBFUSCATOR_50 ();
	}

	public virtual void __BB_OBFUSCATOR_39() {
		graph.__BB_OBFUSCATOR_106 ();
	}

	public override void __BB_OBFUSCATOR_25() {
		graph.__BB_OBFUSCATOR_107 ();
	}

	public override void __BB_OBFUSCATOR_14() {
		graph.__BB_OBFUSCATOR_102 ();
	}

	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject) {
		// The base step runs before graph is read, so the base class has handled the window before
		// this class caches the component.
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		// GetComponent gives null when the object has no FScannerIndivPrefab, and later forwarding
		// calls would then fail.
		graph = fenetreGameObject.GetComponent<FScannerIndivPrefab> ();
	}
	
	public virtual void __BB_OBFUSCATOR_37() {
		graph.__BB_OBFUSCATOR_127 ();
	}

	/// <summary>
	/// Every argument is passed straight to the base constructor; called with none, this gives a
	/// window named "unnamed" at 0,0 with size 0 by 0 that does not need LYOKOCONNECT.
	/// </summary>
	public ActionsScannerIndiv(float crdX =0, float crdY=0, string Nfenetre = "unnamed",bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0):base(crdX ,  crdY,  Nfenetre, LYOKOCONNECTneed,sizeX ,sizeY){

	}

	public override void __BB_OBFUSCATOR_9() {
		graph.__BB_OBFUSCATOR_48 ();
	}
	
	public override void __BB_OBFUSCATOR_18() {
		graph.__BB_OBFUSCATOR_73 ();
	}
	
	/// <summary>
	/// Calls the base initialisation first and then caches graph.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannerIndivPrefab> ();
	}

	public override void __BB_OBFUSCATOR_17 (FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannerIndivPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_26() {
		graph.__BB_OBFUSCATOR_107 ();
	}
	
	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannerIndivPrefab> ();
	}

	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannerIndivPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannerIndivPrefab> ();
	}

	public override void __BB_OBFUSCATOR_22 () {
		graph.__BB_OBFUSCATOR_96 ();
	}
	
	public override void __BB_OBFUSCATOR_11() {
		graph.__BB_OBFUSCATOR_99 ();
	}

	public virtual void __BB_OBFUSCATOR_32() {
		graph.__BB_OBFUSCATOR_107 ();
	}

	public override void __BB_OBFUSCATOR_19 () {
		graph.__BB_OBFUSCATOR_41 (false);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannerIndivPrefab> ();
	}
	
	public override void __BB_OBFUSCATOR_27() {
		graph.__BB_OBFUSCATOR_51 ();
	}
	public override void __BB_OBFUSCATOR_15 () {
		graph.__BB_OBFUSCATOR_77 ();
	}

	public override void __BB_OBFUSCATOR_12() {
		graph.__BB_OBFUSCATOR_50 ();
	}
	
	public override void __BB_OBFUSCATOR_29() {
		graph.__BB_OBFUSCATOR_102 ();
	}

	/// <summary>
	/// Stops the animation as soon as the window starts opening; onOpenFinished then starts it
	/// again.
	/// </summary>
	public override void onOpenStarted() {
		graph.StopAnim ();
	}

	public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannerIndivPrefab> ();
	}

	public override void __BB_OBFUSCATOR_0() {
		graph.StartAnim(true);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_6() {
		graph.__BB_OBFUSCATOR_14 ();
	}
	
	public virtual void __BB_OBFUSCATOR_33() {
		graph.__BB_OBFUSCATOR_120 ();
	}
	
	public override void __BB_OBFUSCATOR_5() {
		graph.__BB_OBFUSCATOR_21 (false);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
	
	public override void __BB_OBFUSCATOR_1() {
		// This forwards to the same graph method as three other overrides in this class, so a
		// change to that graph method affects all four.
		graph.__BB_OBFUSCATOR_107 ();
	}
	
	public virtual void __BB_OBFUSCATOR_36() {
		graph.__BB_OBFUSCATOR_139 (true);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_3() {
		graph.__BB_OBFUSCATOR_136 (true);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}

	public override void __BB_OBFUSCATOR_16() {
		graph.__BB_OBFUSCATOR_127 ();
	}
	
	/// <summary>
	/// Runs when opening completes, restarting the animation with false and playing the load clip
	/// once.
	/// </summary>
	public override void onOpenFinished() {
		graph.StartAnim (false);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.scannerIndivLoad);
	}
}
