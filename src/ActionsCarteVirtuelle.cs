using UnityEngine;

/// <summary>
/// Window of the virtual map: it shows one sector (secteurAff) through the strategy camera
/// (camStrategicRTS), centres or follows an element, marks the element under the pointer
/// (CibleOver) and locates a target (locstart): the locator search runs, then the map shows the
/// target's sector with the camera on it (finLOC).
/// </summary>
public class ActionsCarteVirtuelle : ActionsF
{
    public FCarteVirtuellePrefab graph;
    public CamStrategicRTS camStrategicRTS;

    // secteur affiché par la carte
    public Territoire secteurAff;
    // le localisateur occupe la carte (recherche ou résultat en cours d'affichage)
    public bool locateMode;
    // la recherche du localisateur est en cours
    public bool localisation_en_cours;
    // le logo du secteur peut encore changer pendant la recherche
    public bool logoCanChange;

    // durée de la recherche du localisateur
    public float dureeLocalisation = 3f;

    private CRDManager cibleLocalisation;
    private float debutLocalisation;
    private CibleOver cibleOver;

    public ActionsCarteVirtuelle(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarteVirtuellePrefab>();

        // la caméra stratégique de la scène porte le contrôle de la carte
        GameObject camera = GameScene.Instance.strategyCam.gameObject;
        camStrategicRTS = camera.GetComponent<CamStrategicRTS>();
        if (camStrategicRTS == null) camStrategicRTS = camera.AddComponent<CamStrategicRTS>();

        // marque posée sur l'élément survolé
        GameObject marque = new GameObject("CibleOver");
        cibleOver = marque.AddComponent<CibleOver>();
        marque.SetActive(false);

        locateMode = false;
        localisation_en_cours = false;
        logoCanChange = false;
    }

    public void ExecutionB(bool withErrorMessage = true)
    {
        Execution(withErrorMessage);
    }

    // la fenetre est ouverte ; avec mondeVirt, elle montre aussi un secteur
    public new bool IsOpen(bool mondeVirt = false)
    {
        return base.IsOpen(false) && (!mondeVirt || secteurAff != null);
    }

    public override void onOpenFinished()
    {
        if (secteurAff == null)
        {
            afficherSecteur(VarG.carthage);
        }
    }

    public override void onCloseStarted()
    {
        if (localisation_en_cours) finLOC(false);
        desaffichageCible(null);
        lockCamControl(true);
    }

    public override void UpdateTimersFast()
    {
        // la fin de la recherche est signalée par l'animation du localisateur (RawLocator.locEnded) ; à défaut, au bout de sa durée
        if (localisation_en_cours && Time.time - debutLocalisation >= dureeLocalisation)
        {
            graph.rawLocator.locEnded();
        }
    }

    //------------------------------------------------------------ localisation

    public void locstart(CRDManager crd)
    {
        if (!IsOpen(false))
        {
            Execution(false);
            if (etat == eFenetre.ferme) return;
        }
        if (crd == null || crd.GetTerritoire() == null)
        {
            graph.rawLocator.errorLoc();
            return;
        }
        cibleLocalisation = crd;
        debutLocalisation = Time.time;
        localisation_en_cours = true;
        locateMode = true;
        logoCanChange = true;
        graph.rawLocator.razLoc();
        graph.rawLocator.nomTarget.text = crd.getObjectName();
        graph.rawLocator.locChangeSectorSigle(crd.GetTerritoire().getBasicName());
        graph.rawLocator.confirmLoc(false);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
    }

    // fin de la recherche : avec succes, la carte montre le secteur de la cible et s'y centre
    public void finLOC(bool succes)
    {
        if (!localisation_en_cours) return;
        localisation_en_cours = false;
        logoCanChange = false;
        locateMode = false;
        if (succes && cibleLocalisation != null)
        {
            afficherSecteur(cibleLocalisation.GetTerritoire());
            Transform element = elementDe(cibleLocalisation);
            if (element != null)
            {
                camStrategicRTS.Follow(element, true);
            }
            else
            {
                camStrategicRTS.EndFollow();
                camStrategicRTS.transform.position = cibleLocalisation.GetXYZvirt() + camStrategicRTS.decalage;
            }
        }
        cibleLocalisation = null;
    }

    private static Transform elementDe(CRDManager crd)
    {
        if (crd.GetLyokoGuerrier() != null && crd.GetLyokoGuerrier().isVirt()) return crd.GetLyokoGuerrier().GetGuide().transform;
        if (crd.getTour() != null) return crd.getTour().transform;
        return null;
    }

    private void afficherSecteur(Territoire t)
    {
        if (t == null || t == secteurAff) return;
        secteurAff = t;
        UpdateName();
        if (t.graph != null)
        {
            camStrategicRTS.Follow(t.graph.transform, true);
        }
    }

    //------------------------------------------------------------ caméra

    public void centrer(LyokoGuide lg)
    {
        afficherSecteur(lg.GetTerritoire());
        camStrategicRTS.Follow(lg.transform, true);
    }

    public void centrer(Tour tour)
    {
        afficherSecteur(tour.GetTerritoire());
        camStrategicRTS.Follow(tour.transform, true);
    }

    public void centrer2(LyokoGuide lg)
    {
        centrer(lg);
    }

    public void centrer2o(LyokoGuide lg)
    {
        centrer(lg);
    }

    public void __BB_OBFUSCATOR_126(Tour tour)
    {
        centrer(tour);
    }

    // la caméra suit le guide dans ses déplacements
    public void suivre(LyokoGuide lg)
    {
        afficherSecteur(lg.GetTerritoire());
        camStrategicRTS.Follow(lg.transform, false);
    }

    public void stopCentrage()
    {
        camStrategicRTS.EndFollow();
    }

    public void stopCentrageFor(GameObject g)
    {
        if (camStrategicRTS.FollowTarget == g.transform)
        {
            camStrategicRTS.EndFollow();
        }
    }

    public void lockCamControl(bool a)
    {
        camStrategicRTS.controleVerrouille = a;
    }

    //------------------------------------------------------------ marque de l'élément survolé

    public void affichageCible(LyokoElement e)
    {
        cibleOver.SetPoint(e);
    }

    public void affichageCibleA(LyokoElement e)
    {
        cibleOver.SetPoint(e);
    }

    public void affichageCibleB(LyokoElement e)
    {
        cibleOver.SetPoint(e);
    }

    // la marque déjà posée passe sur cet élément
    public void updateCibleA(LyokoElement e)
    {
        if (cibleOver.gameObject.activeSelf) cibleOver.SetPoint(e);
    }

    public void desaffichageCible(LyokoElement e)
    {
        cibleOver.desaff(e);
    }

    public void desaffichageCibleA(LyokoElement e)
    {
        cibleOver.desaff(e);
    }

    public void desaffichageCibleB(LyokoElement e)
    {
        cibleOver.desaff(e);
    }

    // l'élément quitte la carte : plus de marque ni de caméra sur lui
    public void suppr_PtRepere_toActionMenus(GameObject g)
    {
        LyokoElement e = g.GetComponent<LyokoElement>();
        if (e != null) cibleOver.desaff(e);
        stopCentrageFor(g);
    }
}
