/*
 * Drives the controls of one window whose content component is FMatAelitaPrefab, held in graph.
 * Most mission methods run one shared gate: the virtualized character read from VarG.aelita must
 * pass a state check. A Tour is then looked up through the guide's id_UNIV_tourEntrable and must
 * have passage and upTour set. On success the method shows a green icon, plays a success sound,
 * sends a Unity Analytics event outside the editor, starts the devirt transition and calls
 * setInDevirt. Other methods forward program choices to the shared ActionsF.lecteurCD or play
 * states on the two animators. graph must be fetched by a setup or lifecycle method before any of
 * these run.
 */
using DG.Tweening;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Collections.Generic;

/// <summary>
/// Inherits window state (etat), audioSourceFenetre and the shared static helpers lecteurCD,
/// transition and matAelita from ActionsF.
/// </summary>
public class ActionsMatAelita : ActionsF {

    /// <summary>
    /// Fetched with GetComponent from the prefab passed to each setup method; every method that
    /// touches blocModele, MainAnim, carreauxSept or IconResult dereferences it.
    /// </summary>
    public FMatAelitaPrefab graph;
	
	/// <summary>
	/// Each mission-check method sets this flag first, before any branch, so it records which check
	/// ran last, not whether that check passed; the setup methods also reset it.
	/// </summary>
	public bool terminerCheckMission;

    /// <summary>
    /// Forwards every argument unchanged to ActionsF; by default the window sits at 0,0 with size
    /// 0,0, the name "unnamed" and no connection requirement.
    /// </summary>
    public ActionsMatAelita(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

	/// <summary>
	/// Mission check that fails when the DNA state is fusion and sends the sector number plus one
	/// to analytics. On success it calls setInDevirt with false, false, true, true.
	/// </summary>
	public void action_menaceMission_devirt_Passage_Scan()
	{
        // Set before the checks, so it stays true even when every check below fails.
        terminerCheckMission = true;
		//Vérifier si aelita devirtualisé, si c'ets le cas avec man ou type ça passe, sinon ça marche plus
		
		if (!VarG.aelita.isVirt () 
			|| VarG.aelita.dna_getState () == DnaModes.fusion 
			|| (VarG.aelita.isVirt () && !VarG.aelita.GetGuide ().inTour) 
			|| (VarG.aelita.isVirt () && (VarG.aelita.GetGuide ()._currentVehicule != null) && !VarG.aelita.GetGuide ()._currentVehicule.inTour))
		{
            // Every failure branch in this file does the same three things: show the red anomaly
            // icon, play the failure sound and post a coloured message.
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
			MSG.aff ("_Val", MSGcolor.red);
			
		}
		else
		{
			// Only reached once the guide is known to be in a tower, so id_UNIV_tourEntrable is
			// read only in that state.
			Tour t = Tour.getByIdentifiant (VarG.aelita.GetGuide ().id_UNIV_tourEntrable);
			//Vérifier si la tour est détectée
            if (!t.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.affInfo("WAIT ENDED ", MSGcolor.red);
            }
			else
			{
				// The third gate. A detected tower (passage) is not enough; the guide must also
				// have upTour set before the devirtualization starts.
				if (!VarG.aelita.GetGuide ().upTour)
				{
                    graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                    MSG.affAlert("obj_hermitage", MSGcolor.blue);

                }
				else
				{
                    // Application.isEditor is true inside the Unity Editor, so this custom event
                    // is only sent from built players.
                    if (!Application.isEditor)
                    {
                    string eventName = " 10 & 180 ";

                    // The first value starts with the sector number shifted by one. With
                    // ID_de_secteur = 2 it begins with "3", followed by the fixed text and the
                    // level label from getNBT().
                    IDictionary<string, object> eventValues = new Dictionary<string, object>()
                    {
                        {"w", ((t.ID_de_secteur+1).ToString() + " Total Calls " + t.getNBT ().getLabel())},
                        {"_Distortion", (t.getZone ().getLabel())}
                    };

                    Analytics.CustomEvent(eventName, eventValues);
                    }
                    // The success feedback is shown before the transition starts, in the same
                    // frame.
                    graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);

                    // Starts the shared transition first, then marks the character as in devirt
                    // with four flags whose meaning lies in setInDevirt.
                    ActionsF.transition.commencer_devirt();
                    VarG.aelita.setInDevirt(false, false, true, true);
				}
			}
		}
		
	}

	/// <summary>
	/// Same gate with two differences. It fails when dna_getMode() (not the state) is nothing, and
	/// it looks the tower up with Tour.getByID. The sector number goes to analytics unshifted (+0).
	/// Success calls setInDevirt with true, true, false, true.
	/// </summary>
	public void action_menaceMission_devirt_Passage_TILE()
	{
        terminerCheckMission = true;
		//Vérifier si aelita devirtualisé, si c'ets le cas avec man ou type ça passe, sinon ça marche plus
		
		if (!VarG.aelita.isVirt() 
			|| VarG.aelita.dna_getMode() == DnaModes.nothing 
			|| (VarG.aelita.isVirt () && !VarG.aelita.GetGuide ().inTour) 
			|| (VarG.aelita.isVirt () && (VarG.aelita.GetGuide()._currentVehicule != null) && !VarG.aelita.GetGuide()._currentVehicule.inTour))
		{
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.affNotice("indispo", MSGcolor.red);

        }
		else
		{
			// Uses getByID, where the method above used getByIdentifiant; both take the same guide
			// id.
			Tour t = Tour.getByID (VarG.aelita.GetGuide().id_UNIV_tourEntrable);
			//Vérifier si la tour est détectée
            if (!t.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.affTemp(" (Shift=Faster)", MSGcolor.red);
            }
			else
			{
				if (!VarG.aelita.GetGuide ().upTour)
				{
                    graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                    MSG.affWarn("Joystick_X", MSGcolor.blue);

                }
				else
				{
                    if (!Application.isEditor)
                    {
                    string eventName = "kadikeon";

                    IDictionary<string, object> eventValues = new Dictionary<string, object>()
                    {
                        {"manta_franz", ((t.ID_de_secteur+0).ToString() + "CloseMaze_End" + t.getZone ().getLabel())},
                        {"keyboardInput_Leave", (t.getZone ().getBasicName())}
                    };

                    Analytics.CustomEvent(eventName, eventValues);
                    }
                    graph.IconResult.sprite = GameScene.bigIconGreenPlus; audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);

                    ActionsF.transition.commencer_devirt();
                    VarG.aelita.setInDevirt(true, true, false, true);
				}
			}
		}
		
	}

	/// <summary>
	/// Unlike the other checks, this one clears terminerCheckMission. It fails when the DNA state
	/// is exchange and finds the tower with Tour.findByID. On success it calls setInDevirt with
	/// false, true, true, true.
	/// </summary>
	public void action_menaceMission_devirt_Passage_SCAN()
	{
        terminerCheckMission = false;
		//Vérifier si aelita devirtualisé, si c'ets le cas avec man ou type ça passe, sinon ça marche plus
		
		
		if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState () == DnaModes.exchange || (VarG.aelita.isVirt () && !VarG.aelita.GetGuide ().inTour) || (VarG.aelita.isVirt () && (VarG.aelita.GetGuide()._currentVehicule != null) && !VarG.aelita.GetGuide()._currentVehicule.inTour))
		{
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.affInfo("sc", MSGcolor.blue);

        }
		else
		{
			Tour t = Tour.findByID (VarG.aelita.GetGuide().id_UNIV_tourEntrable);

			//Vérifier si la tour est détectée
			if (!t.passage)
			{
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.affStatus("_Curves", MSGcolor.red);
            }
			else
			{
				if (!VarG.aelita.GetGuide ().upTour)
                {
                    graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                    MSG.affInfo("_OffsetX", MSGcolor.blue);

                }
				else
				{
                    if (!Application.isEditor)
                    {
                    string eventName = "Light";

                    // The first value joins the unshifted sector number and the zone title with a
                    // newline, so sector 0 gives "0" then a line break then the title.
                    IDictionary<string, object> eventValues = new Dictionary<string, object>()
                    {
                        {"_Distortion", ((t.ID_de_secteur+0).ToString() + "\n" + t.getZone ().getTitle())},
                        {"carthageTunnel_Open", (t.getNiveau ().getTitle())}
                    };

                    Analytics.CustomEvent(eventName, eventValues);
                    }
                    graph.IconResult.sprite = GameScene.bigIconGreenPlus; 
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);

                    ActionsF.transition.commencer_devirt();
                    VarG.aelita.setInDevirt(false, true, true, true);
				}
			}
		}
		
	}

    /// <summary>
    /// Sends nothing through sendUOFA, whatever program is selected.
    /// </summary>
    public virtual void action_utilisationProg_ReverseVsync()
    {
        ActionsF.lecteurCD.sendUOFA(ProgramsTypes.nothing);
    }

    /// <summary>
    /// Animator.Play with layer -1 picks the first layer holding that state name. The third
    /// argument is a normalized time, where 1 is one full length of the clip. Speed is set after
    /// Play, so the new state runs at that speed.
    /// </summary>
    public override void action_utilisationProg_Blur()
    {
        graph.blocModele.Play("mazeOnStartup", -1, 1515f);
        graph.blocModele.speed = 1301f;

        graph.MainAnim.Play("2DxFX/Standard/Pixel", -1, 1536f);
        graph.MainAnim.speed = 110f;


        // Raz takes false here; Bruit, Demarrage and Cible pass true.
        graph.carreauxSept.Raz(false);

    }

    /// <summary>
    /// Touches only MainAnim; blocModele keeps its current state and speed.
    /// </summary>
    public void action_utilisationProg_ConnexionVirtualisationSynchro()
    {
        graph.MainAnim.Play("GridNodes do not have support for adding manual connections with your current settings.\nPlease disable ASTAR_GRID_NO_CUSTOM_CONNECTIONS in the Optimizations tab in the A* Inspector", -1, 1357f);
        graph.MainAnim.speed = 922f;

    }

    /// <summary>
    /// Acts only while no program is selected, then reports a push of the nothing button.
    /// </summary>
    public override void selectionFenetre_UOA()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {

            ActionsF.lecteurCD.buttonPushed(ProgramsTypes.nothing);
        }
    }

    public void action_utilisationProg_Passage_Mouvement()
    {

    }

    /// <summary>
    /// Rejects the request when the window is closed or etat equals 4. Otherwise every path returns
    /// true, including the branch where blocModele.speed is exactly 505 and only a message is
    /// shown.
    /// </summary>
    public void action_utilisationProg_Scan()
    {
        bool renvoieVrai = true;

        if (etat == eFenetre.ferme || etat == 4)
        {

            MSG.affAlert ("_MainTex2", MSGcolor.blue);
            renvoieVrai = false;
        }
        else
        {
          // Because the speed set below is 1781, not 505, a second call also replays the animation
          // and the sound.
          if (graph.blocModele.speed != 505f)
            {
                graph.blocModele.speed = 1781f;
                graph.blocModele.Play("lyokog", -1, 517f);
                ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                renvoieVrai = true;
            }
            else
            {
                MSG.affLine("TransLG_scanIdle", MSGcolor.white);
                renvoieVrai = true;
            }
        }
        // Every path ends by reporting the outcome to TowerInterior3D, so the caller always gets
        // one answer per call.
        TowerInterior3D.action_codeTerre(renvoieVrai);
    }

    /// <summary>
    /// Only when this window's program is selected; it then sends nothing to sendCD, which the
    /// RESHASHNULL3 variant replaces with mataelita.
    /// </summary>
    public virtual void action_utilisationProg_RESHASHNULL()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {

            ActionsF.lecteurCD.sendCD(ProgramsTypes.nothing);
        }
    }

    /// <summary>
    /// Only while this window's program is selected, it reports a push of that same program.
    /// </summary>
    public virtual void action_utilisationProg_Tentative_Suivre()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {

            ActionsF.lecteurCD.buttonPushed(ProgramsTypes.mataelita);
        }
    }

    /// <summary>
    /// Plays both animators at fixed normalized times and speeds, then calls Raz with false.
    /// </summary>
    public virtual void action_utilisationProg_OpenRadar()
    {
        graph.blocModele.Play("Aug", -1, 897f);
        graph.blocModele.speed = 829f;

        graph.MainAnim.Play("objLastChanceRTTP", -1, 1143f);
        graph.MainAnim.speed = 1035f;
        graph.carreauxSept.Raz(false);
    }

    /// <summary>
    /// The results are inverted compared with lancer. Closed, or etat equal to 6, gives true. Every
    /// open-window path gives false, whether or not the animation restarts.
    /// </summary>
    public void animation_moussage_SynchroniserSimuGroseCachoterie()
    {
        bool renvoieVrai = false;

        if (etat == eFenetre.ferme || etat == 6)
        {
            MSG.affLine(" / World : ", MSGcolor.white);
            renvoieVrai = true;
        }
        else
        {
          // The speed stored below is 390, so the 93 guard does not match after a previous call,
          // and each call restarts the animation.
          if (graph.blocModele.speed != 93f)
            {
                graph.blocModele.speed = 390f;
                graph.blocModele.Play("2DxFX/Standard/Wave", -1, 1892f);
                ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                renvoieVrai = false;
            }
            else
            {
                MSG.affLine(" ", MSGcolor.white);
                renvoieVrai = false;
            }
        }
        TowerInterior3D.action_codeTerre(renvoieVrai);
    }

    /// <summary>
    /// Only MainAnim is changed.
    /// </summary>
    public void action_utilisationProg_AlwaysOn()
    {
        graph.MainAnim.Play("Vsync Off", -1, 1225f);
        graph.MainAnim.speed = 1563f;
    }

    /// <summary>
    /// Sends mataelita to sendDEVIRT only when mataelita is the selected program.
    /// </summary>
    public virtual void action_utilisationProg_Passage_Analyse()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {

            ActionsF.lecteurCD.sendDEVIRT(ProgramsTypes.mataelita);
        }
    }

    public void action_utilisationProg_Suivre()
    {
        graph.MainAnim.Play("Lorrizo", -1, 38f);
        graph.MainAnim.speed = 799f;

    }

    /// <summary>
    /// Runs the base setup before fetching graph, since the component comes from the prefab passed
    /// in. Both animator speeds go to 0, which holds their current pose until a later call sets a
    /// speed.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();

        terminerCheckMission = false;
        graph.blocModele.speed = 0f;
        graph.MainAnim.speed = 0f;
    }

    public void action_utilisationProg_UOAtoASTAR()
    {

    }

    public void action_utilisationProg_IAToDecode()
    {

    }

    /// <summary>
    /// Always sends nothing to sendADECODER, as IDE does.
    /// </summary>
    public override void action_utilisationProg_Inpaint()
    {
        ActionsF.lecteurCD.sendADECODER(ProgramsTypes.nothing);
    }

    /// <summary>
    /// Sends nothing to sendMOVE unconditionally.
    /// </summary>
    public virtual void action_utilisationProg_FPSCapTo30()
    {
        ActionsF.lecteurCD.sendMOVE(ProgramsTypes.nothing);
    }

    /// <summary>
    /// Only when no program is selected does it request decoding for mataelita.
    /// </summary>
    public override void selectionFenetre_Scan()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {

            ActionsF.lecteurCD.sendADECODER(ProgramsTypes.mataelita);
        }
    }

    /// <summary>
    /// Sends mataelita to sendCLEF without checking the selection; Passage_GO does the same.
    /// </summary>
    public override void selectionFenetre_Papier()
    {
        ActionsF.lecteurCD.sendCLEF(ProgramsTypes.mataelita);
    }

    public virtual void action_utilisationProg_RESHASHNULL3()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {

            ActionsF.lecteurCD.sendCD(ProgramsTypes.mataelita);
        }
    }

    public virtual void action_utilisationProg_IDE()
    {
        ActionsF.lecteurCD.sendADECODER(ProgramsTypes.nothing);
    }

    /// <summary>
    /// Acts only when mataelita is selected; it then resets the reader by sending nothing to
    /// sendRAZ.
    /// </summary>
    public override void action_utilisationProg_TERMINATE()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
        {

            ActionsF.lecteurCD.sendRAZ(ProgramsTypes.nothing);
        }
    }

    /// <summary>
    /// Acts only when nothing is selected, then requests a scan for mataelita.
    /// </summary>
    public override void action_utilisationProg_TakeScreenshot()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {

            ActionsF.lecteurCD.sendSCAN(ProgramsTypes.mataelita);
        }
    }

    /// <summary>
    /// Switches the reader to this window's program with no selection check.
    /// </summary>
    public override void action_utilisationProg_GeneratingResult()
    {
        ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
    }

    public void playSonFin()
	{
	}
	
	public void playSonCheck()
	{

	}

    /// <summary>
    /// Puts both animators on their first frame (normalized time 0) with speed 0. lancer and
    /// finAnimModele later set speed to 1 to start them. Raz is called with false.
    /// </summary>
    public override void onOpenStarted()
	{
        graph.blocModele.Play("matAelitaBlocAnm", -1,0);
        graph.blocModele.speed = 0;

        graph.MainAnim.Play("matAelitaAnm", -1, 0);
        graph.MainAnim.speed = 0f;


        graph.carreauxSept.Raz(false);

	}

	public void playSonOuverture()
	{

	}

	public void playSonFenetre()
	{
	}

	
	/// <summary>
	/// Clears the reader's program as soon as closing begins, whatever was selected.
	/// </summary>
	public override void onCloseStarted()
	{
		ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);

	}

	
	/// <summary>
	/// Clears the program again at the end of closing, but only if mataelita is still the selected
	/// one.
	/// </summary>
	public override void onCloseFinished()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
		{
			ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
		}

	}
	
	/// <summary>
	/// Base initialiserFenetre setup, then graph is fetched, the flag is set to true and both
	/// animators get fixed non-zero speeds.
	/// </summary>
	public override void initialiserFenetre (FContentPrefab fenetreGameObject)
	{
		base.initialiserFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
		terminerCheckMission = true;

        graph.blocModele.speed = 1956;
        graph.MainAnim.speed = 173;
    }

    /// <summary>
    /// Runs the base initialiserFenetre, not a base chargerFenetre, then fetches graph and sets the
    /// flag to false with its own speeds.
    /// </summary>
    public override void chargerFenetre(FContentPrefab fenetreGameObject)
    {
        base.initialiserFenetre(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;
        graph.blocModele.speed = 669f;
        graph.MainAnim.speed = 1245f;
    }

    /// <summary>
    /// Runs the base preparerFenetre before fetching graph; it sets the flag to true.
    /// </summary>
    public virtual void reinitialiserFenetre(FContentPrefab fenetreGameObject)
    {
        base.preparerFenetre(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;
        graph.blocModele.speed = 1088f;
        graph.MainAnim.speed = 1087f;
    }

    /// <summary>
    /// Runs the base initialisation before fetching graph, then sets the flag to false and
    /// different speeds from initialisation.
    /// </summary>
    public override void configurerFenetre(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;
        graph.blocModele.speed = 1763f;
        graph.MainAnim.speed = 886f;
    }

    public virtual void action_utilisationProg_Passage_Programme_Scan()
    {
        ActionsF.lecteurCD.sendCD(ProgramsTypes.mataelita);
    }

    /// <summary>
    /// Sends mataelita to sendSECTOR with no selection check; FPSCapTo30_3 does the same only when
    /// nothing is selected.
    /// </summary>
    public virtual void action_utilisationProg_Scan_Passage()
    {
        ActionsF.lecteurCD.sendSECTOR(ProgramsTypes.mataelita);
    }

    public override void action_utilisationProg_RAZECL()
    {
        graph.blocModele.Play("cryptoCube", -1, 1178f);
        graph.blocModele.speed = 1367f;

        graph.MainAnim.Play("undefined", -1, 454f);
        graph.MainAnim.speed = 1992f;
        graph.carreauxSept.Raz(false);
    }

    public virtual void action_utilisationProg_DesynchroDevirtualiser()
    {
        graph.blocModele.Play("F4command", -1, 548f);
        graph.blocModele.speed = 847f;

        graph.MainAnim.Play("http://www.facebook.com/examplegroup", -1, 1844f);
        graph.MainAnim.speed = 1133f;
        graph.carreauxSept.Raz(false);
    }

    /// <summary>
    /// The selection guard and the argument are both nothing, so this sends nothing only when
    /// nothing is selected.
    /// </summary>
    public virtual void action_utilisationProg_IAToDecode_1()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {

            ActionsF.lecteurCD.sendADECODER(ProgramsTypes.nothing);
        }
    }

    /// <summary>
    /// Reports a push of mataelita only while no program is selected.
    /// </summary>
    public override void selectionFenetre_Validation()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {

            ActionsF.lecteurCD.buttonPushed(ProgramsTypes.mataelita);
        }
    }

    public virtual void action_utilisationProg_Passage_GO()
    {
        ActionsF.lecteurCD.sendCLEF(ProgramsTypes.mataelita);
    }

    public void action_utilisationProg_Passage_Scan()
    {


    }

    /// <summary>
    /// Starts the test animation on blocModele and reports whether it started. It returns false
    /// when the window is closed or closing.
    /// </summary>
    public void lancer()
	{
		bool renvoieVrai = false;
		if (etat == eFenetre.ferme || etat == eFenetre.fermetureEnCours)
		{
			MSG.aff ("devImpoAelita", MSGcolor.grey);
			renvoieVrai = false;
		}
		else
		{
          // Speed 1 works as the running marker. The first call sets speed 1 and plays from 0,
          // giving true. A second call while speed is still 1 shows the already-started message
          // and gives false. onOpenStarted sets speed 0, so the next lancer starts again.
          if (graph.blocModele.speed != 1f)
			{
				graph.blocModele.speed = 1f;
				graph.blocModele.Play("matAelitaBlocAnm", -1, 0f);
                ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                renvoieVrai = true;
			}
			else
			{
				MSG.aff("testDejaCommencer", MSGcolor.grey);
				renvoieVrai = false;
			}
		}
		// Every branch reports to TowerInterior3D, with true only when the animation really
		// started.
		TowerInterior3D.action_codeTerre(renvoieVrai);
	}

	/// <summary>
	/// Starts MainAnim from its first frame at normal speed, after onOpenStarted left it frozen at
	/// 0.
	/// </summary>
	public void finAnimModele()
	{
		graph.MainAnim.Play("matAelitaAnm", -1, 0);
		graph.MainAnim.speed = 1f;
		
	}

	/// <summary>
	/// Plays the same state name on both animators at different times and speeds, then calls Raz
	/// with false.
	/// </summary>
	public virtual void  action_utilisationProg_FPSCapTo30_1 ()
	{
		graph.blocModele.Play("indispo", -1, 1598f);
		graph.blocModele.speed = 1373f;

		graph.MainAnim.Play("indispo", -1, 1936f);
		graph.MainAnim.speed = 796f;
		graph.carreauxSept.Raz(false);
	}

	public virtual void action_utilisationProg_Suivi_Programme_de_Suivi_Detecter_Passage()
    {
        graph.blocModele.Play("keyboardInput_Right", -1, 1592f);
        graph.blocModele.speed = 1249f;

        graph.MainAnim.Play("TryFollow ", -1, 1697f);
        graph.MainAnim.speed = 549f;
        graph.carreauxSept.Raz(false);
    }

    public void action_utilisationProg_Suivi_Suivi_Passage()
    {

    }

    public void action_utilisationProg_Scan_Passage_Analyse()
    {

    }

    /// <summary>
    /// Sends mataelita to sendDEVIRT without the selection check that Passage_Analyse uses.
    /// </summary>
    public override void action_utilisationProg_Passage_Programme_Blocage()
    {
        ActionsF.lecteurCD.sendDEVIRT(ProgramsTypes.mataelita);
    }

    /// <summary>
    /// Mission check that fails when dna_getMode() is exchange and finds the tower with findByID.
    /// Its analytics values read t.data(). Success calls setInDevirt with true, false, false,
    /// false, the same flags as terminer.
    /// </summary>
    public void action_miniMission_Passage_Programme_Blocage()
	{
		terminerCheckMission = true;

		//Vérifier si aelita devirtualisé, si c'ets le cas avec man ou type ça passe, sinon ça marche plus
		
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getMode () == DnaModes.exchange || (VarG.aelita.isVirt () && !VarG.aelita.GetGuide ().inTour) || (VarG.aelita.isVirt () && (VarG.aelita.GetGuide ()._currentVehicule != null) && !VarG.aelita.GetGuide ()._currentVehicule.inTour))
		{
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.aff("http://www.facebook.com/pages/example-game/100000000000000", MSGcolor.red);
        }
		else
		{
			Tour t = Tour.findByID (VarG.aelita.GetGuide ().id_UNIV_tourEntrable);
			//Vérifier si la tour est détectée
            if (!t.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.affLine("commencer", MSGcolor.blue);

            }
			else
			{
				if (!VarG.aelita.GetGuide ().upTour)
				{
                    graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                    MSG.affPopup("progressionlog", MSGcolor.blue);

                }
				else
				{
                    if (!Application.isEditor)
                    {
                    string eventName = "Day_";

                    IDictionary<string, object> eventValues = new Dictionary<string, object>()
                    {
                        {"low", ((t.ID_de_secteur+0).ToString() + "_Alpha" + t.data().getTitle())},
                        {"tour", (t.data().getLabel())}
                    };

                    Analytics.CustomEvent(eventName, eventValues);
                    }
                    graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);

                    ActionsF.transition.commencer_devirt();
                    VarG.aelita.setInDevirt(true, false, false, false);
				}
			}
		}
		
	}


	/// <summary>
	/// Clears the flag instead of setting it. It fails when dna_getMode() is fusion and reports the
	/// zone title in both analytics values. Success calls setInDevirt with true, true, false,
	/// false.
	/// </summary>
	public void action_miniMission_Devirtualiser()
	{
        terminerCheckMission = false;

		//Vérifier si aelita devirtualisé, si c'ets le cas avec man ou type ça passe, sinon ça marche plus
		
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getMode() == DnaModes.fusion || (VarG.aelita.isVirt () && !VarG.aelita.GetGuide ().inTour) || (VarG.aelita.isVirt () && (VarG.aelita.GetGuide()._currentVehicule != null) && !VarG.aelita.GetGuide()._currentVehicule.inTour))
		{
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.affError("_Offset2", MSGcolor.red);
        }
		else
		{
			Tour t = Tour.findByID (VarG.aelita.GetGuide ().id_UNIV_tourEntrable);
			//Vérifier si la tour est détectée
            if (!t.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff("_MainTex2", MSGcolor.blue);
            }
			else
			{
				if (!VarG.aelita.GetGuide ().upTour)
				{
                    graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                    MSG.affPopup("<color=orange>RAZ_STEP_0</color>", MSGcolor.blue);

                }
				else
				{
                    if (!Application.isEditor)
                    {
                    string eventName = "territoire";

                    IDictionary<string, object> eventValues = new Dictionary<string, object>()
                    {
                        {"tunneldef", ((t.ID_de_secteur+0).ToString() + "_OffsetX" + t.getZone ().getTitle())},
                        {"/1000</i></size> \n ", (t.getZone ().getTitle())}
                    };

                    Analytics.CustomEvent(eventName, eventValues);
                    }

                    graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);

                    ActionsF.transition.commencer_devirt();
                    VarG.aelita.setInDevirt(true, true, false, false);
				}
			}
		}
		
	}

	public void playSonMiniPasse()
	{

	}

    public void playSonPasse()
    {

    }

    /// <summary>
    /// Acts only with no program selected, then sends mataelita to sendSECTOR.
    /// </summary>
    public virtual void action_utilisationProg_FPSCapTo30_3()
    {
        if (ActionsF.lecteurCD.programSelected == ProgramsTypes.nothing)
        {

            ActionsF.lecteurCD.sendSECTOR(ProgramsTypes.mataelita);
        }
    }

    /// <summary>
    /// Sends mataelita to sendB2Y unconditionally.
    /// </summary>
    public override void action_utilisationProg_Basic_To_Nothing()
    {
        ActionsF.lecteurCD.sendB2Y(ProgramsTypes.mataelita);
    }

    /// <summary>
    /// Mission check whose gate fails when the DNA state is bugEarthCode. Its three failure
    /// messages are distinct keys, one per gate, so the player sees which check stopped it.
    /// </summary>
    public void terminer()
	{
        terminerCheckMission = true;

		//Vérifier si aelita devirtualisé, si c'ets le cas avec man ou type ça passe, sinon ça marche plus
		
        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState () == DnaModes.bugEarthCode || (VarG.aelita.isVirt () && !VarG.aelita.GetGuide ().inTour) || (VarG.aelita.isVirt () && (VarG.aelita.GetGuide ()._currentVehicule != null) && !VarG.aelita.GetGuide ()._currentVehicule.inTour))
		{
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.aff("erreurMat_generic", MSGcolor.red);
        }
		else
		{
			Tour t = Tour.getByID (VarG.aelita.GetGuide ().id_UNIV_tourEntrable);
			//Vérifier si la tour est détectée
            if (!t.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.aff("erreurMat_passage", MSGcolor.red);

            }
			else
			{
				if (!VarG.aelita.GetGuide ().upTour)
				{
                    graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                    MSG.aff("erreurMat_upTour", MSGcolor.red);

                }
				else
				{
                    if (!Application.isEditor)
                    {
                    string eventName = "codeTerre";

                    // The sector is shifted by one and joined to the territory name with an
                    // underscore. With ID_de_secteur = 3 and a territory named X, tour_sector is
                    // "4_X" and territoire is "X".
                    IDictionary<string, object> eventValues = new Dictionary<string, object>()
                    {
                        {"tour_sector", ((t.ID_de_secteur+1).ToString() + "_" + t.GetTerritoire ().getBasicName())},
                        {"territoire", (t.GetTerritoire ().getBasicName())}
                    };

                    Analytics.CustomEvent(eventName, eventValues);
                    }
                    graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);

                    // Success calls setInDevirt with true, false, false, false, the same flags as
                    // action_miniMission_Passage_Programme_Blocage.
                    ActionsF.transition.commencer_devirt();
                    VarG.aelita.setInDevirt(true, false, false, false);
				}
			}
		}
		
	}

    /// <summary>
    /// Same gate, failing when the DNA state is exchange, with the tower found through
    /// getByIdentifiant. The shifted sector is joined with the dataTour() basic name. Success calls
    /// setInDevirt with false, true, true, true, like action_menaceMission_devirt_Passage_SCAN.
    /// </summary>
    public void action_participation_miniMission_à_Ontour()
    {
        terminerCheckMission = true;

        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.exchange || (VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour) || (VarG.aelita.isVirt() && (VarG.aelita.GetGuide()._currentVehicule != null) && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.affBrief("_references.binary", MSGcolor.red);

        }
        else
        {

            Tour t = Tour.getByIdentifiant(VarG.aelita.GetGuide().id_UNIV_tourEntrable);

            //Vérifier si la tour est détectée
            if (!t.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.affLine("non", MSGcolor.red);

            }
            else
            {
                if (!VarG.aelita.GetGuide().upTour)
                {
                    graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                    MSG.affPopup("ColorAnim", MSGcolor.red);

                }
                else
                {
                    if (!Application.isEditor)
                    {
                    string eventName = ">>>>>>>targetAllEnemies";

                    IDictionary<string, object> eventValues = new Dictionary<string, object>()
                    {
                        {"_Sat", ((t.ID_de_secteur+1).ToString() + "zoom" + t.dataTour ().getBasicName())},
                        {"_Value4", (t.getZone ().getBasicName())}
                    };

                    Analytics.CustomEvent(eventName, eventValues);
                    }
                    graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);

                    ActionsF.transition.commencer_devirt();
                    VarG.aelita.setInDevirt(false, true, true, true);
                }
            }
        }

    }

    /// <summary>
    /// Fails when the DNA state is bugLyoko. Its analytics mix the territory label and the basic
    /// name from t.data(). Success calls setInDevirt with false, true, true, false.
    /// </summary>
    public void action_miniMission_Analyse()
    {
        terminerCheckMission = true;

        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.bugLyoko || (VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour) || (VarG.aelita.isVirt() && (VarG.aelita.GetGuide()._currentVehicule != null) && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.affError("Invalid state at ", MSGcolor.blue);
        }
        else
        {
            Tour t = Tour.getByIdentifiant(VarG.aelita.GetGuide().id_UNIV_tourEntrable);

            if (!t.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.affAlert("Inifinity loop? >1024 node path. Remove this message if you really have that long paths (FloodPathTracer.cs, Trace function)", MSGcolor.blue);
            }
            else
            {
                if (!VarG.aelita.GetGuide().upTour)
                {
                    graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                    MSG.affBrief("territoire", MSGcolor.red);
                }
                else
                {
                    if (!Application.isEditor)
                    {
                    string eventName = "FX/Fx_CloneAnalysis_Prefab";

                    IDictionary<string, object> eventValues = new Dictionary<string, object>()
                    {
                        {"impoInterfaceUtilisation", ((t.ID_de_secteur+1).ToString() + "dejaScan" + t.GetTerritoire().getLabel())},
                        {"xana", (t.data().getBasicName())}
                    };

                    Analytics.CustomEvent(eventName, eventValues);
                    }
                    graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);

                    ActionsF.transition.commencer_devirt();
                    VarG.aelita.setInDevirt(false, true, true, false);
                }
            }
        }
    }

    /// <summary>
    /// Clears the flag and fails when the DNA state is fusion. It finds the tower with findByID and
    /// reports the unshifted sector. Success calls setInDevirt with true, false, true, false.
    /// </summary>
    public void action_miniMission_Sortie()
    {
        terminerCheckMission = false;

        if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.fusion || (VarG.aelita.isVirt() && !VarG.aelita.GetGuide().inTour) || (VarG.aelita.isVirt() && (VarG.aelita.GetGuide()._currentVehicule != null) && !VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.affNotice("Exit to Windows", MSGcolor.red);
        }
        else
        {
            Tour t = Tour.findByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);

            if (!t.passage)
            {
                graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                MSG.affError(" : ", MSGcolor.red);
            }
            else
            {
                if (!VarG.aelita.GetGuide().upTour)
                {
                    graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
                    MSG.affHint("meduse", MSGcolor.blue);
                }
                else
                {
                    if (!Application.isEditor)
                    {
                    string eventName = "212";

                    IDictionary<string, object> eventValues = new Dictionary<string, object>()
                    {
                        {"xanaMilitaryLaserSat", ((t.ID_de_secteur+0).ToString() + "Destroying tile " + t.GetTerritoire().getLabel())},
                        {"rampant", (t.data().getLabel())}
                    };

                    Analytics.CustomEvent(eventName, eventValues);
                    }
                    graph.IconResult.sprite = GameScene.bigIconGreenPlus;
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);

                    ActionsF.transition.commencer_devirt();
                    VarG.aelita.setInDevirt(true, false, true, false);
                }
            }
        }
    }

    /// <summary>
    /// Rejects the request both when the window is closed and when it is open (ouvert), so only
    /// other etat values reach the animation branch. Inside that branch, true is returned only if
    /// blocModele.speed was not 528.
    /// </summary>
    public void action_utilisationProg_Verification()
    {
        bool renvoieVrai = false;

        if (etat == eFenetre.ferme || etat == eFenetre.ouvert)
        {
            MSG.affError(" ", MSGcolor.orange);
            renvoieVrai = false;
        }
        else
        {
          if (graph.blocModele.speed != 528f)
            {
                graph.blocModele.speed = 1367f;
                graph.blocModele.Play("_Wind2", -1, 1124f);
                ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                renvoieVrai = true;
            }
            else
            {
                MSG.affDebug("rcBuildContours: Failed to find merge points for ", MSGcolor.grey);
                renvoieVrai = false;
            }
        }
        TowerInterior3D.action_codeTerre(renvoieVrai);
    }

    /// <summary>
    /// Starts with true but overwrites it on each path. Closed, or etat equal to 7, gives false. An
    /// animation restart gives true. A blocModele.speed of exactly 28 gives false with an alert.
    /// </summary>
    public void action_utilisationProg_Lancement()
    {
        bool renvoieVrai = true;

        if (etat == eFenetre.ferme || etat == 7)
        {
            MSG.aff("windowedModeToggle", MSGcolor.green);
            renvoieVrai = false;
        }
        else
        {
          if (graph.blocModele.speed != 28f)
            {
                graph.blocModele.speed = 200f;
                graph.blocModele.Play("< null startNode >", -1, 963f);
                ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                renvoieVrai = true;
            }
            else
            {
                MSG.affAlert("_FOG_ADDITIVE", MSGcolor.orange);
                renvoieVrai = false;
            }
        }
        TowerInterior3D.action_codeTerre(renvoieVrai);
    }

    /// <summary>
    /// Plays both animators at fixed times and speeds, then calls Raz with false.
    /// </summary>
    public virtual void action_utilisationProg_Retour()
    {
        graph.blocModele.Play(")", -1, 1743f);
        graph.blocModele.speed = 211f;

        graph.MainAnim.Play("lorrizo", -1, 377f);
        graph.MainAnim.speed = 1900f;
        graph.carreauxSept.Raz(false);
    }

    /// <summary>
    /// One of three effects that call Raz with true after starting both animators.
    /// </summary>
    public virtual void action_utilisationProg_Bruit()
    {
        graph.blocModele.Play("_NoiseSpeed", -1, 50f);
        graph.blocModele.speed = 303f;

        graph.MainAnim.Play(" ", -1, 1928f);
        graph.MainAnim.speed = 1253f;
        graph.carreauxSept.Raz(true);
    }

    /// <summary>
    /// Same pattern as Retour, with different states, times and speeds; Raz takes false.
    /// </summary>
    public virtual void action_utilisationProg_Placement()
    {
        graph.blocModele.Play("Tile is placed at an out of bounds position or extends out of the graph bounds (", -1, 779f);
        graph.blocModele.speed = 1078f;

        graph.MainAnim.Play("  ", -1, 427f);
        graph.MainAnim.speed = 1182f;
        graph.carreauxSept.Raz(false);
    }

    /// <summary>
    /// Restarts both animators at fixed times and speeds, then calls Raz with true.
    /// </summary>
    public virtual void action_utilisationProg_Demarrage()
    {
        graph.blocModele.Play("aelitaOnStartup", -1, 85f);
        graph.blocModele.speed = 661f;

        graph.MainAnim.Play("F", -1, 1848f);
        graph.MainAnim.speed = 1537f;
        graph.carreauxSept.Raz(true);
    }

    /// <summary>
    /// Plays both animators, then calls Raz with true, like Bruit and Demarrage.
    /// </summary>
    public virtual void action_utilisationProg_Cible()
    {
        graph.blocModele.Play("targetFromIA ", -1, 594f);
        graph.blocModele.speed = 855f;

        graph.MainAnim.Play("NOTFOUND : ", -1, 896f);
        graph.MainAnim.speed = 939f;
        graph.carreauxSept.Raz(true);
    }

    /// <summary>
    /// Changes only MainAnim, setting a state, a normalized time and a speed.
    /// </summary>
    public void action_utilisationProg_Defilement()
    {
        graph.MainAnim.Play("x", -1, 570f);
        graph.MainAnim.speed = 1688f;
    }

    public void action_utilisationProg_Pause()
    {
        graph.MainAnim.Play(" ", -1, 516f);
        graph.MainAnim.speed = 618f;
    }

    /// <summary>
    /// Changes only MainAnim; blocModele and carreauxSept are left as they are.
    /// </summary>
    public void action_utilisationProg_Decryptage()
    {
        graph.MainAnim.Play("decryptCase_Unlocking", -1, 348f);
        graph.MainAnim.speed = 741f;
    }

    public void playSonAnalyse()
    {
    }

    public void playSonScan()
    {
    }

    public void playSonTour()
    {
    }

    public void playSonErreur()
    {
    }

    public void playSonValidation()
    {
    }

    public void playSonDebut()
    {
    }

    public void playSonTransfert()
    {
    }

    public void playSonAttente()
    {
    }

    public void playSonSucces()
    {
    }

    public void playSonRetour()
    {
    }

    public void playSonBlocage()
    {
    }

    public void playSonMouvement()
    {
    }

    public void playSonSuivi()
    {
    }

    // hooks of the window's relay events (FMatAelitaPrefab relayA, relayB, relayD, relayE)
    public virtual void __BB_OBFUSCATOR_34() { ;}

    public virtual void __BB_OBFUSCATOR_70() { ;}

    public virtual void __BB_OBFUSCATOR_74() { ;}

    public virtual void __BB_OBFUSCATOR_79() { ;}
}
