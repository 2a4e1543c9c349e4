/*
 * A pooled card wrapper for combat. getFreeBattleGuide hands out an entry from a list, assign
 * binds it to a LyokoGuide and raz returns it to the pool. While bound, the entry keeps its own
 * working copies of PV, AP, blocageATT, ModeDefense and charge levels, which the operate methods
 * change; correpondanceAP_PV then writes them back to the linked guide and shows gain or loss
 * indicators. doExists guards the calls that touch the linked guide. Card movement uses DOTween:
 * engager slides in and then reveals, desengager slides out and then flips face down, and the
 * moveTo methods reparent the card onto the scene and tween it to large slots.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class BattleGuide {

	/// <summary>
	/// Placeholder restored by the constructor and raz, and replaced by the guide's name in assign.
	/// </summary>
	public string nom = "BattleGuide recyclable";
	public string nomTraduit = "BattleGuide recyclable";
	/// <summary>
	/// True while unassigned; getFreeBattleGuide picks only entries that are recyclable and not
	/// engaged.
	/// </summary>
	public bool recyclable = true;

	public LyokoGuide linkedGuide;
	public int PV;
	public int AP;
	public Camps camp;

	public Transform originalTransform;

	public CarteGraph cg;
	public bool ModeDefense;
	/// <summary>
	/// Copy of the linked guide's idUnique taken in assign; doExists compares against it to tell
	/// whether that guide was reused for something else.
	/// </summary>
	public int idUnique;
	public LgTypes lgType;

	public DnaModes adnState;

	public float ATT;
	public float DEF;

	/// <summary>
	/// Set only when the tweened reveal in devoilerCarte completes; tournerCarte flips the card
	/// only while this is true, then clears it.
	/// </summary>
	public bool carteDevoilee;
	public string polymorphisme;
	public bool engagement;
	public bool duel;

	public int indexOrder;

	/// <summary>
	/// Horizontal sign set in assign: 1 for the xana camp, -1 otherwise. Example: the parked x is
	/// 70 for xana and -70 for others, and the face-down angle is 180 or -180 degrees.
	/// </summary>
	public int lorrizoInvertValue = 1;

	/// <summary>
	/// Kept in 0..100 by decrementBattleTimer, forwarded to set_superVitesse and drawn by the
	/// gauge.
	/// </summary>
	public float battleTimer = 100.0f;

	public int blocageATT;

	public int paralysieReste;
	public int startConfusionReste;
	public int tourSupplementaires;
	/// <summary>
	/// Three charge levels in 0..100 raised by augmenterChargement; correpondanceAP_PV hands the
	/// array reference, not a copy, to the linked guide.
	/// </summary>
	public int[] chargementAtkSCS = new int[3];

	/// <summary>
	/// Checked first in removeFromDuel, ahead of the camp, to choose conteneurOverVResize.
	/// </summary>
	public bool isOverV;

	public CombatScene CS;

	/// <summary>
	/// Resets and hides the card view in back-face mode with its animator off, so the entry waits
	/// in the pool.
	/// </summary>
	public BattleGuide(CombatScene csN, CarteGraph ccg, Transform ORIGINAL_TRANSFORM){
		CS = csN;
		cg = ccg;
		cg.raz();
		paralysieReste = 0;
		startConfusionReste = 0;
		chargementAtkSCS [0] = 0;
		chargementAtkSCS [1] = 0;
		chargementAtkSCS [2] = 0;
		tourSupplementaires = 0;
		ccg.modeBackFace(true);
		ccg.anim.enabled = false;
		cg.overLight.SetActive(false);
		originalTransform = ORIGINAL_TRANSFORM;
		cg.gameObject.SetActive(false);
		nom = "BattleGuide recyclable";
		nomTraduit = "BattleGuide recyclable";
		cg.name = "BattleGuide recyclable";
	}

	public void effacer(){
		cg.gameObject.SetActive(false);
	}

	/// <summary>
	/// Returns the first free entry in list order; when none is free it logs an error and returns
	/// null, so callers must handle null.
	/// </summary>
	public static BattleGuide getFreeBattleGuide(List<BattleGuide> lBG){
		for (var i=0; i<lBG.Count; i++)
		{
			var bg=lBG[i];
			
			if(bg.recyclable && !bg.engagement){
				return bg;
			}
		}
		Debug.LogError("TooMuchMonstersInBattle or Not enough FreeBattleGuides");
		return null;
	}
	
	/// <summary>
	/// lg is dereferenced at once, so a guide must be passed despite the null default. The method
	/// copies the stats, derives adnState and any starting confusion, sets the side sign and parks
	/// the card off-screen face down.
	/// </summary>
	public void assign(LyokoGuide lg=null){
		recyclable = false;
		linkedGuide = lg;
		idUnique = lg.idUnique;
		nom = linkedGuide.nom;
		nomTraduit = linkedGuide.nomTraduit;
		if(LyokoGuerrier.isLyokoGuerrier(nom)){
			cg.setLGref(LyokoGuerrier.getByName(nom));
		}
		cg.name = "BattleGuide "+nom;
		PV = linkedGuide.PV;
		AP = linkedGuide.AP;
		blocageATT = linkedGuide.blocageATT;

		lgType = linkedGuide.lgType;
		camp = linkedGuide.camp;
		polymorphisme = linkedGuide.polymorphisme;
		ModeDefense = linkedGuide.ModeDefense;
		
		ATT = linkedGuide.ATT;
		DEF = linkedGuide.DEF;

		tourSupplementaires = 0;
		paralysieReste = 0;
		startConfusionReste = 0;
		chargementAtkSCS [0] = 0;
		chargementAtkSCS [1] = 0;
		chargementAtkSCS [2] = 0;

		// Only LyokoGuerrier guides carry a DNA state; a confusion state starts two turns of
		// confusion, and every other type gets nothing.
		if (lg.lgType == LgTypes.LyokoGuerrier) {
			adnState = LyokoGuerrier.getByName(nom).dna_getState();
			if(adnState==DnaModes.confusion){
				startConfusionReste = 2;
			}
		} else {
			adnState = DnaModes.nothing;
		}

		cg.setGuideRef(lg);

		if (camp == Camps.xana) {
			lorrizoInvertValue = 1;
		} else {
			lorrizoInvertValue = -1;
		}
		cg.battleMaj(tourSupplementaires);
		// Parks the card outside the row at x=±70 and its home height; engager later slides it to
		// the home x.
		cg.transform.localPosition = new Vector3(70*lorrizoInvertValue,originalTransform.localPosition.y,0f);
		// Immediate flip to face down; it acts only if carteDevoilee is still true from an earlier
		// use.
		tournerCarte(true);
	}
	
	public void updateMaj(){
		if (doExists ()) {
			cg.maj (PV, AP, ModeDefense);
			updateMajTimerJauge ();
		}
	}
	
	/// <summary>
	/// Indicators and com-card animations come from comparing the linked guide's old values with
	/// the battle values, so the comparisons must run before the values are overwritten below.
	/// Example: linked PV 40 against battle PV 25 shows pertePV. An AP loss sets no cg indicator,
	/// only the com-card animation.
	/// </summary>
	public void correpondanceAP_PV(){
		if (!doExists ()) {
			return;
		}
		linkedGuide.blocageATT = blocageATT;
		if(linkedGuide.PV>PV){
			cg.pertePV.SetActive(true);
		}else if(linkedGuide.PV<PV){
			cg.regainPV.SetActive(true);
		}
		if (linkedGuide.AP > AP) {
		} else if (linkedGuide.AP < AP) {
			cg.regainAP.SetActive(true);
		}
		if (linkedGuide.lgType == LgTypes.LyokoGuerrier && linkedGuide.hasComCarte ()) {
			if(linkedGuide.PV>PV){
				ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimpertePV();
			}else if(linkedGuide.PV<PV){
				ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimregainPV();
			}
			
			if (linkedGuide.AP > AP) {
				ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimperteAP();
			} else if (linkedGuide.AP < AP) {
				ActionsComCarte.getByID(linkedGuide.numero_Ca).AnimregainAP();
			}
		}
		linkedGuide.PV = PV;
		linkedGuide.AP = AP;
		linkedGuide.blocageATT = blocageATT;
		linkedGuide.ModeDefense = ModeDefense;
		linkedGuide.chargementAtkSCS = chargementAtkSCS;
		
		cg.MAJ_modificateur (blocageATT);
		cg.battleMaj(tourSupplementaires);
	}

	public void UpdatePolymorphAttacks(){
		polymorphisme = linkedGuide.polymorphisme;
	}

	/// <summary>
	/// Unless a restart is in progress, it tells a still-valid linked guide that combat ended, then
	/// frees this entry. Position and duel are left as they are; razAfterBattle also disengages.
	/// </summary>
	public void raz(){
		if (!RAZ.restarting) {
			if(doExists()){
				linkedGuide.terminer_combat(idUnique);
			}
		}
		cg.raz();
		recyclable = true;
		linkedGuide = null;
		tourSupplementaires = 0;
		nom = "BattleGuide recyclable";
		nomTraduit = "BattleGuide recyclable";
		engagement = false;
	}

	/// <summary>
	/// raz clears engagement before desengager runs, and desengager also leaves the duel; duel is
	/// cleared last.
	/// </summary>
	public void razAfterBattle(){
		raz ();
		desengager ();
		duel = false;
	}
	
	/// <summary>
	/// Reparents to the scene keeping world position so the tweens start from where the card is;
	/// camps other than xana, lorrizo and franz only get duel set.
	/// </summary>
	public void moveToCenterItself(){
		duel = true;
		if (camp == Camps.xana) {
			cg.transform.SetParent (CS.transform, true);
			cg.transform.DOMove (CS.XanaPosBigCenter.transform.position, CombatScene.vitesseTransition,false);
			cg.transform.DORotate (CS.XanaPosBigCenter.transform.rotation.eulerAngles, CombatScene.vitesseTransition,RotateMode.Fast);
			cg.transform.DOScale (CS.XanaPosBigCenter.transform.localScale, CombatScene.vitesseTransition);
		}else if (camp == Camps.lorrizo || camp == Camps.franz) {
			cg.transform.SetParent (CS.transform, true);
			cg.transform.DOMove (CS.LorrizoPosBigCenter.transform.position, CombatScene.vitesseTransition,false);
			cg.transform.DORotate (CS.LorrizoPosBigCenter.transform.rotation.eulerAngles, CombatScene.vitesseTransition,RotateMode.Fast);
			cg.transform.DOScale (CS.LorrizoPosBigCenter.transform.localScale, CombatScene.vitesseTransition);
		}
	}
	
	/// <summary>
	/// immediat sets the rotation directly, otherwise it is tweened over vitesseTransition; the
	/// sound plays in both cases when the card was revealed.
	/// </summary>
	public void tournerCarte(bool immediat=false){
		if(carteDevoilee){
			CS.actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteTourne);
			carteDevoilee=false;
			if(immediat){
				cg.transform.localRotation = Quaternion.Euler(0f, 180f * lorrizoInvertValue, 0f);
			}else{
				cg.transform.DOLocalRotate (new Vector3 (0f, 180f * lorrizoInvertValue, 0f), CombatScene.vitesseTransition,RotateMode.Fast);
			}
		}
	}
	
	/// <summary>
	/// With retournement true, the current rotation is left unchanged and only position and scale
	/// are tweened home.
	/// </summary>
	public void moveBackToOriginalPos(bool retournement=false, bool retournementInverse=false){
		removeFromDuel ();
		cg.transform.DOLocalMove (originalTransform.localPosition, CombatScene.vitesseTransition, false);
		cg.transform.DOScale (originalTransform.localScale, CombatScene.vitesseTransition);
		if(retournement){
		}else{
			cg.transform.DORotate (originalTransform.rotation.eulerAngles, CombatScene.vitesseTransition,RotateMode.Fast);
		}
	}

	public void rotate360(){
		cg.transform.DOLocalRotate (new Vector3 (0f, 360f, 0f), 1.5f, RotateMode.FastBeyond360).SetEase (Ease.InOutElastic);
	}
	
	/// <summary>
	/// Extra turns stay within 0..99; for example 98+5 gives 99 and 1-3 gives 0.
	/// </summary>
	public void operateTourSupp(int a){
		tourSupplementaires = Mathf.Clamp (tourSupplementaires + a, 0, 99);
	}
	
	/// <summary>
	/// Only Lorrizo and Franz cards move to a combo slot; for other camps only duel is set.
	/// </summary>
	public void moveToCombo(bool secondaire = false){
		duel = true;
		if (camp == Camps.lorrizo || camp == Camps.franz) {
			RectTransform positionToMove = CS.LorrizoPosBigCombo1;
			if(secondaire){
				positionToMove = CS.LorrizoPosBigCombo2;
			}
			cg.transform.SetParent (CS.transform,true);
			cg.transform.DOMove (positionToMove.transform.position, CombatScene.vitesseTransition,false);
			cg.transform.DORotate (positionToMove.transform.rotation.eulerAngles, CombatScene.vitesseTransition,RotateMode.Fast);
			cg.transform.DOScale (positionToMove.transform.localScale, CombatScene.vitesseTransition);
		}
	}

	/// <summary>
	/// Acts only while in a duel; the over-V flag wins, then xana, and every other camp goes to the
	/// Lorrizo container.
	/// </summary>
	public void removeFromDuel(){
		if (duel) {
			duel = false;
			if (isOverV) {
				cg.transform.SetParent (CS.conteneurOverVResize);
			} else if (camp == Camps.xana) {
				cg.transform.SetParent (CS.conteneurXanaResize);
			} else {
				cg.transform.SetParent (CS.conteneurLorrizoResize);
			}
		}
	}
	
	/// <summary>
	/// AP stays within 0..8; for example 7+3 gives 8 and 2-5 gives 0.
	/// </summary>
	public void operateAP(int a){
		AP = Mathf.Clamp(AP + a,0, 8);
	}
	
	/// <summary>
	/// Skipped when the linked guide no longer matches, so a reused entry shows no indicator.
	/// </summary>
	public void addAP_fromReload(int a){
		if (!doExists ()) {
			return;
		}
		operateAP (a);
		cg.regainAP.SetActive (true);
	}
	
	/// <summary>
	/// Slides to x=±60, then flips face down without animation once the slide finishes.
	/// </summary>
	public void desengager(){
		removeFromDuel ();
		engagement=false;
		cg.transform.DOLocalMoveX (60*lorrizoInvertValue, CombatScene.vitesseTransition, false).OnComplete(delegate {
			tournerCarte(true);
		});
	}
	
	/// <summary>
	/// True only while the linked guide is non-null, in use, not being destroyed and still carries
	/// the idUnique captured in assign.
	/// </summary>
	public bool doExists(){
		if (linkedGuide != null && !linkedGuide.recyclable && linkedGuide.idUnique == idUnique && !linkedGuide.enDestruction) {
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// With duCombatUniquement the guide only leaves combat; otherwise it is also devirtualised,
	/// through LyokoGuerrier for warriors other than franz and through the guide itself for
	/// everything else, and a devirt is counted. raz and the tweened flip run even when doExists is
	/// false.
	/// </summary>
	public void eliminer(bool duCombatUniquement=false){
		Debug.Log ("eliminerFromBattle : " + nom);
		if (doExists ()) {
			if (!duCombatUniquement) {
				if (lgType == LgTypes.LyokoGuerrier && nom != "franz") {
					LyokoGuerrier.getByName (nom).setInDevirt (false, false, false, false);
				} else {
					linkedGuide.devirtualiser(false);
				}
				if (RefLyokoLife.Get (nom) != null) {
					RefLyokoLife.Get (nom).IncreaseTotalDevirt_InBattle ();
				} else {
					Debug.Log ("refLyokolife for " + linkedGuide.nom + " not found");
				}
			}
			linkedGuide.en_combatEnCours = false;
			linkedGuide.attendsBattleTurn = true;
			linkedGuide.currentCombatScene = null;
		}
		raz ();
		tournerCarte (false);
	}
	
	public void sacrificeFlash(){
		cg.sacrificeFlash();
	}
	
	/// <summary>
	/// Clamps PV to 0..100, then applies knockout thresholds on damage only. Example: PV 12 with
	/// a=-5 gives 7; critical makes it 0 because 7 &lt;= 10, and without critical it stays 7. PV 8
	/// with a=-4 gives 4, then 0 in either case.
	/// </summary>
	public void operatePV(int a=0, bool critical = false){
		if (PV + a > 100) {
			PV = 100;
		} else if (PV + a <= 0) {
			PV = 0;
		} else {
			PV = PV + a;
		}
		
		if (critical) {
			if (PV <= 10 && a < 0) {
				PV = 0; // no shield on this Pv BattleGuide
			}
		}
		if (PV <= 4 && a < 0) {
			PV = 0;
		}
	}

	/// <summary>
	/// At PV 10 or less, all three charges fill at once; otherwise slot 0 gains 50 and slots 1 and
	/// 2 gain 34, capped at 100. Example: 0,0,0 becomes 50,34,34, then 100,68,68, then 100,100,100.
	/// </summary>
	public void augmenterChargement(){
		if (PV <= 10) {
			chargementAtkSCS [0] = 100;
			chargementAtkSCS [1] = 100;
			chargementAtkSCS [2] = 100;
		} else {
			if (chargementAtkSCS [0] + 50 > 100) {
				chargementAtkSCS [0] = 100;
			} else {
				chargementAtkSCS [0] += 50;
			}
			
			if (chargementAtkSCS [1] + 34 > 100) {
				chargementAtkSCS [1] = 100;
			} else {
				chargementAtkSCS [1] += 34;
			}
			
			if (chargementAtkSCS [2] + 34 > 100) {
				chargementAtkSCS [2] = 100;
			} else {
				chargementAtkSCS [2] += 34;
			}
		}
	}
	
	/// <summary>
	/// The immediate path sets the identity rotation only; the tweened path flashes the card and
	/// sets carteDevoilee on completion.
	/// </summary>
	public void devoilerCarte(bool immediat=false){
		if(immediat){
			cg.transform.localRotation = Quaternion.identity;
		}else{
			cg.transform.DOLocalRotate (new Vector3 (0f, 360f * lorrizoInvertValue, 0f), CombatScene.vitesseTransition,RotateMode.Fast).OnComplete(ENDdevoilerCarte);
			cg.flashDelayed(0f);
		}
	}

	private void ENDdevoilerCarte(){
		carteDevoilee=true;
	}
	
	/// <summary>
	/// Shows the card at home scale, slides it to the home x, then starts the tweened reveal.
	/// </summary>
	public void engager(){
		engagement=true;
		cg.transform.localScale = originalTransform.localScale;
		cg.gameObject.SetActive(true);
		cg.transform.DOLocalMoveX(originalTransform.transform.localPosition.x, CombatScene.vitesseTransition, false).OnComplete(ENDengager);
	}

	private void ENDengager(){
		devoilerCarte(false);
	}
	
	/// <summary>
	/// Drops by one per call and never below 0; the linked guide receives the value only while
	/// doExists holds.
	/// </summary>
	public void decrementBattleTimer(){
		battleTimer = Mathf.Clamp(battleTimer-1f, 0, 100);
		if(doExists()){
			linkedGuide.set_superVitesse(battleTimer);
		}
		updateMajTimerJauge ();
	}

	/// <summary>
	/// The gauge shows the real timer only for a valid guide that is not waiting for its turn;
	/// otherwise it shows full at 100.
	/// </summary>
	public void updateMajTimerJauge(){
		if (doExists ()) {
			if(!linkedGuide.attendsBattleTurn){
				cg.majJauge(battleTimer);
			}else{
				cg.majJauge(100f);
			}
		} else {
			cg.majJauge(100f);
		}
	}
	
	public void sacrificeFlashEnd(){
		cg.sacrificeFlashEnd();
	}
	
	/// <summary>
	/// Same pattern as moveToCenterItself, but it targets the XanaPosBig and LorrizoPosBig slots.
	/// </summary>
	public void moveToDuel(){
		duel = true;
		if (camp == Camps.xana) {
			cg.transform.SetParent (CS.transform, true);
			cg.transform.DOMove (CS.XanaPosBig.transform.position, CombatScene.vitesseTransition,false);
			cg.transform.DORotate (CS.XanaPosBig.transform.rotation.eulerAngles, CombatScene.vitesseTransition,RotateMode.Fast);
			cg.transform.DOScale (CS.XanaPosBig.transform.localScale, CombatScene.vitesseTransition);
		}else if (camp == Camps.lorrizo || camp == Camps.franz) {
			cg.transform.SetParent (CS.transform, true);
			cg.transform.DOMove (CS.LorrizoPosBig.transform.position, CombatScene.vitesseTransition,false);
			cg.transform.DORotate (CS.LorrizoPosBig.transform.rotation.eulerAngles, CombatScene.vitesseTransition,RotateMode.Fast);
			cg.transform.DOScale (CS.LorrizoPosBig.transform.localScale, CombatScene.vitesseTransition);
		}
	}
}
