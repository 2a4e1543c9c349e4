/*
 * Drives the window for connecting to Lyoko. A connection attempt checks and reserves the upkeep
 * energy through the energy manager and starts a timer coroutine on the window's graphics
 * component. animConnexionFinished then marks the connection as complete. connexionEnCours tracks
 * an attempt that is still running, so that closing the window or disconnecting hands its energy
 * back. etatConnexion records a finished connection and decides whether opening the window shows
 * the grid completed or reset. Disconnecting a finished connection closes the dependent windows
 * and the holomap, while the reboot paths connect or disconnect directly, with no energy check or
 * timer.
 */
using UnityEngine;

public class ActionsConnexionLyoko : ActionsF
{

    public FConnexionLyokoPrefab graph;
    /// <summary>
    /// Set by animConnexionFinished, connexionObligatoire_et_Directe and fastconnexion; cleared on
    /// disconnect, on a reboot disconnect, and by raz unless autoConnexion is set.
    /// </summary>
    public bool etatConnexion = false;

    public bool autoConnexion;

    /// <summary>
    /// Reset to 0 when an attempt starts, when the window closes and on a reboot disconnect.
    /// </summary>
    public int index = 0;

    /// <summary>
    /// True only between a started attempt and animConnexionFinished, so the energy of an
    /// unfinished attempt can be returned once.
    /// </summary>
    private bool connexionEnCours = false;

	public EnergieNeeder energieProfile;

    public ActionsConnexionLyoko(float crdX = 0.0F, float crdY = 0.0F, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{

	}

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConnexionLyokoPrefab>();
		// Energy is sent to and returned from this profile, which starts at 0.
		energieProfile = new EnergieNeeder(DepensesEnergy.connexionLyoko, 0);

        graph.grille = GameObject.Find("grillesConnexion3D"); //type connectLyoko
        graph.camGrille = GameObject.Find("Camera_GrilleConnexion").GetComponent<Camera>();
        // pas de grille affiché à l'ouverture
        graph.grille.SetActive(false);
        // The grid and its camera stay hidden until onOpenStarted shows them, and onCloseFinished
        // hides them again.
        graph.camGrille.gameObject.SetActive(false);
    }

    public override void raz()
    {
        RealWorldStage.instance.holoManager.DesactiverHolomap(true);
        // With autoConnexion set, a reset keeps an existing connection alive.
        if (!autoConnexion)
        {
            etatConnexion = false;
        }
    }

    public override void onOpenStarted()
    {
        GameScene.gProcedures.connectLyoko.initialiser();
        graph.carreaux.relatedAudioSource = audioSourceFenetre;
        graph.grille.SetActive(true);
        graph.camGrille.gameObject.SetActive(true);

        if (etatConnexion == true)
        {
            graph.carreaux.Complete(false);
            graph.toile.Complete(false);
            // A normalized time of 1f jumps to the last frame, so reopening shows the current
            // state without replaying the animation; the live transitions use 0f to play from the
            // start.
            graph.grille.GetComponent<Animator>().Play("grillesConnexionAnim", -1, 1f);
        }
        else
        {
            graph.carreaux.Raz(false);
            graph.toile.Raz(false);
            graph.grille.GetComponent<Animator>().Play("grillesConnexionAnimReverse", -1, 1f);
        }
    }

    public override void onCloseStarted()
    {
        index = 0;
        // Stopping the timer on close means an unfinished attempt can no longer complete, and its
        // energy is handed back on the next line.
        graph.StopCoroutine("coroutineTimer");
        rendreEnergieConnexionEnCours();
    }

    private void rendreEnergieConnexionEnCours()
    {
        // Clearing the flag before returning energy makes a second call a no-op.
        if (!connexionEnCours)
            return;
        connexionEnCours = false;
        energieProfile.rendreEnergie(true, true);
    }

    public override void onCloseFinished()
    {
        GameScene.gProcedures.connectLyoko.terminer(true);
        graph.grille.SetActive(false);
        graph.camGrille.gameObject.SetActive(false);
    }

    public override bool AskForEnergy()
    {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.connexionLyoko.maintien);
    }

    public void connexion(bool onOFF = false)
    {
        if (IsOpen(false) == true)
        {
            // A connect request while already connected falls through both branches and does
            // nothing.
            if (onOFF == true && etatConnexion == false)
            {
                if (AskForEnergy() == true)
                {
                    index = 0;
                    MSG.affMultiple(MSG.getWord("connexionLyoko") + " " + MSG.getWord("activ"), MSGcolor.blue);
                    // Stopping before starting restarts the timer instead of running two at once.
                    graph.StopCoroutine("coroutineTimer");
                    graph.StartCoroutine("coroutineTimer");
                    // Energy is reserved only after AskForEnergy confirmed the upkeep amount is
                    // available.
                    Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.connexionLyoko.maintien, false);
                    connexionEnCours = true;
                }
                else
                {
                    MSG.aff("pasAssezEnergie", MSGcolor.grey);
                }

            }
            else if (onOFF == false)
            {
                if (etat == eFenetre.ouvert || etat == eFenetre.ouvertureEnCours) // si il ferme la porte sans passer par la commande vocale / depuis la fenetre on ferme tout quand meme
                {
                    graph.StopCoroutine("coroutineTimer");
                    graph.carreaux.Raz(true);
                    graph.toile.Raz(true);
                    graph.grille.GetComponent<Animator>().Play("grillesConnexionAnimReverse", -1, 0f);
                }
                rendreEnergieConnexionEnCours();

                // Windows are closed only if the connection was complete; energy of an unfinished
                // attempt is returned above, so disconnecting twice gives nothing back twice.
                if (etatConnexion == true)
                {
					energieProfile.rendreEnergie (true, true);
					if (BarreTransfert.moved)
						BarreTransfert.deplacementbarretransf ();

                    // The disconnect sound plays only if the window is fully open, not while it is
                    // opening or closing.
                    if (ActionsF.connexionLyoko.etat == eFenetre.ouvert)
                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDeconnectLyoko);
                    
                    ActionsF.closeByLyokoDeconnexion();

                    MSG.affMultiple(MSG.getWord("connexionLyoko") + " " + MSG.getWord("desactiv"), MSGcolor.blue);
                    etatConnexion = false;

                    RealWorldStage.instance.holoManager.DesactiverHolomap (false);
                }
            }
        }
        else
        {
            // If the window is not open, any request only reports that through msg_pas_init.
            GameScene.gProcedures.connectLyoko.msg_pas_init();
        }
    }

    public void animConnexionFinished()
    {
        // Clearing connexionEnCours here keeps a later close or disconnect from returning the
        // energy of a completed attempt.
        connexionEnCours = false;
        etatConnexion = true;
        ActionsF.superscan.autoSuperscanOnConnect();
        MSG.affMultiple(MSG.getWord("connexionLyoko") + " " + MSG.getWord("terminer"), MSGcolor.blue);
        graph.toile.Complete(true);
        graph.grille.GetComponent<Animator>().Play("grillesConnexionAnim", -1, 0f);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConnectLyoko);
        RealWorldStage.instance.holoManager.ActiverHolomap(false);
    }

    /**
     * le param est optionel, si rien on gère mais normalement il te faut savoir gérer toi même pour le reboot
     **/
    public void connexionFromReboot(bool onOFF = false)
    {
        // Connecting restores the connection before the windows are reopened.
        if (onOFF) {
            connexionObligatoire_et_Directe();
            ActionsF.openAllByReboot();
        } else {
			// The disconnect branch returns energy and clears every connection flag without
			// checking whether a connection existed.
			energieProfile.rendreEnergie (true, true);
			if (BarreTransfert.moved)
				BarreTransfert.deplacementbarretransf ();
            connexionEnCours = false;
            ActionsF.closeAllByReboot();

            etatConnexion = false;
            index = 0;

            RealWorldStage.instance.holoManager.DesactiverHolomap(false);
        }
    }

    public void connexionObligatoire_et_Directe()
    {
        // Energy is sent without the AskForEnergy check that connexion performs.
        Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.connexionLyoko.maintien, false);
        etatConnexion = true;
        ActionsF.superscan.autoSuperscanOnConnect();
        RealWorldStage.instance.holoManager.ActiverHolomap(true);
    }

    /// <summary>
    /// Behaves like connexionObligatoire_et_Directe, but also shows start and finish messages, and
    /// it gets there without the timer.
    /// </summary>
    public void fastconnexion()
    {
        MSG.affMultiple(MSG.getWord("connexionLyoko") + " " + MSG.getWord("commencer"), MSGcolor.blue);
        Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.connexionLyoko.maintien, false);
        etatConnexion = true;
        ActionsF.superscan.autoSuperscanOnConnect();
        MSG.affMultiple(MSG.getWord("connexionLyoko") + " " + MSG.getWord("terminer"), MSGcolor.blue);
        RealWorldStage.instance.holoManager.ActiverHolomap(true);
    }

    // Forms ActionsReboot calls: each drops or restores the connection as connexionFromReboot does.
    public void __BB_OBFUSCATOR_71(bool onOFF = false) { connexionFromReboot(onOFF); }
    public void __BB_OBFUSCATOR_80(bool onOFF = false) { connexionFromReboot(onOFF); }
    public void __BB_OBFUSCATOR_88(bool onOFF = false) { connexionFromReboot(onOFF); }
}
