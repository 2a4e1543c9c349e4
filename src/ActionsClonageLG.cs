/*
 * Runs the cloning window. A warrior is picked and its 3D model is shown, a target coordinate is
 * checked and stored, and then VirtClone pays the energy upkeep and starts the individual scanner.
 * When that scan completes, a guide named "clone" is created at the coordinate. cloneStatus
 * carries these steps across calls: 0 with no clone, 1 while the scan runs and 2 once the clone
 * exists. Most clone actions return early unless the window is open and the status is 2, and
 * closing the window devirtualizes the clone, returns the energy and resets the state.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsClonageLG : ActionsF{
    public FClonageLGPrefab graph;
    public CRDManager CRDclonage = new CRDManager();
    public int cloneStatus;
    public bool autoMove; //true is automove

	public EnergieNeeder energieProfile;
	public LyokoGuide lGuide;
	public LyokoGuerrier LwSelected;
	private LG_3dSwap model3d;
	public Camera camera;

	/// <summary>
	/// When true, OnCompleteScannerIndiv runs DoAnalysis right after the clone is created, then
	/// clears the flag so it applies to one virtualization only.
	/// </summary>
	public bool analysisAfterVirt;
	public bool playingWalk = false;
	/// <summary>
	/// Warrior to clone once the window has finished opening; onOpenFinished reads it and raz
	/// clears it.
	/// </summary>
	public LyokoGuerrier DoCloneOnOpened;

    // Use this for initialization
    public ActionsClonageLG(float crdX=0, float crdY=0, string Nfenetre="unnamed", bool LYOKOCONNECTneed=false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY){}

	public override void initialisation(FContentPrefab fenetreGameObject){
		base.initialisation(fenetreGameObject);//done first for fenetregameobject and FClonage list

        graph = fenetreGameObject.GetComponent<FClonageLGPrefab>();
		procedureLink = GameScene.gProcedures.clone;
		camera = GameScene.Instance.clonage3dCamLOAD.GetComponent<Camera>();
		// The camera stays off until onOpenStarted enables it, and raz disables it again.
		camera.enabled = false;
		
		model3d = GameScene.Instance.clonage3dModelLOAD;
		energieProfile = new EnergieNeeder(DepensesEnergy.clone, 0, string.Empty);
		DoCloneOnOpened = null;
		analysisAfterVirt = false;
		
	}

    /// <summary>
    /// Succeeds only when a guide exists under charaName and it is in the same territory as the
    /// clone. The code treats 999 from identifierGuide as no such guide. On success the clone takes
    /// that guide as its objective, starts moving, and autoMove becomes true. Otherwise it returns
    /// false and changes nothing but the log.
    /// </summary>
    public bool TryFollow(string charaName){
		Debug.Log("TryFollow " + charaName);
		if(LyokoGuide.identifierGuide(charaName) != 999 && LyokoGuide.getByID(LyokoGuide.identifierGuide(charaName)).territoire == LyokoGuide.getByID(LyokoGuide.identifierGuide("clone")).territoire){
			lGuide.setObjectif(LyokoGuide.getByID(LyokoGuide.identifierGuide(charaName)), false);

			graph.targetTextFieldAnimator.Play("clonageLoadTarget",-1,0f);
			graph.target.text = MSG.getWord("cible")+": "+RefLyokoLife.Get(charaName).nomTraduit.ToUpper();

            lGuide.EnableRvoController(true);
            lGuide.startMove();
            MSG.affMultiple(MSG.getWord("activ")+": "+MSG.getWord("cloneMove"),MSGcolor.blue);
            graph.mainArrowAnimator.Play("clonageWindow_loop",-1);
            graph.dna.Play("adnGreenAnim");graph.dna1.Play("adnGreenAnim");

            autoMove = true;

            return true;
		}
        return false;
    }

	/// <summary>
	/// Checks the upkeep amount against the lorrizo energy pool and, when there is enough, also
	/// sends that amount to energieProfile. A true result therefore means energy has been
	/// committed; onCloseStarted and raz give it back through rendreEnergie.
	/// </summary>
	private bool hasEnoughEnergy(bool withErrorMessage = true){
		if(!Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.clone.maintien)){
			if(withErrorMessage){MSG.aff("pasAssezEnergie", MSGcolor.grey);}
			return false;
		}
		Camps.lorrizo.energyManager.SendTo(energieProfile,DepensesEnergy.clone.maintien,false);
		return true;
	}

	/// <summary>
	/// Both branches end in VirtClone with the coordinate of aelita. If the window is open this
	/// happens at once; otherwise Execution opens the window and onOpenFinished acts on
	/// DoCloneOnOpened.
	/// </summary>
	public void PreSelectAndExecute(LyokoGuerrier lgg){
		if(IsOpen(false)){
			CRDclonage = CRDManager.c(VarG.aelita);
			SetCloneLW(lgg.nom);
			analysisAfterVirt = true;
			VirtClone();
		}
		else{
			DoCloneOnOpened = lgg;
			analysisAfterVirt = true;
			Execution(true);
		}
	}

    #region SCANNER

    public override void Execution(bool withErrorMessage = true) {
		// The scanner window is linked to this action before the base call opens the window.
		ActionsF.scannerIndivClonage.graph.SetLinkedAction(this);
		base.Execution(withErrorMessage);
	}

	public void SetCRD(CRDManager _crd){//called by fenetre on first click
		// A coordinate on a warrior that is not virtualized, or on a vehicle that is not
		// materialized, is refused with an error and an anomaly, and CRDclonage keeps its previous
		// value.
		if(_crd.GetLyokoGuerrier() != null && !_crd.GetLyokoGuerrier().isVirt()){
			MSG.aff("erreurCoord",MSGcolor.red);
			ActionsAnomalie.executionMultiple("erreurCoord");
			return;
		}
		if(_crd.GetOverVehicle() != null && !_crd.GetOverVehicle().isMater()){
			MSG.aff("erreurCoord",MSGcolor.red);
			ActionsAnomalie.executionMultiple("erreurCoord");
			return;
		}
		
		CRDclonage = _crd;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
        UpdateTextesCases();
	}
	public void VirtClone(){
		// When the upkeep cannot be paid, only the energy message appears. With status 0, the
		// selection, the coordinate and any warrior or vehicle at it are checked before the
		// scanner starts and the status moves to 1. A warrior there must be virtualized and not in
		// carthage. Any other status gives cloneErreur2.
		if(hasEnoughEnergy(true)){
			if(cloneStatus == 0){
				if (LwSelected == null){
					MSG.aff("noLwSelected", MSGcolor.red);
					ActionsAnomalie.executionMultiple("noLwSelected");
					return;
				}
				if(CRDclonage == null){
					MSG.aff("erreurCoord",MSGcolor.red);
					ActionsAnomalie.executionMultiple("erreurCoord");
					return;
				}
				if(CRDclonage.GetLyokoGuerrier() != null){
					if(!CRDclonage.GetLyokoGuerrier().isVirt()){
						MSG.aff("erreurCoord",MSGcolor.red);
						ActionsAnomalie.executionMultiple("erreurCoord");
						return;
					}
					if(CRDclonage.GetLyokoGuerrier().GetGuide().GetTerritoire() == VarG.carthage){
						MSG.aff("erreurCoord",MSGcolor.red);
						ActionsAnomalie.executionMultiple("erreurCoord");
						return;
					}
				}
				if(CRDclonage.GetOverVehicle() != null && !CRDclonage.GetOverVehicle().isMater()){
						MSG.aff("erreurCoord",MSGcolor.red);
						ActionsAnomalie.executionMultiple("erreurCoord");
						return;
				}
				pushFront(false);
				ActionsF.scannerIndivClonage.Execution(true);
				cloneStatus = 1;
			}else{
				MSG.aff("cloneErreur2",MSGcolor.red);
				ActionsAnomalie.executionMultiple("cloneErreur2");
			}
		}
	}

    /// <summary>
    /// Selection is refused at any non-zero status, so the warrior cannot change while a clone is
    /// being made or exists. The model is loaded into the shared 3D view, and its Animator is
    /// stored on graph for the other methods to animate.
    /// </summary>
    public void SetCloneLW(string a){ //called by fclonage lg 
		Debug.Log("SetCloneLW "+a);
		pushFront(false);
		if(cloneStatus != 0){
			MSG.aff("cloneErreur2",MSGcolor.red);ActionsAnomalie.executionMultiple("cloneErreur2");
			return;
		}
		
		LwSelected = LyokoGuerrier.getByName(a);
		graph.model3dAnimator = model3d.SetLyokoModel(LwSelected.nom, VarG.lyokoCostumesID, 1, false, graph.runtimeController, false).GetComponentInChildren<Animator>();
		graph.model3dAnimator.Play("HumanoidIdle");
		MSG.affMultiple(MSG.getWord("selection")+": "+a,MSGcolor.blue);
		UpdateTextesCases();
    }
    public LyokoGuerrier GetCloneSelected(){
		return LwSelected;
    }

	#endregion

//==================

	public override void onCloseStarted(){
		procedureLink.terminer(true);
		if(graph.model3dAnimator != null){
			graph.model3dAnimator.CrossFade("HumanoidIdle",0.3f);
			playingWalk = false;
		}
		// Passing true keeps endClone from calling fermer while the window is already closing.
		endClone(true);
		energieProfile.rendreEnergie(true,true);
	}
	


	/// <summary>
	/// Shows the warrior name plus the target name when both are set, the name alone without a
	/// coordinate, or the cloneSelect prompt with no warrior.
	/// </summary>
	public void UpdateTextesCases(){
		if(LwSelected != null){
			if(CRDclonage != null){
				graph.selectInfo.text = LwSelected.nomTraduit.ToUpper()+" // "+MSG.getWord("cible")+": "+CRDclonage.getObjectName();
			}else{
				graph.selectInfo.text = LwSelected.nomTraduit.ToUpper();
			}
		}
		else{
			graph.selectInfo.text = MSG.getWord("cloneSelect");
		}
		graph.targetTextFieldAnimator.Play("clonageLoadTarget",-1,0f);
	}
//=========================================================

	public override void onOpenStarted(){
		procedureLink.initialiser();
		// The coordinate is cleared on every opening, so a target must come from SetCRD or
		// PreSelectAndExecute.
		camera.enabled = true;CRDclonage = null;
		if(graph.model3dAnimator != null){graph.model3dAnimator.Play("HumanoidIdle");}
		
		graph.coords.text = "0000,0000";graph.loc.text = "---";graph.target.text = "---";
		UpdateTextesCases();
		graph.mainArrowAnimator.Play("clonageWindow_idleStart",-1,0f);
		graph.dna.Play("adnOff");
		graph.dna1.Play("adnOff");
	}
	public override void onCloseFinished(){
		raz();
	}

	public override void onOpenFinished(){
		if(DoCloneOnOpened != null){
			CRDclonage = CRDManager.c(VarG.aelita);
			SetCloneLW(DoCloneOnOpened.nom);
			VirtClone();
		}
	}

	public override void updateTimers(){
		// Runs only while the window is open and the clone exists.
		if(IsOpen(false) == false || cloneStatus != 2){return;}
		
		graph.coords.text = lGuide.transform.localPosition.x+","+lGuide.transform.localPosition.z;
		
		// The walk animation works as a two-state toggle. Once the guide is locked or stops,
		// graph.backToIdle is scheduled two seconds later and the flag is cleared; a moving guide
		// switches back to walking.
		if(playingWalk){//if true : actually exits
			if(lGuide.rvoController.locked || !lGuide.enDeplacement){
				graph.Invoke("backToIdle",2f);
				playingWalk = false;
			}
		}
		if(playingWalk == false){
			if(lGuide.enDeplacement){//not locked, targetPoint is valid
				graph.model3dAnimator.CrossFade("HumanoidWalk",0.5f);
				playingWalk = true;
			}
		}
	}

	public void TryLocate(){
		if(IsOpen(false) == false || cloneStatus != 2){return;}

		ActionsF.carteVirtuelle.Execution(false);
		ActionsF.carteVirtuelle.locstart(CRDManager.c(lGuide));
	}

	/// <summary>
	/// Returns at once when no clone was started. The clone guide is devirtualized only if it
	/// exists and is not already being destroyed, and the window is closed unless the call comes
	/// from the closing itself.
	/// </summary>
	public void endClone(bool appelDepuisFermeture = false){
		if(cloneStatus == 0){return;}
		if(LyokoGuide.identifierGuide("clone") != 999 && !LyokoGuide.getByID(LyokoGuide.identifierGuide("clone")).enDestruction){
			LyokoGuide.getByID(LyokoGuide.identifierGuide("clone")).devirtualiser(false);
		}
		lGuide = null;
		if(!appelDepuisFermeture){fermer();}
	}

	public override void OnCompleteScannerIndiv(){
		base.OnCompleteScannerIndiv();
		// The clone is created only when no guide named clone exists yet, so a completed scan
		// never makes a second one. Status 2 then unlocks movement, analysis and locating.
		if(LyokoGuide.identifierGuide("clone") == 999){//pas de clone
			pushFront(false);
			lGuide = LyokoGuide.create("clone",CRDclonage,0,true);// virt
			cloneStatus = 2;
			MSG.aff("cloneCreate",MSGcolor.blue);
			graph.loc.text = lGuide.GetTerritoire().getMondeVName().ToUpper()+"/"+lGuide.GetTerritoire().getNomTraduit().ToUpper();
			graph.mainArrowAnimator.Play("clonageWindow_idle",-1, 0f);
			graph.dna.Play("adnBlueAnim");
			graph.dna1.Play("adnBlueAnim");
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClonageConfirm);

			//carte virt
			ActionsF.carteVirtuelle.Execution(false);
			ActionsF.carteVirtuelle.locstart(CRDManager.c(lGuide));

			if(analysisAfterVirt){DoAnalysis();}
			analysisAfterVirt = false;
		}
	}
	

	public void Switch_MoveAnalysisStop(){
		if(autoMove){//Déjà, on arrete
			StopMove();
		}else{//Déjà, on analyse et se déplace
			DoAnalysis();
		}
	}

	public void DoAnalysis(){
		if(IsOpen(false) == false || cloneStatus != 2){return;}
		
		lGuide.LaunchCloneAnalysis();
		// Short-circuit evaluation tries gardien, then meduse, then the selected warrior, and
		// stops at the first target TryFollow accepts. If none shares the clone's territory, a
		// missing-targets message is shown and StopMove runs.
		if(		TryFollow("gardien") == false && 
				TryFollow("meduse") == false && 
				TryFollow(LwSelected.nom) == false){//KEEP ORDER PLS
			MSG.affMultiple(
				MSG.getWord("indispo")+": "+MSG.getWord("ciblePlural")+" == "+MSG.getWord("missing"),
				MSGcolor.grey);
			StopMove();
		}
	}
//====

	public void StopMove(){
		if(IsOpen(false) == false || cloneStatus != 2){return;}

		// Nothing is reset unless an automatic move is running.
		if(autoMove){
			graph.model3dAnimator.CrossFade("HumanoidIdle",0.3f);
			playingWalk = false;
			autoMove = false;

			graph.mainArrowAnimator.Play("clonageWindow_idle",-1);
			graph.dna.Play("adnBlueAnim");graph.dna1.Play("adnBlueAnim");
            graph.targetTextFieldAnimator.Play("clonageLoadTarget",-1,0f);
            graph.target.text = "---";
            MSG.affMultiple(MSG.getWord("desactiv")+": "+MSG.getWord("cloneMove"),MSGcolor.blue);

			if(lGuide != null){lGuide.stopMove(true);}
		}
	}

	public void confirmBackToIdle(){
		// This repeats the stop test from updateTimers, so the idle fade happens only if the guide
		// is still locked or stopped when this runs.
		if(lGuide == null || lGuide.recyclable){return;}
		if(lGuide.rvoController.locked || !lGuide.enDeplacement){
			graph.model3dAnimator.CrossFade("HumanoidIdle",0.3f);
		}
	}

	public override void raz(){
		// Returning early at status 0 leaves LwSelected as it is when no clone was ever started;
		// the camera and DoCloneOnOpened are reset first.
		camera.enabled = false;
		DoCloneOnOpened = null;
		analysisAfterVirt = false;
		if(cloneStatus == 0){return;}
		cloneStatus = 0;
		LwSelected = null;
		CRDclonage = null;
		// The guide is devirtualized and the committed energy returned before the window
		// animations go back to their off state.
		if(lGuide != null){lGuide.devirtualiser(false);}
		lGuide = null;
		energieProfile.rendreEnergie(true,true);
		graph.mainArrowAnimator.Play("clonageWindow_idleStart",-1,0f);
		graph.dna.Play("adnOff");
		graph.dna1.Play("adnOff");
		playingWalk = false;
	}
}
