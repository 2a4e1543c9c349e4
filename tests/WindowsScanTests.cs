using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>Windows of scanning, virtualisation and devirtualisation, warriors' analysis and the virtual map.</summary>
public class WindowsScanTests : WindowTest
{
    /// <summary>The three scanners as VarG.OnGameInit_Part2 builds them after the windows (each powered at once), with their pods
    /// (GameScene.scanographes3D) and the scanners window's three scanner panels (what its view prefab holds).</summary>
    static ActionsScanners ScannersWindow()
    {
        GameScene.scanographes3D = new List<Scanographe3D>();
        for (int i = 0; i < 3; i++)
        {
            GameScene.scanographes3D.Add(((GameObject)Object.Instantiate(Resources.Load("Scanographe3D"))).GetComponent<Scanographe3D>());
        }
        FScannersPrefab view = View(ActionsF.scanners).GetComponent<FScannersPrefab>();
        if (view.scannersListe.Count == 0)
        {
            for (int i = 0; i < 3; i++)
            {
                GameObject panel = (GameObject)Object.Instantiate(Resources.Load("ScannerObject"));
                panel.transform.SetParent(view.transform, false);
                view.scannersListe.Add(panel.GetComponent<ScannerObject>());
            }
        }
        ScannerObject.razListe();
        Join(ActionsF.scanners);
        Scanner.liste.Clear();
        new Scanner(0);
        new Scanner(1);
        new Scanner(2);
        return ActionsF.scanners;
    }

    [Fact]
    public void ScannersWindowSwitchesAScannerOffAndOnAndItsEnergyFollows()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        ActionsScanners w = ScannersWindow();
        int upkeep = DepensesEnergy.scanner.maintien;
        Assert.Equal(1800 - 3 * upkeep, pool.tauxACTUEL);
        Open(w);

        w.selectionner(2);
        w.selectionAction(false);
        Assert.False(Scanner.getScanner(1).activable);
        Assert.Equal(1800 - 2 * upkeep, pool.tauxACTUEL);
        Assert.Equal(2, w.GetTotalScannerLibres());
        ScannerObject.UpdateTimersFast();
        Assert.True(w.graph.scannersListe[1].box.activeSelf);

        w.selectionAction(true);
        Assert.True(Scanner.getScanner(1).activable);
        Assert.Equal(1800 - 3 * upkeep, pool.tauxACTUEL);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void AnOccupiedScannerStaysOnAndNoFreeScannerIsReported()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        ActionsScanners w = Open(ScannersWindow());
        Scanner.getScanner(0).id_int = "odd";
        Scanner.getScanner(1).id_int = "ulrich";
        int level = pool.tauxACTUEL;

        w.selectionner(1);
        w.selectionAction(false);
        Assert.True(Scanner.getScanner(0).activable);
        Assert.Equal(level, pool.tauxACTUEL);
        Assert.Contains(MSG.getWord("depowerScannerImpoPeople"), Terminal);

        Assert.Equal(2, w.return_scannerlibre());
        Scanner.getScanner(2).debrancher(true);
        Assert.Equal(99, w.return_scannerlibre());
        Assert.Contains(MSG.getWord("noScannerAvailable"), Terminal);
    }

    [Fact]
    public void ClosingTheScannersWindowForgetsTheSelection()
    {
        PlayerPool(1800);
        ActionsScanners w = Open(ScannersWindow());
        w.selectionnerALL();
        w.fermer();
        RunUntilClosed(w);

        w.selectionAction(false);
        Assert.True(Scanner.getScanner(0).activable);
        Assert.Contains(MSG.getWord("noScannerSelected"), Terminal);
    }

    /// <summary>The lab of the real world (RealWorldStage.instance) with its holomap, and the connection window with
    /// the scene's grid and grid camera that it finds; the connection starts down.</summary>
    static ActionsConnexionLyoko ConnexionWindow()
    {
        GameObject lab = new GameObject("RealWorldStage");
        lab.SetActive(false);
        RealWorldStage.instance = lab.AddComponent<RealWorldStage>();
        RealWorldStage.instance.holoManager = ((GameObject)Object.Instantiate(Resources.Load("HoloManager"))).GetComponent<HoloManager>();
        new GameObject("grillesConnexion3D").AddComponent<Animator>();
        new GameObject("Camera_GrilleConnexion").AddComponent<Camera>();
        ActionsF.connexionLyoko.etatConnexion = false;
        return Join(ActionsF.connexionLyoko);
    }

    [Fact]
    public void ConnectingToLyokoTakesEnergyAndOpensTheWindowsThatNeedIt()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        ActionsConnexionLyoko w = Open(ConnexionWindow());
        ActionsEnergieTransfert needsLyoko = Join(ActionsF.energieTransfert);

        needsLyoko.Execution();
        Engine.Run(1);
        Assert.False(needsLyoko.IsOpen());
        Assert.Contains(MSG.getWord("connexionLyokoNeeded"), Terminal);

        w.connexion(true);
        Assert.Equal(1800 - DepensesEnergy.connexionLyoko.maintien, pool.tauxACTUEL);
        Assert.False(w.etatConnexion);
        // the squares light one after the other, then the connection is up
        Engine.Run(w.graph.delaiCarreau * (w.graph.carreaux.listeAnimsCarreaux.Count + 1) + 0.1f);
        Assert.True(w.etatConnexion);

        Open(needsLyoko);
        Assert.True(needsLyoko.IsOpen(true));

        // disconnecting gives the energy back and closes what needs the connection
        w.connexion(false);
        Assert.False(w.etatConnexion);
        Assert.Equal(1800, pool.tauxACTUEL);
        RunUntilClosed(needsLyoko);
        Assert.False(needsLyoko.IsOpen());
        Assert.Empty(Exceptions);
    }

    /// <summary>The transition window joined (not opened), with the scene objects that it finds and the parts of its
    /// view that sit on the same objects as its scripts; GameScene.end then hands its countdown to DiffVirtManager.</summary>
    ActionsTransition TransitionWindow()
    {
        foreach (string name in new[] { "analysisBasic3D", "analysisbugEarthCode3D", "analysisExchange3D", "analysisConfusion3D",
            "analysisFusion3D", "SeparatedSectorElements", "3D_sectorCarthage", "3D_sectorSkid", "RTCam_LG_virtComplete", "RTCam_LG_virt" })
        {
            new GameObject(name);
        }
        new GameObject("3D_sectorMeshSeparated").AddComponent<MeshFilter>();
        GameObject mapCamera = new GameObject("RTCam_LyokoMap");
        mapCamera.AddComponent<Camera>();
        mapCamera.AddComponent<H_camera>();
        GameObject transLG = (GameObject)Object.Instantiate(Resources.Load("TransLG"));
        transLG.name = "transLG";
        transLG.AddComponent<Animator>();
        transLG.GetComponent<TransLG>().LGModel.AddComponent<MeshFilter>();
        transLG.GetComponent<TransLG>().LGModel.AddComponent<MeshRenderer>();
        FTransitionPrefab view = View(ActionsF.transition).GetComponent<FTransitionPrefab>();
        if (view.choiceLG.GetComponent<RawImage>() == null)
        {
            view.choiceLG.gameObject.AddComponent<RawImage>();
            view.virtFond.gameObject.AddComponent<Animator>();
            view.virtFond.barretteVerteSector.gameObject.AddComponent<Image>();
        }
        // The map camera's rig wakes up without the interface's input (not part of these windows).
        Exceptions.Clear();
        Join(ActionsF.transition);
        DiffVirtManager.initialisation(ActionsF.transition.graph);
        DiffVirtManager.T_diffVirt.Stop();
        return ActionsF.transition;
    }

    [Fact]
    public void DeferredVirtualisationCountsDownTheChosenDelay()
    {
        ActionsTransition w = TransitionWindow();
        GameScene.gProcedures.diffvirt.initialiser();
        DiffVirtManager.setTimer(12);
        Assert.Equal(new Vector3(0, 12, 0), w.graph.CRB.timer);

        DiffVirtManager.executer();
        Assert.True(DiffVirtManager.T_diffVirt.IsRunning());
        // the game loop runs the deferred virtualisation's timers every frame
        for (int i = 0; i < 300; i++)
        {
            DiffVirtManager.UpdateTimersFast();
            Engine.Step();
        }
        Assert.Equal(new Vector3(0, 6, 0), new Vector3(w.graph.CRB.timer.x, Mathf.Ceil(w.graph.CRB.timer.y), 0));
        for (int i = 0; i < 310 && DiffVirtManager.T_diffVirt.IsRunning(); i++)
        {
            DiffVirtManager.UpdateTimersFast();
            Engine.Step();
        }
        Assert.False(DiffVirtManager.T_diffVirt.IsRunning());
        Assert.Equal(Vector3.zero, w.graph.CRB.timer);
        Assert.Contains(MSG.getWord("upVcalibrage"), Terminal);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void DeferredVirtualisationRefusesADelayOutsideTenToHundredEightySeconds()
    {
        ActionsTransition w = TransitionWindow();
        DiffVirtManager.setTimer(60);
        Assert.Contains(GameScene.gProcedures.diffvirt.nom, Terminal);
        Assert.Equal(Vector3.zero, w.graph.CRB.timer);

        GameScene.gProcedures.diffvirt.initialiser();
        DiffVirtManager.setTimer(5);
        DiffVirtManager.setTimer(181);
        Assert.Equal(Vector3.zero, w.graph.CRB.timer);
        Assert.Contains(MSG.getWord("countdownDiffVirtImpo"), Terminal);

        DiffVirtManager.setTimer(180);
        Assert.Equal(new Vector3(3, 0, 0), w.graph.CRB.timer);
    }

    [Fact]
    public void VirtualisationDataTakenFromAWarriorKeepsTheHeightApartFromTheGroundCoordinates()
    {
        Territoire desert = Sector("desert", 1);
        LyokoGuide guide = Guide();
        guide.SetTerritoire(desert);
        GestionnaireVirtData data = new GestionnaireVirtData();

        // the warrior stands on no ground (the stand-in has no physics): a random place of the sector, raised
        // 400 units for the newcomer to fall onto the ground
        data.SetAll_FromLG(guide);
        Assert.Same(desert, data.territoire);
        Assert.Equal(400f, data.coordonneesY);
        Assert.Equal(new Vector3(data.coordonneesX, 400, data.coordonneesZ), data.getCrdLocal());
        Assert.InRange(data.coordonneesX, -400, 400);
        Assert.InRange(data.coordonneesZ, -250, 250);
    }

    /// <summary>A guide of the virtual world (the prefab Autres/LyokoGuidePrefab), kept still.</summary>
    static LyokoGuide Guide()
    {
        return ((GameObject)Object.Instantiate(Resources.Load("Autres/LyokoGuidePrefab"), Still())).GetComponent<LyokoGuide>();
    }

    /// <summary>The weapon-reload window joined, with the arrow animation of the scene (GameScene.flecheLaserAnm) and
    /// the card animation (ReloadLwAnmScript.Instance) it drives; the warrior is virtualised on Lyoko with its guide.</summary>
    static ActionsReloadLw ReloadWindow(LyokoGuerrier warrior)
    {
        GameScene.flecheLaserAnm = new GameObject("flecheLaser").AddComponent<Animator>();
        ((GameObject)Object.Instantiate(Resources.Load("ReloadLwAnmScript"))).GetComponent<ReloadLwAnmScript>();
        VarG.virtliste.Clear();
        VarG.virtliste.Add(warrior.nom);
        warrior.hasReloadedOneTime = false;
        warrior.setGuide(Guide());
        ActionsReloadLw w = Join(ActionsF.reloadLw);
        w.SetLW(warrior.nom);
        return w;
    }

    [Fact]
    public void WeaponReloadRunsOncePerVirtualisation()
    {
        ActionsReloadLw w = ReloadWindow(VarG.odd);
        w.Execution();
        RunUntilOpen(w);
        Assert.True(GameScene.gProcedures.reloadLw.isActivated());
        Assert.True(GameScene.flecheLaserAnm.gameObject.activeSelf);
        Assert.True(GameScene.flecheLaserAnm.GetCurrentAnimatorStateInfo(0).IsName("ammoLwReload"));

        w.fermer();
        RunUntilClosed(w);
        Assert.False(GameScene.gProcedures.reloadLw.isActivated());
        Assert.False(GameScene.flecheLaserAnm.gameObject.activeSelf);

        w.Execution();
        Engine.Run(1);
        Assert.False(w.IsOpen());
        Assert.Contains(MSG.getWord("uneSeuleRechargeFleches"), Terminal);
        VarG.virtliste.Clear();
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void WeaponReloadNeedsTheWarriorOnLyoko()
    {
        ActionsReloadLw w = ReloadWindow(VarG.ulrich);
        VarG.virtliste.Clear();
        w.Execution();
        Engine.Run(1);
        Assert.False(w.IsOpen());
        Assert.False(VarG.ulrich.hasReloadedOneTime);
        Assert.Contains(VarG.ulrich.nomTraduit + " " + MSG.getWord("pasVirt"), Terminal);
    }

    /// <summary>The memory analysis window joined, with the scene's memory camera and 3D model (GameScene.Instance's
    /// memory3dCamLOAD / memory3dModelLOAD) and Meduse's powers (VarG.meduseFonction) that it reads.</summary>
    static ActionsMemoireLG MemoryWindow()
    {
        GameScene.Instance.memory3dCamLOAD = new GameObject("memory3dCam");
        GameScene.Instance.memory3dCamLOAD.AddComponent<Animator>();
        GameScene.Instance.memory3dModelLOAD = ((GameObject)Object.Instantiate(Resources.Load("LG_3dSwap"))).GetComponent<LG_3dSwap>();
        VarG.meduseFonction = new GameObject("stage").AddComponent<MeduseFonctions>();
        ActionsF.memoireLG.modeMemoire = -1;
        // Yumi takes part in missions, as GameScene.startGame sets
        VarG.yumi.missionDisponible = true;
        return Join(ActionsF.memoireLG);
    }

    [Fact]
    public void MemoryAnalysisShowsAWarriorsMemoryAndXanasHoldOnIt()
    {
        ActionsMemoireLG w = MemoryWindow();
        VarG.virtliste.Clear();
        VarG.virtliste.Add("yumi");
        VarG.yumi.memoire = 4217;
        VarG.yumi.controleXana = false;

        w.ExecuteFor(VarG.yumi);
        RunUntilOpen(w);
        Assert.Same(VarG.yumi, w.LwSelected);
        Assert.Equal("4217", w.graph.memoryTextField.text);
        Assert.Equal(2, w.modeMemoire);

        // XANA takes the warrior over: the next refresh shows it
        VarG.yumi.controleXana = true;
        w.maj();
        Assert.Equal(3, w.modeMemoire);
        Assert.True(w.graph.animator.GetCurrentAnimatorStateInfo(0).IsName("memoryWindowXanafied"));
        Assert.True(w.graph.xanaLogo.activeSelf);

        VarG.yumi.controleXana = false;
        VarG.virtliste.Clear();
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void MemoryAnalysisNeedsTheWarriorOnLyoko()
    {
        ActionsMemoireLG w = MemoryWindow();
        VarG.virtliste.Clear();

        w.ExecuteFor(VarG.yumi);
        Engine.Run(1);
        Assert.False(w.IsOpen());
        Assert.Contains("yumi " + MSG.getWord("noVirt"), Terminal);
    }

    /// <summary>The virtual map joined, with the scene's strategy camera and the locator's logo (its image and animator
    /// beside it in the view); it opens on Carthage.</summary>
    static ActionsCarteVirtuelle VirtualMap()
    {
        GameScene.Instance.strategyCam = new GameObject("strategyCam").AddComponent<Camera>();
        VarG.carthage = new GameObject("GetTerritoireCarthage").AddComponent<Territoire>()
            .initialisation("carthage", 4, null, TerritoireType.carthage, false, false);
        FCarteVirtuellePrefab view = View(ActionsF.carteVirtuelle).GetComponent<FCarteVirtuellePrefab>();
        if (view.rawLocator.logo.GetComponent<Image>() == null)
        {
            view.rawLocator.logo.AddComponent<Image>();
            view.rawLocator.logo.AddComponent<Animator>();
        }
        ActionsF.carteVirtuelle.secteurAff = null;
        return Join(ActionsF.carteVirtuelle);
    }

    [Fact]
    public void VirtualMapLocatesATowerThenShowsItsSectorAndFollowsIt()
    {
        Territoire desert = Sector("desert", 1);
        Tour tower = Tower(desert, 6);
        ActionsCarteVirtuelle w = Open(VirtualMap());
        Assert.Same(VarG.carthage, w.secteurAff);

        w.locstart(CRDManager.c(desert, 1));
        Assert.True(w.localisation_en_cours);
        Assert.Equal(desert.getBasicName(), w.graph.rawLocator.nomTarget.text);

        // the game loop runs the map's timers: the search lasts its duration, then the map shows the result
        for (float t = 0; t < w.dureeLocalisation + 0.1f; t += Engine.StepSeconds)
        {
            w.UpdateTimersFast();
            Engine.Step();
        }
        Assert.False(w.localisation_en_cours);
        Assert.Same(desert, w.secteurAff);
        Assert.Same(tower.transform, w.camStrategicRTS.FollowTarget);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void VirtualMapEffectsArePlacedOnTheirSectorAndReusedOnceEnded()
    {
        Territoire desert = Sector("desert", 1);
        VirtualMap();

        Fx_Vmap first = Fx_Vmap.create(FxType.towerAttacked, new Vector3(10, 0, 20), desert, 5);
        Assert.Same(desert.graph.transform, first.transform.parent);
        // tower effects sit 21 units up
        Assert.Equal(new Vector3(10, 21, 20), first.transform.localPosition);
        Assert.True(first.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("towerAttacked"));
        // while it plays, another effect of its type is a new one
        Assert.NotSame(first, Fx_Vmap.create(FxType.towerAttacked, Vector3.zero, desert, 5));

        first.EndAnim();
        Assert.False(first.gameObject.activeSelf);
        Fx_Vmap again = Fx_Vmap.create(FxType.towerAttacked, new Vector3(-5, 0, 5), desert, 5);
        Assert.Same(first, again);
        Assert.True(again.gameObject.activeSelf);
        Assert.Equal(new Vector3(-5, 21, 5), again.transform.localPosition);

        Fx_Vmap other = Fx_Vmap.create(FxType.attack, new Vector3(1, 0, 1), desert, 5);
        Assert.NotSame(first, other);
        Assert.Equal(new Vector3(1, 1, 1), other.transform.localPosition);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void AutomaticSuperscanTakesItsUpkeepWhileOnAndSeesCarthageOnlyWithTheVirtualAccess()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        // the superscan's 3D tower in the scene
        new GameObject("TourSuperscan").AddComponent<TourSuperscan>();
        ActionsSuperscan w = Join(ActionsF.superscan);
        w.autoSuperscann = false;

        w.autoSuperscanner(true);
        Assert.True(w.autoSuperscann);
        Assert.Equal(1800 - DepensesEnergy.autoSuperscann.maintien, pool.tauxACTUEL);
        w.autoSuperscanner(false);
        Assert.False(w.autoSuperscann);
        Assert.Equal(1800, pool.tauxACTUEL);

        Territoire desert = Sector("desert", 1);
        VarG.carthage = new GameObject("GetTerritoireCarthage").AddComponent<Territoire>()
            .initialisation("carthage", 4, null, TerritoireType.carthage, false, false);
        Assert.True(w.IsTowerDetectable(desert));
        Assert.False(w.IsTowerDetectable(VarG.carthage));
        GameScene.gProcedures.virtualAccess.initialiser();
        Assert.True(w.IsTowerDetectable(VarG.carthage));
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }
}
