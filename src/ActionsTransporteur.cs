//###############################
using System;//array in it
using System.Collections;//IEnumerator are from here
using System.Collections.Generic;//list
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening; //pour les tweens

public class ActionsTransporteur : ActionsF {

	public FTransporteurPrefab graph;
    public GameObject camera3D;
    private List<Territoire> graphTerritoiresLISTE = new List<Territoire>();

    public bool autoFermeture;

    public Territoire origin;
    public Territoire destination;
    public Territoire current;

    public bool actif = false;

    /// <summary>
    /// Entry point for a run. It works only when the transporter procedure reports it is
    /// initialised and no run is active. It puts origin, current and destination all on Carthage,
    /// then starts the first stop with Arrivage(true) as soon as one virtualised fighter is ready.
    /// With no surface sector, it raises the anomaly message and starts nothing.
    /// </summary>
    public void Appel()
    {
        if (GameScene.gProcedures.transp.etat)
        {
            if (!actif)
            {
                if (VarG.MV_lyoko.GetExistingSurfaceSector().Count > 0)
                {
                    origin = VarG.carthage;
                    current = origin;
                    destination = origin;
                    foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                    {
                        if (lg.isVirt() && lg.isReadyForTransporteur())
                        {
                            Arrivage(true);
                            return;
                        }
                    }
                    UnityEngine.Debug.Log("no character found to SEND to TRANSPORTER");
                }
                else
                {
                    ActionsAnomalie.executionMultiple("transpImpoSurface");
                }
                
            }
            else
                GameScene.gProcedures.transp.msg_deja_init();
        }
        else
            GameScene.gProcedures.transp.msg_pas_init();
    }

    /// <summary>
    /// Closes the run: it clears both text fields, drops actif so Appel can start again, hides the
    /// dot, idles the ideograms, stops the travel loop sound and lets the window's WaitToClose
    /// coroutine handle closing.
    /// </summary>
    private void End()
    {
        graph.lwNamesField.text = "";
        graph.transferStepsField.text = "";
        UnityEngine.Debug.Log("fini - a pu de lyokoguerriers à aller chercher/déposer");

        actif = false;
        graph.dot.SetActive(false);
        graph.ideogrammesAnimator.Play("ideogrammes_idle");
        graph.StartCoroutine(graph.WaitToClose());
        graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Handles a stop at the place just reached, which is destination, or origin when there is no
    /// destination. fakeDepart is true only on the opening call from Appel, where nothing has
    /// arrived yet. For example, if fighter A is ready in Carthage and fighter B is ready on a
    /// surface sector, A boards into lgToSurface, nobody is unloaded, and GetNextDestination
    /// returns B's sector. Because that is not Carthage, the names are shown and WaitOnField runs.
    /// </summary>
    public void Arrivage(bool fakeDepart = false)
    {
        actif = true;

        if (destination != null)
            current = destination;
        else
            current = origin;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioBip);
        graph.loopAudioSource.Stop();

        UnityEngine.Debug.Log("ARRIVAGE at " + current.getNomTraduit() + " / is fakeDepart: " + fakeDepart);
        // The shrink tween calls cache when it completes, so the preview is disabled only after it
        // has scaled to zero.
        graph.preview.transform.DOScale(0, 0.25f).SetEase(Ease.OutBounce).OnComplete(cache);
              
        // on prend les lyokoguerriers qui devrait etre dans le bateau
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            // justTransported keeps a fighter who was just set down from boarding again during the
            // same run.
            if (!lg.justTransported && lg.isVirt() && lg.isReadyForTransporteur() && lg.GetGuide().GetTerritoire() == current)
            {
                // Only the opening call at Carthage loads fighters bound for the surface. Any
                // other boarding counts as a trip back to Carthage.
                if (lg.GetGuide().GetTerritoire() == VarG.carthage && fakeDepart)
                {
                    lgToSurface.Add(lg);
                    // sprite avec la forme du transporteur
                    Fx_Vmap.create(FxType.transporter, LyokoElement.unique_arena.transform.localPosition, destination, destination.gameObject.layer);
                }
                else
                {
                    lgToCarthage.Add(lg);
                    // sprite avec la forme du transporteur
                    Fx_Vmap.create(FxType.transporter, current.GetEmplacementByName("limite").transform.localPosition, destination, destination.gameObject.layer);
                }
                // Boarding happens for each match, whichever list the fighter joins.
                lg.GetGuide().getInTransporteur();
            }
        }

        // Reaching Carthage on a real arrival sets down everyone in lgToCarthage and ends the run
        // without choosing another stop. On the opening call it falls through so that a first
        // destination is picked.
        if (current == VarG.carthage) // on a fermé
        {
            if (!fakeDepart) //si c'est pas un depart
            {
                foreach (LyokoGuerrier lg in lgToCarthage)
                {
                    lg.GetGuide().getOutTransporteur(current);
                    lg.justTransported = true;
                }
                lgToCarthage.Clear();
                End();
                return;
            }
        }
        else
        {
            // At a surface stop, everyone who boarded at Carthage gets off here. The list is then
            // emptied, so only the first surface stop receives them.
            foreach (LyokoGuerrier lg in lgToSurface)
            {
                lg.GetGuide().getOutTransporteur(current);
                lg.justTransported = true;
            }
            lgToSurface.Clear();
        }

        UnityEngine.Debug.Log("lgToSurface.count " + lgToSurface.Count);
        UnityEngine.Debug.Log("lgToCarthage.count " + lgToCarthage.Count);
        destination = GetNextDestination();
        UnityEngine.Debug.Log("new destination: " + destination);

        // A destination equal to the current place, or a return to Carthage with no one aboard for
        // it, means the trip has nothing left to do.
        if (destination != current)
        {
            if (destination == VarG.carthage && lgToCarthage.Count == 0)
            {
                End();
                return;
            }
            else
            {
                graph.lwNamesField.text = "";

                // Lists every virtualised fighter currently inside the transporter as the
                // passengers for the next leg.
                foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                {
                    if (lg.isVirt() && lg.GetGuide().inTransporteur)
                    {
                        graph.lwNamesField.text += lg.nomTraduit + " ";
                    }          
                }

                graph.transferStepsField.text = current.getNomTraduit();
                graph.StartCoroutine(graph.WaitOnField());
            }
        }
        else
        {
            End();
        }      
    }
    
    /// <summary>
    /// Starts a leg toward destination, which must already be set by Arrivage. The place left
    /// becomes origin, and current is set to null while travelling, so the next Arrivage takes its
    /// position from destination.
    /// </summary>
    public void Depart()
    {
    	actif = true;

        if (current != null)
            origin = current;
        else
            current = origin;

        // A leg whose target is where the transporter already stands ends the run instead of
        // moving.
        if (destination == current)
        {
            End();
            return;
        }
        
        origin = current;
        current = null;

        graph.ideogrammesAnimator.Play("ideogrammes_run");
        // Carthage uses the looping camera state. Any other destination builds its state name from
        // the sector's basic name in lowercase, so each sector needs a matching "CamTransporter_"
        // state.
        if (destination == VarG.carthage)
        {
            camera3D.GetComponent<Animator>().CrossFade("CamTransporterLoop", 0.5f, 0, 0);
        }
        else
        {
            camera3D.GetComponent<Animator>().CrossFade("CamTransporter_" + destination.getBasicName().ToLower(), 0.5f, 0, 0);
        }

        graph.preview.SetActive(true);
        // The preview grows from scale zero, which is set in onOpenStarted and again by the shrink
        // tween in Arrivage.
        graph.preview.transform.DOScale(1, 0.25f).SetEase(Ease.OutBounce);
    	
        graph.dot.SetActive(true);

        graph.transferStepsField.text = origin.getNomTraduit() + " -- " + destination.getNomTraduit();
        graph.lwNamesField.text = "";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.isVirt() && lg.GetGuide().inTransporteur)
            {
                graph.lwNamesField.text += lg.nomTraduit + " ";
            }
        }

        UnityEngine.Debug.Log("DEPART from " + origin.getNomTraduit() + " to " + destination.getNomTraduit());

        // faut pas restart l'anim de mouvement dans carthage 
        if (destination == VarG.carthage)
        {
            // mais si on arrive à carthage et qu'on y était pas, alors faut mettre l'anim dot to carthage
            if (current != VarG.carthage)
                graph.gameObject.GetComponent<Animator>().Play("transporteurDotToCarthage", -1, 0f);
        }
        else
        {
            // The dot animation depends on whether the leg starts from Carthage or from another
            // sector.
            if (origin != VarG.carthage)
                graph.gameObject.GetComponent<Animator>().Play("transporteurDotToSectorFromSector", -1, 0f);
            else
                graph.gameObject.GetComponent<Animator>().Play("transporteurDotToSector", -1, 0f);
        }

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioBip);
        // MoveDot runs on the window's MonoBehaviour, because this class starts its coroutines
        // through graph.
        graph.StartCoroutine(graph.MoveDot());
        graph.loopAudioSource.Play();        
    }
     
    /// <summary>
    /// Picks the next stop. First comes the territory of the first listed fighter who is not
    /// justTransported, is virtualised, stands on a surface territory and is ready. If there is
    /// none, it returns a random surface sector when at Carthage and Carthage otherwise. With no
    /// surface sector at all, it raises the anomaly and returns Carthage.
    /// </summary>
    public Territoire GetNextDestination()
    {
        if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
        {
            ActionsAnomalie.executionMultiple("transpImpoSurface");
            return VarG.carthage;
        }

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            // on n'a pas encore porté aucun guerrier lyoko 
            if (!lg.justTransported) { 

                if (lg.isVirt() && lg.isOnTerritoireDeSurface()) //avoir simplement un lyoko guerrier present au sol
                {
                    LyokoGuide guide = lg.GetGuide();
                    if (lg.isReadyForTransporteur())
                        return guide.GetTerritoire();
                }
            }
        }

        // si je suis carthage
        if (current == VarG.carthage)
        {
            UnityEngine.Debug.Log("on prend une destination random (on a personne à aller chercher sur la surface, par contre on a des gens qui veulent y aller depuis carthage");
            // Random.Range with int bounds excludes the maximum, so the index runs from 0 to
            // Count-1.
            return VarG.MV_lyoko.GetExistingSurfaceSector()[UnityEngine.Random.Range(0, VarG.MV_lyoko.GetExistingSurfaceSector().Count)];
        }
        else
        {
            UnityEngine.Debug.Log("plus personne à prendre et - ou à déposer, on retourne sur carthage");
            return VarG.carthage;
        }
    }

    private void cache()
    {
        graph.preview.SetActive(false);
    }

    /// <summary>
    /// The base call must run first. After it, the window's FTransporteurPrefab and the shared
    /// transporter camera are cached, and both the camera and the loop sound start off.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject); //ne pas supprimer
        graph = fenetreGameObject.GetComponent<FTransporteurPrefab>();
        camera3D = GameScene.Instance.transporter3D_camLOAD;
        camera3D.SetActive(false);
        graph.loopAudioSource.Stop();
    }

    public override void onOpenStarted()
    {
        // Playing the state at normalized time 1 shows its final pose, which leaves the dot parked
        // at Carthage when the window opens.
        graph.gameObject.GetComponent<Animator>().Play("transporteurDotToCarthage", -1, 1f);
        // Null destination and current make the next Arrivage or Depart fall back to origin.
        destination = null;
        current = null;

        graph.line.enabled = false;

        graph.preview.SetActive(false);
        graph.dot.SetActive(false);
        camera3D.SetActive(true);
        camera3D.GetComponent<Animator>().Play("CamTransporterLoop", -1, 0f);
        graph.preview.SetActive(false);
        graph.preview.transform.localScale = Vector3.zero;
        graph.ideogrammesAnimator.Play("ideogrammes_idle");
        graph.lwNamesField.text = "";
        graph.transferStepsField.text = "";

        // Clears justTransported for every fighter, so each one can be picked up again in this
        // session.
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            lg.justTransported = false;
        }
    }

    public override void onOpenFinished()
    {

        // With no surface sector a message is shown and no run starts.
        if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
        {
            MSG.aff(MSG.getWord("noSurfaceSectorAvailable"), MSGcolor.blue);
        }
        else
        {
            // Appel checks transp.etat, so the procedure is initialised right before calling it.
            GameScene.gProcedures.transp.initialiser();
            Appel();
        }
    }

    /// <summary>
    /// These static lists are shared by every instance. lgToCarthage holds fighters who boarded
    /// away from Carthage and are set down when the transporter arrives there. lgToSurface holds
    /// fighters who boarded at Carthage and are set down at the first surface stop.
    /// </summary>
    public static List<LyokoGuerrier> lgToCarthage = new List<LyokoGuerrier>();
    public static List<LyokoGuerrier> lgToSurface = new List<LyokoGuerrier>();

    public override void onCloseFinished()
    {
        camera3D.SetActive(false);
        // Hiding the 3D view and ending the procedure wait until the close animation has finished.
        GameScene.gProcedures.transp.terminer(true);
    }

    /// <summary>
    /// Hides each territory object held in graphTerritoiresLISTE.
    /// </summary>
    public void majAffichageTerritoires()
    {
        foreach (Territoire t in graphTerritoiresLISTE)
        {
            t.gameObject.SetActive(false);
        }
    }

    public ActionsTransporteur(float crdX = 0, float crdY = 0, String Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
        
    }

    /// <summary>
    /// Forced reset. Anyone still inside the transporter is set down before the lists are emptied.
    /// Fighters bound for the surface go to a random existing surface sector, or to VarG.foret when
    /// there is none. Fighters bound for Carthage go to Carthage.
    /// </summary>
    public override void raz()
    {
        base.raz();
        camera3D.SetActive(false);
        actif = false;

        foreach (LyokoGuerrier lg in lgToSurface)
        {
            if (lg.isVirt() && lg.isInTransporteur())
            {
                if (VarG.MV_lyoko.GetExistingSurfaceSector().Count == 0)
                {
                    lg.GetGuide().getOutTransporteur(VarG.foret);
                }
                else
                {
                    lg.GetGuide().getOutTransporteur(VarG.MV_lyoko.GetExistingSurfaceSector()[UnityEngine.Random.Range(0, VarG.MV_lyoko.GetExistingSurfaceSector().Count)]);
                }
                lg.justTransported = false;
            }
        }

        foreach (LyokoGuerrier lg in lgToCarthage)
        {
            if (lg.isVirt() && lg.isInTransporteur())
            {
                lg.GetGuide().getOutTransporteur(VarG.carthage);
            }
            // In this loop the flag is cleared for every listed fighter. In the loop above, it is
            // cleared only for those found inside the transporter.
            lg.justTransported = false;
        }

        lgToSurface.Clear();
        lgToCarthage.Clear();

        graph.loopAudioSource.Stop();
        // fermer runs last, after the passengers have been set down and the sound has been
        // stopped.
        fermer();
    }
}
