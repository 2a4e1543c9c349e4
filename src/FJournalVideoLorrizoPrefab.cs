/*
 * Holds the references for a panel built around lorrizo3D and exposes handlers for UI or animation
 * events. Handlers fall into four groups. Some make a single call on ActionsF.journalVideoLorrizo,
 * and some make that call and then close the panel through the inherited logicAction.fermer().
 * Others show or hide panelQuit directly, and the apparitionCarte methods place the shared
 * carteanim object. No handler keeps state, so the only state they share is the transforms and
 * active flags they change.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UI event entry points for the character tutorial panel. Most forward to
/// ActionsF.journalVideoLorrizo, and the boolean each one passes is fixed per method, so matching
/// pairs are not always equivalent.
/// </summary>
public class FJournalVideoLorrizoPrefab : FContentPrefab {
	/// <summary>
	/// One object reused by every apparitionCarte method and by addCG; none of them clones it, so
	/// only one placement exists at a time.
	/// </summary>
	public GameObject carteanim;
	/// <summary>
	/// Its objectMove must be set before any apparitionCarte method or addCG runs, since each
	/// reparents carteanim under annexe.objectMove.
	/// </summary>
	public Annexe annexe;
	public GameObject panelClick;
	/// <summary>
	/// lorrizo3D is hidden from the Inspector, so it cannot be wired there; nothing in this class
	/// reads it.
	/// </summary>
	[HideInInspector]
	public Lorrizo3D lorrizo3D;
	/// <summary>
	/// Confirmation popup toggled directly by the affichePopupQuit and cachePopupQuit handlers; its
	/// three Text fields are not filled by this class.
	/// </summary>
	public GameObject panelQuit;
	public Text panelQuitAskTXT;
	public Text panelQuitYesTXT;
	public Text panelQuitNoTXT;
	/// <summary>
	/// These fields, like panelClick, are only held here for other code; no method in this class
	/// touches them.
	/// </summary>
	public Text texte;
	public GameObject rawImage;
	public Text upperCornerText;
	public GameObject face;

	/// <summary>
	/// Passes false, the same argument every resizeAnimReduce handler passes; the normal and reduce
	/// calls differ only in the target method.
	/// </summary>
	public void resizeAnimNormal(){ActionsF.journalVideoLorrizo.lorrizoResizeAnimNormal(false);}
	/// <summary>
	/// Runs afficheFenetreQuit first and fermer second; all ten afficheQuitFermer handlers are
	/// identical, so any can stand in for another.
	/// </summary>
	public void afficheQuitFermer1(){ActionsF.journalVideoLorrizo.afficheFenetreQuit();logicAction.fermer();}
	/// <summary>
	/// All nine forgetTutoFermer handlers and quitYes make the same two calls, forgetCurrentTuto
	/// before fermer.
	/// </summary>
	public void forgetTutoFermer1(){ActionsF.journalVideoLorrizo.forgetCurrentTuto();logicAction.fermer();}
	/// <summary>
	/// Hides panelQuit without going through ActionsF; panelQuit.gameObject is panelQuit itself,
	/// since the field is already a GameObject. cachePopupQuit1 to cachePopupQuit14 and quitNo are
	/// all identical.
	/// </summary>
	public void cachePopupQuit1(){panelQuit.gameObject.SetActive(false);}
	public void afficheQuitFermer2(){ActionsF.journalVideoLorrizo.afficheFenetreQuit();logicAction.fermer();}
	public void afficheQuitFermer3(){ActionsF.journalVideoLorrizo.afficheFenetreQuit();logicAction.fermer();}
	/// <summary>
	/// Reparents carteanim, then sets its local position to fixed coordinates, here (540, 636)
	/// within objectMove. SetParent keeps the world position by default, so the localPosition write
	/// that follows is what places it, and the Vector2 converts with z set to 0. Returns the same
	/// shared object, so a later apparitionCarte call moves this one again.
	/// </summary>
	public GameObject apparitionCarte1(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 540f, 636f );return carteanim;}
	/// <summary>
	/// Shows panelQuit directly, unlike afficheQuitFermer, which goes through afficheFenetreQuit
	/// and then closes the panel.
	/// </summary>
	public void affichePopupQuit1(){panelQuit.gameObject.SetActive(true);}
	/// <summary>
	/// All three saxoPlay handlers pass false, so they are interchangeable.
	/// </summary>
	public void saxoPlay1(){ActionsF.journalVideoLorrizo.djeelingSaxoPlay(false);}
	/// <summary>
	/// Every callSuite caller here, suite1 to suite5 and clicConfirmButton, passes true.
	/// </summary>
	public void suite1(){ActionsF.journalVideoLorrizo.callSuite(true);}
	public void forgetTutoFermer2(){ActionsF.journalVideoLorrizo.forgetCurrentTuto();logicAction.fermer();}
	public void cachePopupQuit2(){panelQuit.gameObject.SetActive(false);}
	/// <summary>
	/// Moves the same object as apparitionCarte1, so calling both leaves it at whichever position
	/// was set last, for example (1559, 651) if this runs second.
	/// </summary>
	public GameObject apparitionCarte2(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1559f, 651f );return carteanim;}
	public GameObject apparitionCarte3(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 430f, 1001f );return carteanim;}
	/// <summary>
	/// stopTalk1, stopTalk2 and stopTalk4 pass false while stopTalk3 passes true, so stopTalk3 is
	/// not a drop-in replacement for the others.
	/// </summary>
	public void stopTalk1(){ActionsF.journalVideoLorrizo.lorrizoStopTalk(false);}
	public void afficheQuitFermer4(){ActionsF.journalVideoLorrizo.afficheFenetreQuit();logicAction.fermer();}
	public void afficheQuitFermer5(){ActionsF.journalVideoLorrizo.afficheFenetreQuit();logicAction.fermer();}
	/// <summary>
	/// The eight redemarreFermer handlers call redemarreVideo and then close through fermer.
	/// </summary>
	public void redemarreFermer1(){ActionsF.journalVideoLorrizo.redemarreVideo();logicAction.fermer();}
	public void redemarreFermer2(){ActionsF.journalVideoLorrizo.redemarreVideo();logicAction.fermer();}
	/// <summary>
	/// startTalk1 and startTalk3 pass true, startTalk2 and startTalk4 pass false; choose the
	/// numbered variant by the argument it sends.
	/// </summary>
	public void startTalk1(){ActionsF.journalVideoLorrizo.lorrizoStartTalk(true);}
	/// <summary>
	/// apparitionCarte4 and apparitionCarte14 share x 1607 but differ in y (1529 against 1923), so
	/// they are not duplicates.
	/// </summary>
	public GameObject apparitionCarte4(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1607f, 1529f );return carteanim;}
	/// <summary>
	/// The six hideVideoFermer handlers call hideVideo before fermer closes the panel.
	/// </summary>
	public void hideVideoFermer1(){ActionsF.journalVideoLorrizo.hideVideo();logicAction.fermer();}
	public GameObject apparitionCarte5(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1232f, 617f );return carteanim;}
	public GameObject apparitionCarte6(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 691f, 1650f );return carteanim;}
	public void cachePopupQuit3(){panelQuit.gameObject.SetActive(false);}
	public GameObject apparitionCarte7(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1525f, 1807f );return carteanim;}
	public void cachePopupQuit4(){panelQuit.gameObject.SetActive(false);}
	public GameObject apparitionCarte8(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1099f, 1383f );return carteanim;}
	public void redemarreFermer3(){ActionsF.journalVideoLorrizo.redemarreVideo();logicAction.fermer();}
	public GameObject apparitionCarte9(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1837f, 429f );return carteanim;}
	public void hideVideoFermer2(){ActionsF.journalVideoLorrizo.hideVideo();logicAction.fermer();}
	public void afficheQuitFermer6(){ActionsF.journalVideoLorrizo.afficheFenetreQuit();logicAction.fermer();}
	public GameObject apparitionCarte10(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 795f, 118f );return carteanim;}
	public void forgetTutoFermer3(){ActionsF.journalVideoLorrizo.forgetCurrentTuto();logicAction.fermer();}
	/// <summary>
	/// Makes the same call as suite1 to suite5; its name does not make it behave differently.
	/// </summary>
	public void clicConfirmButton(){ActionsF.journalVideoLorrizo.callSuite(true);}
	public void afficheQuitFermer7(){ActionsF.journalVideoLorrizo.afficheFenetreQuit();logicAction.fermer();}
	public void forgetTutoFermer4(){ActionsF.journalVideoLorrizo.forgetCurrentTuto();logicAction.fermer();}
	public GameObject apparitionCarte11(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 509f, 1213f );return carteanim;}
	public void affichePopupQuit2(){panelQuit.gameObject.SetActive(true);}
	public GameObject apparitionCarte12(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 840f, 1634f );return carteanim;}
	public void saxoPlay2(){ActionsF.journalVideoLorrizo.djeelingSaxoPlay(false);}
	public void affichePopupQuit3(){panelQuit.gameObject.SetActive(true);}
	public GameObject apparitionCarte13(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 241f, 52f );return carteanim;}
	public GameObject apparitionCarte14(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1607f, 1923f );return carteanim;}
	public GameObject apparitionCarte15(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1042f, 1676f );return carteanim;}
	public void afficheQuitFermer8(){ActionsF.journalVideoLorrizo.afficheFenetreQuit();logicAction.fermer();}
	public void redemarreFermer4(){ActionsF.journalVideoLorrizo.redemarreVideo();logicAction.fermer();}
	/// <summary>
	/// sauveSon1 and sauveSon3 pass true, sauveSon2 passes false.
	/// </summary>
	public void sauveSon1(){ActionsF.journalVideoLorrizo.sauvePercentModifSon(true);}
	public void cachePopupQuit5(){panelQuit.gameObject.SetActive(false);}
	public void cachePopupQuit6(){panelQuit.gameObject.SetActive(false);}
	public void hideVideoFermer3(){ActionsF.journalVideoLorrizo.hideVideo();logicAction.fermer();}
	public GameObject apparitionCarte16(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1135f, 1894f );return carteanim;}
	public void cachePopupQuit7(){panelQuit.gameObject.SetActive(false);}
	public void afficheQuitFermer9(){ActionsF.journalVideoLorrizo.afficheFenetreQuit();logicAction.fermer();}
	/// <summary>
	/// saxoPop1 and saxoPop2 pass true; saxoPop3 is the only one passing false.
	/// </summary>
	public void saxoPop1(){ActionsF.journalVideoLorrizo.djeelingSaxoPop(true);}
	public GameObject apparitionCarte17(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1813f, 855f );return carteanim;}
	public GameObject apparitionCarte18(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 965f, 72f );return carteanim;}
	/// <summary>
	/// affirmatif1 alone passes true; affirmatif2 to affirmatif4 pass false.
	/// </summary>
	public void affirmatif1(){ActionsF.journalVideoLorrizo.lorrizoAffirmatifHoch(true);}
	public GameObject apparitionCarte19(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1483f, 390f );return carteanim;}
	public void redemarreFermer5(){ActionsF.journalVideoLorrizo.redemarreVideo();logicAction.fermer();}
	public void cachePopupQuit8(){panelQuit.gameObject.SetActive(false);}
	public void stopTalk2(){ActionsF.journalVideoLorrizo.lorrizoStopTalk(false);}
	public void startTalk2(){ActionsF.journalVideoLorrizo.lorrizoStartTalk(false);}
	public void suite2(){ActionsF.journalVideoLorrizo.callSuite(true);}
	public void quitNo(){panelQuit.gameObject.SetActive(false);}//quitNo_click_sur_bouton_NON_du_pop_up__→_cache_pop_up
	public void cachePopupQuit9(){panelQuit.gameObject.SetActive(false);}
	public void saxoPop2(){ActionsF.journalVideoLorrizo.djeelingSaxoPop(true);}
	public void saxoPop3(){ActionsF.journalVideoLorrizo.djeelingSaxoPop(false);}
	public GameObject apparitionCarte20(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 237f, 1432f );return carteanim;}
	public void redemarreFermer6(){ActionsF.journalVideoLorrizo.redemarreVideo();logicAction.fermer();}
	public GameObject apparitionCarte21(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1439f, 988f );return carteanim;}
	public void cachePopupQuit10(){panelQuit.gameObject.SetActive(false);}
	public void sauveSon2(){ActionsF.journalVideoLorrizo.sauvePercentModifSon(false);}
	public GameObject apparitionCarte22(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 464f, 517f );return carteanim;}
	public void suite3(){ActionsF.journalVideoLorrizo.callSuite(true);}
	public void forgetTutoFermer5(){ActionsF.journalVideoLorrizo.forgetCurrentTuto();logicAction.fermer();}
	public void cachePopupQuit11(){panelQuit.gameObject.SetActive(false);}
	public void suite4(){ActionsF.journalVideoLorrizo.callSuite(true);}
	public GameObject apparitionCarte23(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 916f, 609f );return carteanim;}
	public void startTalk3(){ActionsF.journalVideoLorrizo.lorrizoStartTalk(true);}
	public void redemarreFermer7(){ActionsF.journalVideoLorrizo.redemarreVideo();logicAction.fermer();}
	public void affirmatif2(){ActionsF.journalVideoLorrizo.lorrizoAffirmatifHoch(false);}
	public void saxoPlay3(){ActionsF.journalVideoLorrizo.djeelingSaxoPlay(false);}
	/// <summary>
	/// Same steps as the apparitionCarte methods but at (0, 0), which puts carteanim on
	/// objectMove's pivot.
	/// </summary>
	public GameObject addCG(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 0f, 0f );return carteanim;}
	public void hideVideoFermer4(){ActionsF.journalVideoLorrizo.hideVideo();logicAction.fermer();}
	public GameObject apparitionCarte24(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1417f, 745f );return carteanim;}
	public GameObject apparitionCarte25(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 914f, 525f );return carteanim;}
	public void startTalk4(){ActionsF.journalVideoLorrizo.lorrizoStartTalk(false);}
	public GameObject apparitionCarte26(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1422f, 1959f );return carteanim;}
	public GameObject apparitionCarte27(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1699f, 177f );return carteanim;}
	public void affichePopupQuit4(){panelQuit.gameObject.SetActive(true);}
	public void sauveSon3(){ActionsF.journalVideoLorrizo.sauvePercentModifSon(true);}
	public void suite5(){ActionsF.journalVideoLorrizo.callSuite(true);}
	public void redemarreFermer8(){ActionsF.journalVideoLorrizo.redemarreVideo();logicAction.fermer();}
	public void stopTalk3(){ActionsF.journalVideoLorrizo.lorrizoStopTalk(true);}
	public void affirmatif3(){ActionsF.journalVideoLorrizo.lorrizoAffirmatifHoch(false);}
	public GameObject apparitionCarte28(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1970f, 453f );return carteanim;}
	public void forgetTutoFermer6(){ActionsF.journalVideoLorrizo.forgetCurrentTuto();logicAction.fermer();}
	public void resizeAnimReduce1(){ActionsF.journalVideoLorrizo.lorrizoResizeAnimReduce(false);}
	public void cachePopupQuit12(){panelQuit.gameObject.SetActive(false);}
	/// <summary>
	/// Makes the same calls as every forgetTutoFermer handler, so this path calls forgetCurrentTuto
	/// rather than afficheFenetreQuit before closing.
	/// </summary>
	public void quitYes(){ActionsF.journalVideoLorrizo.forgetCurrentTuto();logicAction.fermer();}
	public GameObject apparitionCarte29(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1455f, 298f );return carteanim;}
	public void affichePopupQuit5(){panelQuit.gameObject.SetActive(true);}
	public void hideVideoFermer5(){ActionsF.journalVideoLorrizo.hideVideo();logicAction.fermer();}
	public void resizeAnimReduce2(){ActionsF.journalVideoLorrizo.lorrizoResizeAnimReduce(false);}
	public void affichePopupQuit6(){panelQuit.gameObject.SetActive(true);}
	public GameObject apparitionCarte30(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 718f, 1394f );return carteanim;}
	public GameObject apparitionCarte31(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1807f, 1269f );return carteanim;}
	public void resizeAnimReduce3(){ActionsF.journalVideoLorrizo.lorrizoResizeAnimReduce(false);}
	public void stopTalk4(){ActionsF.journalVideoLorrizo.lorrizoStopTalk(false);}
	public void hideVideoFermer6(){ActionsF.journalVideoLorrizo.hideVideo();logicAction.fermer();}
	public GameObject apparitionCarte32(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1918f, 1156f );return carteanim;}
	public void forgetTutoFermer7(){ActionsF.journalVideoLorrizo.forgetCurrentTuto();logicAction.fermer();}
	public void affirmatif4(){ActionsF.journalVideoLorrizo.lorrizoAffirmatifHoch(false);}
	public void forgetTutoFermer8(){ActionsF.journalVideoLorrizo.forgetCurrentTuto();logicAction.fermer();}
	public void forgetTutoFermer9(){ActionsF.journalVideoLorrizo.forgetCurrentTuto();logicAction.fermer();}
	public void cachePopupQuit13(){panelQuit.gameObject.SetActive(false);}
	public void cachePopupQuit14(){panelQuit.gameObject.SetActive(false);}
	public void afficheQuitFermer10(){ActionsF.journalVideoLorrizo.afficheFenetreQuit();logicAction.fermer();}
	/// <summary>
	/// Last of the 33 apparitionCarte handlers; each differs only in its coordinates, here (1771,
	/// 1000).
	/// </summary>
	public GameObject apparitionCarte33(){carteanim.transform.SetParent( annexe.objectMove.transform );carteanim.transform.localPosition = new Vector2( 1771f, 1000f );return carteanim;}
}
