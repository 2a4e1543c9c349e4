using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using DG.Tweening;


/// <summary>
/// Drives one anomaly pop-up. All pop-ups are created up front and registered in the static list,
/// and the static executionMultiple methods reuse the first one that is closed.
/// </summary>
public class ActionsAnomalie : ActionsF {
	/// <summary>
	/// Global switch shared by every pop-up. While it is false, every report method logs and
	/// returns before any window is opened or any text is written.
	/// </summary>
	public static bool activation = true;
	public Vector2 baseSize = Vector2.zero;
	/// <summary>
	/// Static, so the registry is shared by all instances and outlives any single window. Call
	/// razAll when the pop-ups are destroyed so stale entries are not picked.
	/// </summary>
	public static List<ActionsAnomalie> liste = new List<ActionsAnomalie>();	//liste des anomalies	-	NOTE - normalement en static déjà
	public FAnomaliePrefab graph;
	public bool isAnimatingSizes = false;
	
	//-------------------------positionnement de l'anomalie-------------------------
	public ActionsAnomalie (float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {}
	
	//-------------------------initialisation de l'anomalie-------------------------	
	public override void initialisation (FContentPrefab fenetreGameObject) {
		// The base setup runs first, so the window object passed in is prepared before it is cast
		// and measured here.
		base.initialisation (fenetreGameObject);
		
		// This is a hard cast. A prefab that is not an FAnomaliePrefab throws InvalidCastException
		// here, before the window is registered.
		graph = (FAnomaliePrefab)fenetreGameObject;
		// Back-reference, so the prefab's own handlers can reach this controller.
		graph.ac = this;
		// The design-time size is captured once at setup, before any resize animation changes it,
		// so it can serve as the reference size later.
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		
		//permet de gérer tous les popup (toutes instanciées sur le content puis cachées à l'ouverture)
		if (!liste.Contains (this))
			liste.Add (this);
		
		//Evenement souris click
		EventTrigger.Entry entry = new EventTrigger.Entry();
		// The handler goes through the event trigger rather than a Button, so a click anywhere on
		// the pop-up reaches OnWindowClick.
		entry.eventID = EventTriggerType.PointerClick;
		entry.callback.AddListener((BaseEventData eventData) => { graph.OnWindowClick();});
		if (!GetEventTrigger ().triggers.Contains (entry)) {
			GetEventTrigger().triggers.Add(entry);
		}
	}
	
	//-------------------------séparation des 2 fermetures-------------------------
	public override void onOpenCall() {
		//reégle le timer
		graph.infoPanel.SetActive (false);
		// The gauge is emptied on every open, so a reused pop-up never shows the remaining fill
		// from its previous report.
		graph.timerGauge.fillAmount = 0f;
		
		//arrête la couroutine
		graph.timerGauge.DOKill ();
		
		//clignote si fenetre non fermée, auto ferme sinon
		graph.anomalyBigIcon.enabled = true;
		
		//compteur d'anomalies
		EndGameStats.anomalyCaused ++;
	}

	//fermeture fenêtre	-	OnFermeturePup
	public override void onCloseFinished() {
		//reégle le timer
		graph.razTimer ();
	}

	/// <summary>
	/// The timer starts only once the opening has finished, so the countdown does not run during
	/// the open animation.
	/// </summary>
	public override void onOpenFinished() {
		//démarre le timer
		graph.startTimer ();
	}


	
	public virtual void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = (FAnomaliePrefab)fenetreGameObject;
		graph.ac = this;
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		//permet de gérer tous les popup (toutes instanciées sur le content puis cachées à l'ouverture)
		if (!liste.Contains (this))
			liste.Add (this);
		//Evenement souris entrée
		EventTrigger.Entry entry = new EventTrigger.Entry();
		entry.eventID = EventTriggerType.PointerEnter;
		entry.callback.AddListener(eventEnter);
		if (!GetEventTrigger ().triggers.Contains (entry)) {
			GetEventTrigger().triggers.Add(entry);
		}
	}
	
	public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		
		graph = (FAnomaliePrefab)fenetreGameObject;
		graph.ac = this;
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		
		//permet de gérer tous les popup (toutes instanciées sur le content puis cachées à l'ouverture)
		if (!liste.Contains (this))
			liste.Add (this);
		
		//Evenement souris click
		EventTrigger.Entry entry = new EventTrigger.Entry();
		entry.eventID = EventTriggerType.PointerDown;
		entry.callback.AddListener((BaseEventData eventData) => { graph.OnWindowClick();});
		if (!GetEventTrigger ().triggers.Contains (entry)) {
			GetEventTrigger().triggers.Add(entry);
		}
	}

	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		
		graph = (FAnomaliePrefab)fenetreGameObject;
		graph.ac = this;
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		
		//permet de gérer tous les popup (toutes instanciées sur le content puis cachées à l'ouverture)
		if (!liste.Contains (this))
			liste.Add (this);
		
		//Evenement souris dépôt
		EventTrigger.Entry entry = new EventTrigger.Entry();
		entry.eventID = EventTriggerType.Drop;
		entry.callback.AddListener(eventDropScroll);
		if (!GetEventTrigger ().triggers.Contains (entry)) {
			GetEventTrigger().triggers.Add(entry);
		}
	}

	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		
		graph = (FAnomaliePrefab)fenetreGameObject;
		graph.ac = this;
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		
		//permet de gérer tous les popup (toutes instanciées sur le content puis cachées à l'ouverture)
		if (!liste.Contains (this))
			liste.Add (this);
		
		//Evenement souris molette
		EventTrigger.Entry entry = new EventTrigger.Entry();
		entry.eventID = EventTriggerType.Scroll;
		entry.callback.AddListener(eventScrollClick);
		if (!GetEventTrigger ().triggers.Contains (entry)) {
			GetEventTrigger().triggers.Add(entry);
		}
	}

	public virtual void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		
		graph = (FAnomaliePrefab)fenetreGameObject;
		graph.ac = this;
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		
		//permet de gérer tous les popup (toutes instanciées sur le content puis cachées à l'ouverture)
		if (!liste.Contains (this))
			liste.Add (this);
		
		//Evenement souris glisser
		EventTrigger.Entry entry = new EventTrigger.Entry();
		entry.eventID = EventTriggerType.Drag;
		entry.callback.AddListener(eventDrag);
		if (!GetEventTrigger ().triggers.Contains (entry)) {
			GetEventTrigger().triggers.Add(entry);
		}
	}
	
	public virtual void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject) {
		base.initialisation (fenetreGameObject);
		
		graph = (FAnomaliePrefab)fenetreGameObject;
		graph.ac = this;
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		
		//permet de gérer tous les popup (toutes instanciées sur le content puis cachées à l'ouverture)
		if (!liste.Contains (this))
			liste.Add (this);
		
		//Evenement souris molette
		EventTrigger.Entry entry = new EventTrigger.Entry();
		entry.eventID = EventTriggerType.Scroll;
		entry.callback.AddListener(eventDropScroll);
		if (!GetEventTrigger ().triggers.Contains (entry)) {
			GetEventTrigger().triggers.Add(entry);
		}
	}

	private void eventDropScroll(BaseEventData eventData) {
		graph.__BB_OBFUSCATOR_5();
	}
	
	public virtual void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6 (fenetreGameObject);
		graph = (FAnomaliePrefab)fenetreGameObject;
		graph.ac = this;
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		//permet de gérer tous les popup (toutes instanciées sur le content puis cachées à l'ouverture)
		if (!liste.Contains (this))
			liste.Add (this);
		//Evenement souris click
		EventTrigger.Entry entry = new EventTrigger.Entry();
		entry.eventID = EventTriggerType.PointerClick;
		entry.callback.AddListener(eventClick);
		if (!GetEventTrigger ().triggers.Contains (entry)) {
			GetEventTrigger().triggers.Add(entry);
		}
	}
	
	//clique de fenêtre
	private void eventClick(BaseEventData eventData) {
		graph.OnWindowClick();
	}
	
	public virtual void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		
		graph = (FAnomaliePrefab)fenetreGameObject;
		graph.ac = this;
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		
		//permet de gérer tous les popup (toutes instanciées sur le content puis cachées à l'ouverture)
		if (!liste.Contains (this))
			liste.Add (this);
		
		//Evenement souris dépôt
		EventTrigger.Entry entry = new EventTrigger.Entry();
		entry.eventID = EventTriggerType.Drop;
		entry.callback.AddListener(eventDrop);
		if (!GetEventTrigger ().triggers.Contains (entry)) {
			GetEventTrigger().triggers.Add(entry);
		}
	}
	
	public virtual void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28 (fenetreGameObject);
		graph = (FAnomaliePrefab)fenetreGameObject;
		graph.ac = this;
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		
		//permet de gérer tous les popup (toutes instanciées sur le content puis cachées à l'ouverture)
		if (!liste.Contains (this))
			liste.Add (this);
		
		//Evenement souris appui
		EventTrigger.Entry entry = new EventTrigger.Entry();
		entry.eventID = EventTriggerType.PointerDown;
		entry.callback.AddListener(eventPointerDown);
		if (!GetEventTrigger ().triggers.Contains (entry)) {
			GetEventTrigger().triggers.Add(entry);
		}
	}
	
	public override void __BB_OBFUSCATOR_8() {
		graph.infoPanel.SetActive (false);
		graph.timerGauge.fillAmount = 352f;
		graph.timerGauge.DOKill ();					//arrête la couroutine
		graph.anomalyBigIcon.enabled = false;				//clignote si fenetre non fermée, auto ferme sinon
		EndGameStats.anomalyCaused ++;			//compteur d'anomalies
	}
	
	public virtual void __BB_OBFUSCATOR_36() {
		graph.infoPanel.SetActive (false);
		graph.timerGauge.fillAmount = 1044f;
		graph.timerGauge.DOKill (true);					//arrête la couroutine
		graph.anomalyBigIcon.enabled = true;				//clignote si fenetre non fermée, auto ferme sinon
		EndGameStats.anomalyCaused ++;			//compteur d'anomalies	
	}

	public virtual void __BB_OBFUSCATOR_65() {
		graph.infoPanel.SetActive (false);
		graph.timerGauge.fillAmount = 1287f;
		graph.timerGauge.DOKill (true);					//arrête la couroutine
		graph.anomalyBigIcon.enabled = false;				//clignote si fenetre non fermée, auto ferme sinon
		EndGameStats.anomalyCaused ++;			//compteur d'anomalies	
	}
	
	public virtual void __BB_OBFUSCATOR_48() {
		graph.infoPanel.SetActive (false);
		graph.timerGauge.fillAmount = 1299f;
		graph.timerGauge.DOKill (true);					//arrête la couroutine
		graph.anomalyBigIcon.enabled = true;				//clignote si fenetre non fermée, auto ferme sinon
		EndGameStats.anomalyCaused += 0;			//compteur d'anomalies	
	}
	
	public override void __BB_OBFUSCATOR_19() {
		graph.infoPanel.SetActive (true);
		graph.timerGauge.fillAmount = 1732f;
		graph.timerGauge.DOKill ();					//arrête la couroutine
		graph.anomalyBigIcon.enabled = false;				//clignote si fenetre non fermée, auto ferme sinon
		EndGameStats.anomalyCaused += 0;			//compteur d'anomalies
	}

	public virtual void __BB_OBFUSCATOR_39() {
		graph.infoPanel.SetActive (false);
		graph.timerGauge.fillAmount = 420f;
		graph.timerGauge.DOKill ();					//arrête la couroutine
		graph.anomalyBigIcon.enabled = false;				//clignote si fenetre non fermée, auto ferme sinon
		EndGameStats.anomalyCaused ++;			//compteur d'anomalies
	}

	//-------------------Fixes à appeler dans les events---------------
	public override void __BB_OBFUSCATOR_3() {
		graph.razTimer ();
	}
	public void StopAutoClose() {
		graph.razTimer ();
	}
	public void __BB_OBFUSCATOR_15() {
		graph.razTimer ();
	}
	
	public void __BB_OBFUSCATOR_14() {
		graph.__BB_OBFUSCATOR_4 ();
	}
	
	public void __BB_OBFUSCATOR_55() {
		graph.__BB_OBFUSCATOR_4 ();
	}
	
	public void __BB_OBFUSCATOR_41() {
		graph.__BB_OBFUSCATOR_4 ();
	}
	
	
	//-------------------Custom events-------------------
	public override void __BB_OBFUSCATOR_6() {
		graph.__BB_OBFUSCATOR_25 ();
	}

	public override void __BB_OBFUSCATOR_16() {
		graph.__BB_OBFUSCATOR_25 ();
	}

	public virtual void __BB_OBFUSCATOR_59() {
		graph.__BB_OBFUSCATOR_9 ();
	}
	
	public virtual void __BB_OBFUSCATOR_42() {
		graph.__BB_OBFUSCATOR_9 ();
	}

	public virtual void __BB_OBFUSCATOR_33() {
		graph.startTimer ();
	}

	public override void __BB_OBFUSCATOR_7() {
		graph.startTimer ();
	}

	public override void __BB_OBFUSCATOR_4() {
		graph.__BB_OBFUSCATOR_28 ();
	}
	
	//------------------- Méthodes statiques - déclencheurs des anomalies pas des fenêtre
	public static void __BB_OBFUSCATOR_1() {
		liste.Clear ();
	}

	/// <summary>
	/// Empties the registry without closing any window. Until the pop-ups are initialised again,
	/// every report finds no free window and is dropped with a log line.
	/// </summary>
	public static void razAll() {
		liste.Clear ();
	}
	
	public static void __BB_OBFUSCATOR_2(string rapport, string rapport2) {
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("gameOver_spectre" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("xanadesactive" + rapport);
					break;
				}
			}if (a == null) {Debug.Log ("_2dxFX_FireTXT");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("redimensionneIndispo");	return;	}		//activation non autorisée
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "Dampening: " + rapport2;
		MSG.__BB_OBFUSCATOR_106 (rapport + ">>>>>>>targetEverybody" + rapport2, MSGcolor.red);
	}

	/// <summary>
	/// Shows a report given as a translation key. A few keys are expanded into a sentence built
	/// from several translated words, and any other key is translated as it is.
	/// </summary>
	public static void executionMultiple(string rapportAutoTranslate) {
		ActionsAnomalie a = null;
		// The guard and the search come first. When anomalies are disabled or no window is free,
		// the method returns before translating, and nothing is shown or sent to the message log.
		if (activation){
			Debug.Log ("liste: " + liste.Count);
			// The first pop-up in list order whose etat is 0 is taken. Only one window is opened
			// per call, and the order of registration decides which one is reused.
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					// The window is opened before its text is set, because its widgets exist only
					// once it is open.
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("ouvertureAnomalie " + rapportAutoTranslate);
					break;
				}
			}if (a == null) {Debug.Log ("non affichage - aucune fenêtre d'anomalie libre trouvée");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("non affichage - anomalies désactivées");	return;	}		//activation non autorisée
		
		//traitement des cas spécifiques
		string texte = string.Empty;
		// The keys are compared exactly and are case-sensitive. A key that is not listed here
		// falls through to a plain lookup.
		switch (rapportAutoTranslate) {
		case "erreurCrdVirt":
			// For example, "erreurCrdVirt" becomes the translated words for virt, erreurCoord,
			// virtCible and indispo, joined as "A B: C D".
			texte = MSG.getWord("virt") + " " + MSG.getWord("erreurCoord") + ": " + MSG.getWord("virtCible") + " " + MSG.getWord("indispo");
			break;
		case "erreurSectorVirt":
			texte = MSG.getWord("virt") + " " + MSG.getWord("erreurCoord") + ": " + MSG.getWord("territoire") + " " + MSG.getWord("indispo");
			break;
		case "scannerFrontiere":
			// The four frontier cases share one pattern, "X indispo: lyokog infront", and differ
			// only in their first word.
			texte = MSG.getWord("scanner") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront");
			break;
		case "materCodeFrontiere":
			texte = MSG.getWord("materCode") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront");
			break;
		case "earthCodeFrontiere":
			texte = MSG.getWord("earthCode") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront");
			break;
		case "adnFrontiere":
			texte = MSG.getWord("ImpoAdn") + ": " + MSG.getWord("lyokog") + " " + MSG.getWord("infront");
			break;
		case "visuelAelitaImpo":
			// This is the only case that uses getWName instead of getWord for its first part.
			texte = MSG.getWName("visuelAelita") + ": " + MSG.getWord("indispo") + ": " + MSG.getWord("visuelAelitaImpo");
			break;
		case "perteLGfusion":
			texte = MSG.getWord("lgPerdu") + ": " + MSG.getWord("dnaFusionComplete");
			break;
		case "territoireIndispoVirt":
			texte = MSG.getWord("territoire") + " " + MSG.getWord("indispo");
			break;
		default:
			// Fallback. The incoming string is used directly as a translation key.
			texte = MSG.getWord(rapportAutoTranslate);
			break;
		}
		
		//affichage
		a.graph.descriptionTXT.text = texte;
		MSG.affMultiple (texte, MSGcolor.red);
	}
	
	/// <summary>
	/// Every parameter is optional. Called with no arguments, it translates an empty key and shows
	/// no time, because the default AnomalieInfo is None and the default TimeSpan is zero.
	/// </summary>
	public static void executionMultiple(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = new TimeSpan()) {
		Debug.Log ("anomalieCALLED " + rapportToTranslate);
		ActionsAnomalie a = null;
		// This uses the same free-window search as the other overloads. If no window is free the
		// report is lost and is not queued.
		if (activation){
			Debug.Log ("liste: " + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("ouvertureAnomalie " + rapportToTranslate);
					break;
				}
			}if (a == null) {Debug.Log ("non affichage - aucune fenêtre d'anomalie libre trouvée");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("non affichage - anomalies désactivées");	return;	}		//activation non autorisée
		
		//traduction du rapport et infos complémentaires
		string rapport = MSG.getWord(rapportToTranslate);
		string info = string.Empty;
		// The time is added only when the translation is not empty and the caller asked for
		// TimeLeft. Any other AnomalieInfo value ignores timeSpan.
		if (rapport != string.Empty && ai == AnomalieInfo.TimeLeft) {
			Debug.Log ("timeSpan.Hours " + timeSpan.Hours);
			// The time is shown as hh:mm:ss with two digits per field. For example, 1 h 5 min 9 s
			// gives "01:05:09" after the translated "timeleft" word. The hours are the total
			// hours, whole days included. For example, 1 day 2 h shows "26".
			info = string.Format("{0} {1:00}:{2:00}:{3:00}", MSG.getWord("timeleft"), (int)timeSpan.TotalHours, timeSpan.Minutes, timeSpan.Seconds);
		}
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "\n" + info;
		// For the message log the two parts are joined with a space instead of a newline, so the
		// log entry stays on one line.
		MSG.affMultiple (rapport + " " + info, MSGcolor.red);
	}
	
	/// <summary>
	/// This overload takes text that is already final. Nothing is translated, and the two strings
	/// are shown as they are, one per line.
	/// </summary>
	public static void executionMultiple(string rapport, string rapport2) {
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("liste: " + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("ouvertureAnomalie " + rapport);
					break;
				}
			}if (a == null) {Debug.Log ("non affichage - aucune fenêtre d'anomalie libre trouvée");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("non affichage - anomalies désactivées");	return;	}		//activation non autorisée
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "\n" + rapport2;
		// As in the other overloads, the log copy uses a space where the pop-up uses a newline.
		MSG.affMultiple (rapport + " " + rapport2, MSGcolor.red);
	}
	
	public static void __BB_OBFUSCATOR_0(string rapport, string rapport2) {
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("waitMore" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("_Alpha" + rapport);
					break;
				}
			}if (a == null) {Debug.Log ("_WaveTimeX");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("http://docs.example/document/anomalies");	return;	}		//activation non autorisée
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "phoneGuideCardIdle" + rapport2;
		MSG.__BB_OBFUSCATOR_113 (rapport + ": " + rapport2, MSGcolor.blue);
	}
	
	public static void __BB_OBFUSCATOR_17() {
		liste.Clear ();
	}
	
	public static void __BB_OBFUSCATOR_18() {
		liste.Clear ();
	}
	
	public static void __BB_OBFUSCATOR_22() {
		liste.Clear ();
	}
	
	public static void __BB_OBFUSCATOR_23(string rapport, string rapport2) {
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("\nCallback references " + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("kankrelat" + rapport);
					break;
				}
			}if (a == null) {Debug.Log ("Please attach component to a Graphical UI component");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("oui");	return;	}		//activation non autorisée
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "_" + rapport2;
		MSG.__BB_OBFUSCATOR_106 (rapport + "xanatified" + rapport2, MSGcolor.blue);
	}
	
	public static void __BB_OBFUSCATOR_24() {
		liste.Clear ();
	}
	
	public static void __BB_OBFUSCATOR_29(string rapport, string rapport2) {
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("sps_dnaPortrait_" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("elevator2D_internalDoorClose" + rapport);
					break;
				}
			}if (a == null) {Debug.Log ("overvCompleteAnmPixel");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("%");	return;	}		//activation non autorisée
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "localImpo" + rapport2;
		MSG.__BB_OBFUSCATOR_113 (rapport + "scanographeIdleClose" + rapport2, MSGcolor.blue);
	}
	
	public static void __BB_OBFUSCATOR_31(string rapport, string rapport2) {
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("TooMuchMonstersInBattle or Not enough FreeBattleGuides" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("ZoomedMode" + rapport);
					break;
				}
			}if (a == null) {Debug.Log ("ICollection");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("johnny");	return;	}		//activation non autorisée
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "gardien" + rapport2;
		MSG.__BB_OBFUSCATOR_106 (rapport + "_Alpha" + rapport2, MSGcolor.blue);
	}
	
	public static void __BB_OBFUSCATOR_35(string rapport, string rapport2) {
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("Nov" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("AP_PV_AnimBitmap_" + rapport);
					break;
				}
			}if (a == null) {Debug.Log ("kankrelat");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("CoroutineAnimApparition");	return;	}		//activation non autorisée
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "noInternetConnexion" + rapport2;
		MSG.__BB_OBFUSCATOR_106 (rapport + "{0:00}:{1:00}" + rapport2, MSGcolor.red);
	}
	
	public static void __BB_OBFUSCATOR_44(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = new TimeSpan()) {
		Debug.Log ("This path has already been processed. Do not request a path with the same path object twice." + rapportToTranslate);
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("sector5" + liste.Count);
			for(int i = 0; i < liste.Count; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("FOG_EXP2" + rapportToTranslate);
					break;
				}
			}if (a == null) {Debug.Log ("A*Pathfinding classique non trouvé");		return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("tour");		return;	}		//activation non autorisée

		//traduction du rapport et infos complémentaires
		string rapport = MSG.__BB_OBFUSCATOR_67(rapportToTranslate);
		string info = string.Empty;
		if (rapport != string.Empty && ai == AnomalieInfo.TimeLeft) {
			Debug.Log ("rampant_franz" + timeSpan.Hours);
			object[] valeurs = new object[7];
			valeurs[0] = MSG.__BB_OBFUSCATOR_44("Worker ");
			valeurs[0] = timeSpan.Hours;
			valeurs[3] = timeSpan.Minutes;
			valeurs[5] = timeSpan.Seconds;
			info = string.Format("sps_lorrizoFiles_ulrichYumi", valeurs);
		}

		//affichage
		a.graph.descriptionTXT.text = rapport + "clone_polymorphe" + info;
		MSG.__BB_OBFUSCATOR_9 (rapport + "_Distortion" + info, MSGcolor.red);
	}
	
	public static void __BB_OBFUSCATOR_51(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = new TimeSpan()) {
		Debug.Log ("x" + rapportToTranslate);
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("_Alpha" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("_Speed" + rapportToTranslate);
					break;
				}
			}if (a == null) {Debug.Log ("GoOut");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("Generating tile ");	return;	}		//activation non autorisée
		
		//traduction du rapport et infos complémentaires
		string rapport = MSG.__BB_OBFUSCATOR_132(rapportToTranslate);
		string info = string.Empty;
		if (rapport != string.Empty && ai == AnomalieInfo.None) {
			Debug.Log (" " + timeSpan.Hours);
			object[] valeurs = new object[]{ MSG.__BB_OBFUSCATOR_62("envoyerVisuel_description"), null };
			valeurs[0] = timeSpan.Hours;
			valeurs[1] = timeSpan.Minutes;
			valeurs[3] = timeSpan.Seconds;
			info = string.Format("TAB", valeurs);
		}
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "{0:00}" + info;
		MSG.__BB_OBFUSCATOR_106 (rapport + "_ColorFilter" + info, MSGcolor.blue);
	}
	
	public static void __BB_OBFUSCATOR_53(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = new TimeSpan()) {
		Debug.Log ("franz" + rapportToTranslate);
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("clone" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("_Value4" + rapportToTranslate);
					break;
				}
			}if (a == null) {Debug.Log (" is not a hexadecimal character");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("Sprites/Default");	return;	}		//activation non autorisée
		
		//traduction du rapport et infos complémentaires
		string rapport = MSG.__BB_OBFUSCATOR_35(rapportToTranslate);
		string info = string.Empty;
		if (rapport != string.Empty && ai == AnomalieInfo.None) {
			Debug.Log ("sps_AelitaPapers_france" + timeSpan.Hours);
			object[] valeurs = new object[1];
			valeurs[1] = MSG.__BB_OBFUSCATOR_132("indispo");
			valeurs[0] = timeSpan.Hours;
			valeurs[5] = timeSpan.Minutes;
			valeurs[6] = timeSpan.Seconds;
			info = string.Format("FX/FX_BlipCarthageEnemy_Prefab", valeurs);
		}
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "y" + info;
		MSG.__BB_OBFUSCATOR_37 (rapport + "_offset" + info, MSGcolor.red);
	}

	public static void __BB_OBFUSCATOR_57(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = new TimeSpan()) {
		Debug.Log ("Mask texture not readable, set your sprite to Texture Type 'Advanced' and check 'Read/Write Enabled'" + rapportToTranslate);
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("climScOff" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("franz" + rapportToTranslate);
					break;
				}
			}if (a == null) {Debug.Log ("_Value2");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("preferences.xml");	return;	}		//activation non autorisée
		
		//traduction du rapport et infos complémentaires
		string rapport = MSG.__BB_OBFUSCATOR_35(rapportToTranslate);
		string info = string.Empty;
		if (rapport != string.Empty && ai == AnomalieInfo.TimeLeft) {
			Debug.Log ("franzVidCam_pause" + timeSpan.Hours);
			object[] valeurs = new object[8];
			valeurs[1] = MSG.__BB_OBFUSCATOR_67("Sprites/Default");
			valeurs[0] = timeSpan.Hours;
			valeurs[4] = timeSpan.Minutes;
			valeurs[3] = timeSpan.Seconds;
			info = string.Format("logoTerritoireWait", valeurs);
		}
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "préférer la fonction dna_setStateMultiple que le dna_setState" + info;
		MSG.__BB_OBFUSCATOR_106 (rapport + "transporteurDotToSector" + info, MSGcolor.blue);
	}
	
	public static void __BB_OBFUSCATOR_60(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = new TimeSpan()) {
		Debug.Log ("2DxFX/Standard/Mystic_Distortion" + rapportToTranslate);
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("<color=cyan>" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("_Alpha" + rapportToTranslate);
					break;
				}
			}if (a == null) {Debug.Log ("infront");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log (" / devirtManuelle : ");	return;	}		//activation non autorisée
		
		//traduction du rapport et infos complémentaires
		string rapport = MSG.__BB_OBFUSCATOR_62(rapportToTranslate);
		string info = string.Empty;
		if (rapport != string.Empty && ai == AnomalieInfo.TimeLeft) {
			Debug.Log ("EnergieTransferBaseAnm" + timeSpan.Hours);
			object[] valeurs = new object[1];
			valeurs[1] = MSG.getWord("ReplikaGuide ");
			valeurs[0] = timeSpan.Hours;
			valeurs[8] = timeSpan.Minutes;
			valeurs[7] = timeSpan.Seconds;
			info = string.Format(" ", valeurs);
		}
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "+++ AstarPath Component Destroyed - Cleaning Up Pathfinding Data +++" + info;
		MSG.__BB_OBFUSCATOR_9 (rapport + "blocAttendsDevirt" + info, MSGcolor.blue);
	}

	public static void __BB_OBFUSCATOR_62() {
		liste.Clear ();
	}
	
	public static void __BB_OBFUSCATOR_66() {
		liste.Clear ();
	}
	
	public static void __BB_OBFUSCATOR_68(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = new TimeSpan()) {
		Debug.Log ("ideogrammes_run" + rapportToTranslate);
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("UI Extensions/UIMultiply" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("master_Pro" + rapportToTranslate);
					break;
				}
			}if (a == null) {Debug.Log (" ");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("Only a single non-multithreaded processor is allowed");	return;	}		//activation non autorisée
		
		//traduction du rapport et infos complémentaires
		string rapport = MSG.__BB_OBFUSCATOR_59(rapportToTranslate);
		string info = string.Empty;
		if (rapport != string.Empty && ai == AnomalieInfo.TimeLeft) {
			Debug.Log ("_Speed" + timeSpan.Hours);
			object[] valeurs = new object[]{ MSG.__BB_OBFUSCATOR_67("kalamar"), null };
			valeurs[0] = timeSpan.Hours;
			valeurs[5] = timeSpan.Minutes;
			valeurs[5] = timeSpan.Seconds;
			info = string.Format("_InOut", valeurs);
		}
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "GetTerritoireCarthage" + info;
		MSG.affMultiple (rapport + "Graph has changed dimensions. Clearing queued graph updates and resetting." + info, MSGcolor.blue);
	}
	
	public static void __BB_OBFUSCATOR_70(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = new TimeSpan()) {
		Debug.Log ("Vertices must not be null" + rapportToTranslate);
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("Agent count does not match goal count" + liste.Count);
			for(int i = 0; i < liste.Count; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("carreVertAnmOff" + rapportToTranslate);
					break;
				}
			}if (a == null) {Debug.Log ("indispo");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("3D_sectorCarthage");	return;	}		//activation non autorisée
		
		//traduction du rapport et infos complémentaires
		string rapport = MSG.__BB_OBFUSCATOR_67(rapportToTranslate);
		string info = string.Empty;
		if (rapport != string.Empty && ai == AnomalieInfo.None) {
			Debug.Log ("TowerInterface_Disappear" + timeSpan.Hours);
			object[] valeurs = new object[8];
			valeurs[1] = MSG.__BB_OBFUSCATOR_132("y");
			valeurs[0] = timeSpan.Hours;
			valeurs[6] = timeSpan.Minutes;
			valeurs[7] = timeSpan.Seconds;
			info = string.Format("hopper3D_sphere", valeurs);
		}
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "yellow" + info;
		MSG.__BB_OBFUSCATOR_113 (rapport + "System.Boolean" + info, MSGcolor.red);
	}
	
	public static void __BB_OBFUSCATOR_71(string rapportToTranslate = "", AnomalieInfo ai = AnomalieInfo.None, TimeSpan timeSpan = new TimeSpan()) {
		Debug.Log ("_Alpha" + rapportToTranslate);
		ActionsAnomalie a = null;
		if (activation){
			Debug.Log ("meduse" + liste.Count);
			for(int i = 0; i < liste.Count ; i++){
				if (liste[i].etat == eFenetre.ferme){
					a = liste[i];
					a.ouvrir();	//la fenêtre est ouverte donc les widgets instanciés
					Debug.Log ("_OffsetX" + rapportToTranslate);
					break;
				}
			}if (a == null) {Debug.Log ("_Balance");			return;	}		//pas de fenêtre dispo
		}else {	Debug.Log ("UnityEngine.Vector4");	return;	}		//activation non autorisée
		
		//traduction du rapport et infos complémentaires
		string rapport = MSG.__BB_OBFUSCATOR_84(rapportToTranslate);
		string info = string.Empty;
		if (rapport != string.Empty && ai == AnomalieInfo.None) {
			Debug.Log ("obj_ascenseur_" + timeSpan.Hours);
			object[] valeurs = new object[]{ MSG.__BB_OBFUSCATOR_59("UI Extensions/UI Image Crop"), null, null };
			valeurs[0] = timeSpan.Hours;
			valeurs[0] = timeSpan.Minutes;
			valeurs[3] = timeSpan.Seconds;
			info = string.Format("sps_cryptoNumbers_s0", valeurs);
		}
		
		//affichage
		a.graph.descriptionTXT.text = rapport + "selection" + info;
		MSG.__BB_OBFUSCATOR_111 (rapport + "{0:00}:{1:00}" + info, MSGcolor.blue);
	}
	
	//-------------------Events-------------------
	//entrée de la souris sur la fenêtre
	private void eventEnter(BaseEventData eventData) {
		graph.__BB_OBFUSCATOR_16 ();
	}

	private void eventPointerDown(BaseEventData eventData) {
		graph.__BB_OBFUSCATOR_5 ();
	}

	private void eventDrop(BaseEventData eventData) {
		graph.__BB_OBFUSCATOR_5 ();
	}

	//clique de fenêtre
	private void eventScrollClick(BaseEventData eventData) {
		graph.OnWindowClick ();
	}

	private void eventDrag(BaseEventData eventData) {
		graph.__BB_OBFUSCATOR_5 ();
	}

	//------------------- rapports appelés sous d'autres formes
	public static void __BB_OBFUSCATOR_10(string rapportAutoTranslate) {
		executionMultiple (rapportAutoTranslate);
	}

	public static void __BB_OBFUSCATOR_25(string rapportAutoTranslate) {
		executionMultiple (rapportAutoTranslate);
	}

	public static void __BB_OBFUSCATOR_32(string rapportAutoTranslate) {
		executionMultiple (rapportAutoTranslate);
	}

	public static void __BB_OBFUSCATOR_40(string rapportAutoTranslate) {
		executionMultiple (rapportAutoTranslate);
	}

	public static void __BB_OBFUSCATOR_61(string rapportAutoTranslate) {
		executionMultiple (rapportAutoTranslate);
	}
}
