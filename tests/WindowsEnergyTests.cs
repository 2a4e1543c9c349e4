using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>Windows of energy and infrastructure, XANA, Carthage, vehicles, Skidbladnir, transporter and Replika.</summary>
public class WindowsEnergyTests : WindowTest
{
    [Fact]
    public void EnergyTransferGaugeFollowsThePlayersPool()
    {
        EnergieFournisseur pool = PlayerPool(1000);
        ActionsEnergieTransfert w = Open(Join(ActionsF.energieTransfert));
        w.maxE = 2000;

        w.updateBarreEnergie();
        Assert.Equal(0.5f, w.graph.barreVerte.fillAmount, 3);

        // energy goes out to a scanner's needs: the gauge follows at the next refresh
        pool.SendTo(new EnergieNeeder(DepensesEnergy.scanner, 0, string.Empty), 500);
        w.updateBarreEnergie();
        Assert.Equal(500, pool.tauxACTUEL);
        Assert.Equal(0.25f, w.graph.barreVerte.fillAmount, 3);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void EnergyTransferTargetsATowerAndSendsToIt()
    {
        Tour tower = Tower(Sector("desert", 1), 4);
        ActionsEnergieTransfert w = Open(Join(ActionsF.energieTransfert));

        w.cibler(tower);
        Assert.Same(tower, w.cibleTransfert);
        Assert.EndsWith(" 5", w.graph.TXTcible.text);
        Assert.Equal(MSG.getName("desert"), w.graph.TXTsector.text);

        w.envoyer();
        Assert.True(w.graph.fondTour.GetCurrentAnimatorStateInfo(0).IsName("energieTourSend"));
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void SendingToSomethingOtherThanATowerDropsTheTarget()
    {
        LyokoElement place = new GameObject("place").AddComponent<LyokoElement>();
        place.elementType = ElementTypes.JumpPoint;
        ActionsEnergieTransfert w = Open(Join(ActionsF.energieTransfert));

        w.cibler(place);
        Assert.Same(place, w.cibleTransfert);
        Assert.Equal(string.Empty, w.graph.TXTcible.text);

        w.envoyer();
        Assert.Null(w.cibleTransfert);
        Assert.False(w.graph.fondTour.GetCurrentAnimatorStateInfo(0).IsName("energieTourSend"));
    }

    [Fact]
    public void EnergyStatsShowThePoolAsAShareOfTheStartingLevel()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        GaugeVirtualObject.initialisation();
        ActionsEnergieStat w = Open(Join(ActionsF.energieStat));
        pool.tauxACTUEL = 1350;

        // the game loop refreshes the window and steps the gauges every frame
        for (int i = 0; i < 100; i++)
        {
            w.updateTimers();
            GaugeVirtualObject.UpdateTimersFast();
            Engine.Step();
        }

        // 75 % shown on each block, less the block's own shift (40, 25, 10)
        Assert.Equal("35%", w.graph.blocEnergie0.jauges.pourcentage.text);
        Assert.Equal("50%", w.graph.blocEnergie1.jauges.pourcentage.text);
        Assert.Equal("65%", w.graph.blocEnergie2.jauges.pourcentage.text);
        Assert.True(w.graph.blocEnergie0.verif.activeSelf);
        Assert.Empty(Exceptions);
    }

    /// <summary>The Carthage sector of Lyoko, which carries the world's maze (its MazeKeyManager), as
    /// VarG.OnGameInit sets it up; the countdown window is joined first, as createAll does before.</summary>
    static MazeKeyManager CarthageMaze(int difficulty)
    {
        SavedPreferences.difficultyLevel.currentValue = difficulty;
        SavedPreferences.countdownDesign.currentValue = 0;
        Join(ActionsF.carthageCountdown);
        VarG.MV_lyoko = new MondeVirtuel("lyoko", Camps.lorrizo, true, "CARTHAGE");
        VarG.carthage = new GameObject("GetTerritoireCarthage").AddComponent<Territoire>()
            .initialisation("carthage", 4, VarG.MV_lyoko, TerritoireType.carthage, true, false);
        return VarG.MV_lyoko.mazeManager;
    }

    [Fact]
    public void CarthageCountdownCountsDownWhileTheMazeIsOpen()
    {
        MazeKeyManager maze = CarthageMaze(2);
        Countdown countdown = ActionsF.carthageCountdown.graph.GetCountdownObj();
        // difficulty 2: 360 / 3 + 30 = 150 s
        Assert.Equal(new Vector3(2, 30, 0), countdown.timer);

        GameScene.gProcedures.virtualAccess.initialiser();
        maze.T_countdown.Start();
        Open(ActionsF.carthageCountdown);
        Assert.True(ActionsF.carthageCountdown.graph.GetBarretteJaune().activeSelf);

        // the world's timers run every frame in the game loop: one second of them
        for (int i = 0; i < 50; i++)
        {
            maze.UpdateTimer();
            Engine.Step();
        }
        Assert.Equal(2, countdown.timer.x);
        Assert.Equal(29, countdown.timer.y);
        Assert.StartsWith("02:29:", countdown.timerField.text);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void CarthageCountdownOpensOnlyWithTheVirtualAccess()
    {
        CarthageMaze(0);
        // difficulty 0: 360 + 30 = 390 s
        Assert.Equal(new Vector3(6, 30, 0), ActionsF.carthageCountdown.graph.GetCountdownObj().timer);

        ActionsF.carthageCountdown.Execution(true);
        Engine.Run(1);
        Assert.False(ActionsF.carthageCountdown.IsOpen());
        Assert.Contains(GameScene.gProcedures.virtualAccess.nom, Terminal);
    }

    /// <summary>Runs the game loop's per-frame call for the given seconds.</summary>
    static void RunLoop(float seconds, System.Action perFrame)
    {
        for (float t = 0; t < seconds; t += Engine.StepSeconds)
        {
            perFrame();
            Engine.Step();
        }
    }

    [Fact]
    public void PowerNetworkChargesDuringAPowerPlantOverloadThenDrainsAndCloses()
    {
        ActionsReseauElec w = Open(Join(ActionsF.reseauElectrique));
        w.raz();
        // XANA's power plant overload is under way (an attack of that type, as AttaqueTour.init registers it)
        AttaqueTour.liste.Clear();
        AttaqueTour overload = new AttaqueTour { typeAttaque = TypeAttaque.PowerPlantOverload };
        AttaqueTour.liste.Add(overload);
        w.activerCharge();

        RunLoop(30.5f, w.UpdateTimersFast);
        Assert.Equal(3, w.decompte);
        Assert.Equal("03", w.graph.chargeTXT.text);
        Assert.Equal(0.03f, w.graph.chargeJauge.transform.localScale.y, 3);

        // the attack is over: the next charge step hands over to the drain, one point each 0.1 s
        overload.recyclable = true;
        RunLoop(10.5f, w.UpdateTimersFast);
        Assert.Equal(0, w.decompte);
        RunUntilClosed(w);
        Assert.False(w.IsOpen());
        AttaqueTour.liste.Clear();
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void FirewallHoldsTheFocusUntilUnlockedThenClosesOnEnter()
    {
        ActionsFirewall w = Open(Join(ActionsF.firewall));
        Assert.True(w.bloquage);
        Assert.Same(w, GameScene.focusOn);

        // Enter is ignored while the padlock animation runs
        Engine.PressKey("Return");
        Engine.Run(0.5f);
        Assert.True(w.IsOpen(true));

        // the end of the padlock animation lets Enter close it, and the focus goes back
        w.graph.setCanCloseTrue();
        Engine.PressKey("Return");
        Engine.Step();
        Assert.True(w.graph.mainAnm.GetCurrentAnimatorStateInfo(0).IsName("cadenasCloseAnm"));
        RunUntilClosed(w);
        Assert.False(w.bloquage);
        Assert.Null(GameScene.focusOn);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void InhibitorsUnlockOfATowerSwitchesItsInhibitorsOffThenCloses()
    {
        Tour tower = Tower(Sector("foret", 2), 3);
        tower.activation = "lorrizo";
        tower.inhbiteursActifs = true;
        ActionsInhibiteurs w = Join(ActionsF.inhibiteurs);

        w.setTowerAndExecute(tower);
        Open(w);
        Assert.Same(tower, w.t);

        w.unlockCurrent();
        w.closeIfPossible();
        Assert.True(w.IsOpen(true));

        // the end of the unlock animation
        w.graph.callEndObj();
        Assert.False(tower.inhbiteursActifs);
        RunUntilClosed(w);
        Assert.Null(w.t);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void InhibitorsOpenOnlyForATowerThePlayerActivated()
    {
        Tour tower = Tower(Sector("foret", 2), 3);
        tower.activation = "xana";
        ActionsInhibiteurs w = Join(ActionsF.inhibiteurs);

        w.setTowerAndExecute(tower);
        Engine.Run(1);
        Assert.False(w.IsOpen());
        Assert.Contains(MSG.getWord("towerActivationNeeded"), Terminal);
    }

    /// <summary>The crypto-smasher joined, with its 3D model (GameScene.crypto3D) and the five digits of its view.</summary>
    static ActionsCryptoSmasher CryptoSmasher()
    {
        GameScene.crypto3D = new GameObject("crypto3D");
        GameScene.crypto3D.AddComponent<Animator>();
        FCryptoSmasherPrefab view = View(ActionsF.cryptoSmasher).GetComponent<FCryptoSmasherPrefab>();
        while (view.listeChiffres.Count < 5)
        {
            GameObject digit = new GameObject("chiffre" + view.listeChiffres.Count);
            digit.transform.SetParent(view.transform, false);
            view.listeChiffres.Add(digit.AddComponent<Image>());
        }
        return Join(ActionsF.cryptoSmasher);
    }

    [Fact]
    public void CryptoSmasherBreaksTheInhibitorsLockWithReservedEnergy()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        Tour tower = Tower(Sector("foret", 2), 3);
        tower.activation = "lorrizo";
        tower.inhbiteursActifs = true;
        ActionsInhibiteurs inhibitors = Join(ActionsF.inhibiteurs);
        inhibitors.setTowerAndExecute(tower);
        Open(inhibitors);
        ActionsCryptoSmasher w = Open(CryptoSmasher());

        w.configurer(2);
        Assert.Equal(1800 - DepensesEnergy.cryptoSmasher.maintien, pool.tauxACTUEL);
        Assert.True(GameScene.gProcedures.cryptosmasher.isActivated());

        // the game loop runs its timer: a digit about every ten ticks of 0.09 s
        RunLoop(6f, w.UpdateTimersFast);
        Assert.False(GameScene.gProcedures.cryptosmasher.isActivated());
        Assert.Equal(1800, pool.tauxACTUEL);
        Assert.True(ActionsInhibiteurs.unlockInProgress);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void CryptoSmasherNeedsTheInhibitorsProcedure()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        ActionsCryptoSmasher w = Open(CryptoSmasher());

        w.configurer(2);
        Assert.Equal(1800, pool.tauxACTUEL);
        Assert.False(GameScene.gProcedures.cryptosmasher.isActivated());
        Assert.Contains(GameScene.gProcedures.inhibiteurs.nom, Terminal);

        w.tryValidateDirect(ActionsCryptoSmasher.currentCode);
        Assert.Contains(GameScene.gProcedures.cryptosmasher.nom + " : ", Terminal);
    }

    [Fact]
    public void XanaEarthLinkLastChanceCountsDownFromSixtySeconds()
    {
        // the French supercomputer, whose damage threshold the window shows (nothing in the game creates it yet)
        VarG.scFrance = VarG.scFrance ?? new Supercalculateurs("scFrance");
        ActionsXanaTerrestre w = Join(ActionsF.xanaTerrestre);

        w.launchLastChance();
        RunLoop(2.2f, w.UpdateTimersFast);
        Assert.True(w.IsOpen());
        Assert.Equal(58, w.cR_secondes);
        Assert.Equal("58", w.graph.crbSec.text);
        Assert.True(w.graph.crbSec.gameObject.activeSelf);
        Assert.Equal(MSG.getWord("objLastChanceRTTP").ToUpper(), w.graph.objectif.text);
        w.raz();
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void XanaCodeWindowShowsThePreparedAttackAndLaunchesItWhenItCloses()
    {
        PlayerPool();
        ActionsXanaCode w = Join(ActionsF.xanaCode);

        // XANA prepares an attack on a tower (one past the world's towers: its activation has nothing to take)
        Camps.xana.lancerAttaque(Tour.liste.Count + 1);
        Open(w);
        Assert.True(w.graph.anm.GetCurrentAnimatorStateInfo(0).IsName("xanaCodeAnm"));
        Assert.True(Camps.xana.isOrAimsTo_Attack(true, false, false));

        // the end of the code's animation closes the window, and the prepared attack is launched
        w.graph.callEndAnim();
        RunUntilClosed(w);
        Assert.False(Camps.xana.isOrAimsTo_Attack(true, false, false));
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    /// <summary>The cooling window joined; its light carries its image beside its animator (what the view prefab holds).</summary>
    static ActionsClimSc Cooling()
    {
        FClimScPrefab view = View(ActionsF.climSc).GetComponent<FClimScPrefab>();
        if (view.lumiere.GetComponent<Image>() == null) view.lumiere.gameObject.AddComponent<Image>();
        PlayerPool();
        ActionsF.climSc.razClim();
        return Join(ActionsF.climSc);
    }

    [Fact]
    public void CoolingGivesItsBonusEnergyWhileOnAndTakesItBackWhenOff()
    {
        ActionsClimSc w = Open(Cooling());
        EnergieFournisseur pool = PlayerPool(1800);

        w.activer();
        Assert.True(w.etatclim);
        Assert.Equal(1800 + DepensesEnergy.climsc.bonus, pool.tauxACTUEL);
        Assert.True(w.graph.mainAnim.GetCurrentAnimatorStateInfo(0).IsName("climScOn"));

        // the end of the switching animation
        w.animEnd();
        w.desactiver();
        Assert.False(w.etatclim);
        Assert.Equal(1800, pool.tauxACTUEL);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void CoolingCannotBeSwitchedAgainWhileItsAnimationRuns()
    {
        ActionsClimSc w = Open(Cooling());
        EnergieFournisseur pool = PlayerPool(1800);

        w.activer();
        w.desactiver();
        Assert.True(w.etatclim);
        Assert.Equal(1800 + DepensesEnergy.climsc.bonus, pool.tauxACTUEL);
        Assert.Contains(MSG.getWord("inversClim") + " " + MSG.getWord("indispo"), Terminal);
    }

    /// <summary>The virtual heart of Lyoko, opened (its own Execution): its window joined, then the world whose construction
    /// links it (with its core); the title prefab carries its text. The Carthage windows it closes with it are joined too.</summary>
    static ActionsVirtualHeart VirtualHeart()
    {
        GameObject title = (GameObject)Resources.Load("Autres/ConnexionCoeur_UpperBar");
        if (title.GetComponent<Text>() == null) title.AddComponent<Text>();
        Join(ActionsF.carthageCoreStatus);
        Join(ActionsF.carthageCountdown);
        Join(ActionsF.carthageDataFlux);
        Join(ActionsF.carthageSensors);
        Join(ActionsF.carthageTunnel);
        ActionsVirtualHeart heart = Join(ActionsF.virtualHeart0);
        // the automatic superscan is off (it would show Carthage's tower, not in this world)
        ActionsF.superscan.autoSuperscann = false;
        heart.raz();
        heart.upperTitle = null;
        VarG.MV_lyoko = new MondeVirtuel("lyoko", Camps.lorrizo, true, "CARTHAGE");
        heart.Execution();
        return RunUntilOpen(heart);
    }

    [Fact]
    public void VirtualHeartTakesTheCodeScipioAndOpensTheVirtualAccess()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        ActionsVirtualHeart w = VirtualHeart();
        Assert.Equal(1800 - DepensesEnergy.connexionCarthage.maintien, pool.tauxACTUEL);
        Assert.Equal("CARTHAGE", w.upperTitle.GetComponentInChildren<Text>().text);

        w.graph.inputField.text = "Scipio";
        Engine.PressKey("Return");
        Engine.Step();
        w.UpdateTimersFast();
        Assert.True(w.isConnected);
        Assert.True(w.graph.animator.GetCurrentAnimatorStateInfo(0).IsName("ScipioConfirm"));

        // the confirm animation ends, the window grows, then shrinks back: the access is given
        w.graph.EndConfirm();
        Engine.Run(0.5f);
        w.graph.OnBigAnimDone();
        Assert.True(GameScene.gProcedures.virtualAccess.etat);

        // closing gives the energy back and ends the access
        w.fermer();
        RunUntilClosed(w);
        Assert.Equal(1800, pool.tauxACTUEL);
        Assert.False(GameScene.gProcedures.virtualAccess.etat);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void VirtualHeartScrollsAWrongCodeAway()
    {
        PlayerPool(1800);
        ActionsVirtualHeart w = VirtualHeart();

        w.graph.inputField.text = "xanaaa";
        w.CallEnter();
        Assert.False(w.isConnected);
        Assert.True(w.isScrolling);
        // the end of the scroll: the wrong code goes up in the history
        w.graph.EndScroll();
        Assert.False(w.isScrolling);
        Assert.StartsWith("\nxanaaa\n", w.graph.textField.text);
        Assert.Equal(string.Empty, w.graph.inputField.text);
        Assert.False(GameScene.gProcedures.virtualAccess.etat);
    }

    /// <summary>The overbike's window joined as the first vehicle window (createAll names them in order), with the
    /// world's overbike model and the animator link of its view; the warrior is on Lyoko with its guide.</summary>
    static ActionsOvervehicule Overbike(LyokoGuerrier rider)
    {
        if (Overvehicule.getByName("overbike") == null) new Overvehicule("overbike");
        Overvehicule.getByName("overbike").materialisation = false;
        FOvervehiculePrefab view = View(ActionsF.overbike).GetComponent<FOvervehiculePrefab>();
        if (view.overvAnm.GetComponent<CurrentActionLink>() == null) view.overvAnm.gameObject.AddComponent<CurrentActionLink>();
        ActionsOvervehicule.razAll();
        ActionsOvervehicule w = Join(ActionsF.overbike);
        // no rider left from another test's world
        w.utilisateurListe.Clear();
        VarG.virtliste.Clear();
        VarG.virtliste.Add(rider.nom);
        rider.controleXana = false;
        LyokoGuide guide = ((GameObject)Object.Instantiate(Resources.Load("Autres/LyokoGuidePrefab"), Still())).GetComponent<LyokoGuide>();
        // on a surface sector (a guide's file holds none: it is set where it is virtualised)
        guide.SetTerritoire(Sector("foret", 2));
        rider.setGuide(guide);
        return w;
    }

    [Fact]
    public void VehicleMaterialisesForAWarriorOnLyokoAndGivesItsEnergyBackWhenItGoes()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        ActionsOvervehicule w = Overbike(VarG.odd);

        w.Execution("odd");
        RunUntilOpen(w);
        Assert.Same(VarG.odd, w.LGRef);
        Assert.True(w.link.materialisation_en_cours);
        Assert.True(pool.tauxACTUEL < 1800);
        Assert.Contains(MSG.getWord("Mmater") + " overbike", Terminal);

        // the vehicle vanishes (the end of its animation): the energy comes back, and it can be called again in 15 minutes
        w.dematerSuite();
        Assert.Equal(1800, pool.tauxACTUEL);
        Assert.InRange(w.GetSpanTime_TillNextReuse().TotalMinutes, 14.9, 15);
        VarG.virtliste.Clear();
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void VehicleIsNotMaterialisedForAWarriorOffLyoko()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        ActionsOvervehicule w = Overbike(VarG.ulrich);
        VarG.virtliste.Clear();

        w.Execution("ulrich");
        Engine.Run(1);
        Assert.False(w.IsOpen());
        Assert.Equal(1800, pool.tauxACTUEL);
        Assert.Contains("ulrich " + MSG.getWord("pasVirt") + ", overbike " + MSG.getWord("pasMater"), Terminal);
    }

    /// <summary>Carthage with its dome bridge and interface, a warrior's guide standing at Carthage's interface, and the data flux
    /// window joined.</summary>
    static LyokoGuide AtCarthagesInterface()
    {
        VarG.carthage = new GameObject("GetTerritoireCarthage").AddComponent<Territoire>()
            .initialisation("carthage", 4, null, TerritoireType.carthage, false, false);
        VarG.carthage.materCodesObtenus = false;
        LyokoElement.unique_domeBridge = new GameObject("domeBridge").AddComponent<CarthageElement>();
        LyokoElement.carthageInterface = new GameObject("carthageInterface").AddComponent<CarthageElement>();
        LyokoElement.carthageInterface.gameObject.AddComponent<Animator>();
        LyokoGuide guide = ((GameObject)Object.Instantiate(Resources.Load("Autres/LyokoGuidePrefab"), Still())).GetComponent<LyokoGuide>();
        LyokoElement.carthageInterfaceUser = guide;
        VarG.virtliste.Clear();
        Join(ActionsF.carthageDataFlux);
        return guide;
    }

    [Fact]
    public void CarthageDataFluxFillsWhileAWarriorUsesTheInterfaceAndGivesTheMaterCodes()
    {
        LyokoGuide guide = AtCarthagesInterface();
        ActionsCarthageDataFlux w = Open(ActionsF.carthageDataFlux);
        // the codes not yet obtained in this game (another test's world may have them)
        VarG.carthage.materCodesObtenus = false;

        // 0.005 each tick of at least 0.05 s: ten seconds or a little more
        RunLoop(5f, w.UpdateTimersFast);
        Assert.InRange(w.graph.fillBar.fillAmount, 0.35f, 0.5f);
        Assert.False(VarG.carthage.materCodesObtenus);
        RunLoop(8f, w.UpdateTimersFast);
        Assert.Equal(1f, w.graph.fillBar.fillAmount);
        Assert.True(VarG.carthage.materCodesObtenus);
        Assert.False(w.T_Intervale.IsRunning());
        // the warrior steps back from the interface, which closes the window
        Assert.Null(LyokoElement.carthageInterfaceUser);
        RunUntilClosed(w);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }

    [Fact]
    public void CarthageDataFluxIsInterruptedWhenTheInterfaceIsLeft()
    {
        AtCarthagesInterface();
        Join(ActionsF.anomalie0);
        ActionsCarthageDataFlux w = Open(ActionsF.carthageDataFlux);
        RunLoop(1f, w.UpdateTimersFast);

        LyokoElement.carthageInterfaceUser = null;
        RunLoop(0.1f, w.UpdateTimersFast);
        Assert.False(w.T_Intervale.IsRunning());
        Assert.Contains(MSG.getWord("interruptionInterface"), Terminal);
        RunUntilClosed(w);
        Assert.False(VarG.carthage.materCodesObtenus);
        Assert.True(ActionsF.anomalie0.IsOpen());
    }

    /// <summary>Lyoko with two built surface sectors, each with its limit (the transporter's stop), Carthage, and the
    /// transporter window joined with the scene's transporter camera.</summary>
    static ActionsTransporteur Transporter(out Territoire desert, out Territoire foret)
    {
        VarG.MV_lyoko = new MondeVirtuel("lyoko", Camps.lorrizo, true, "CARTHAGE");
        desert = new GameObject("GetTerritoireDesert").AddComponent<Territoire>().initialisation("desert", 1, VarG.MV_lyoko, TerritoireType.surface, false, true);
        foret = new GameObject("GetTerritoireForet").AddComponent<Territoire>().initialisation("foret", 2, VarG.MV_lyoko, TerritoireType.surface, false, true);
        foreach (Territoire t in new[] { desert, foret })
        {
            t.indispo = false;
            LyokoElement limit = new GameObject("limite").AddComponent<LyokoElement>();
            limit.transform.SetParent(t.transform, false);
            t.listeEmplacements.Add(limit);
        }
        VarG.carthage = new GameObject("GetTerritoireCarthage").AddComponent<Territoire>()
            .initialisation("carthage", 4, VarG.MV_lyoko, TerritoireType.carthage, false, false);
        GameScene.Instance.transporter3D_camLOAD = new GameObject("transporter3D_cam");
        GameScene.Instance.transporter3D_camLOAD.AddComponent<Animator>();
        VarG.virtliste.Clear();
        return Join(ActionsF.transporteur);
    }

    [Fact]
    public void TransporterGoesToPickUpAWarriorWaitingAtASectorsLimit()
    {
        ActionsTransporteur w = Transporter(out Territoire desert, out Territoire foret);
        LyokoGuide guide = ((GameObject)Object.Instantiate(Resources.Load("Autres/LyokoGuidePrefab"), Still(desert.transform))).GetComponent<LyokoGuide>();
        guide.SetTerritoire(desert);
        guide.transform.position = desert.GetEmplacementByName("limite").transform.position + new Vector3(5, 0, 5);
        VarG.odd.setGuide(guide);
        VarG.odd.justTransported = false;
        VarG.virtliste.Add("odd");

        // from a surface stop where nobody waits, the next stop is the waiting warrior's sector
        w.current = foret;
        Assert.Same(desert, w.GetNextDestination());

        // nobody waits any more: back to Carthage
        guide.transform.position += new Vector3(100, 0, 0);
        Assert.Same(VarG.carthage, w.GetNextDestination());
        VarG.virtliste.Clear();
    }

    [Fact]
    public void CarthageTunnelOpensAPassageForEnergyForAMinute()
    {
        EnergieFournisseur pool = PlayerPool(1800);
        VarG.MV_lyoko = new MondeVirtuel("lyoko", Camps.lorrizo, true, "CARTHAGE");
        VarG.desert = new GameObject("GetTerritoireDesert").AddComponent<Territoire>().initialisation("desert", 1, VarG.MV_lyoko, TerritoireType.surface, false, true);
        VarG.desert.indispo = false;
        // the desert's tunnel in Carthage, with its meshes' renderers (what its prefab holds)
        CarthageTunnelElement tunnel = ((GameObject)Object.Instantiate(Resources.Load("CarthageTunnelElement"), Still())).GetComponent<CarthageTunnelElement>();
        tunnel.mesh.AddComponent<MeshRenderer>();
        tunnel.meshPath.AddComponent<MeshRenderer>();
        LyokoElement.unique_TunnelDesert = tunnel;
        GameScene.gProcedures.virtualAccess.initialiser();
        ActionsCarthageTunnel w = Open(Join(ActionsF.carthageTunnel));

        w.SelectTunnel(VarG.desert);
        Assert.Same(tunnel, w.tunnelTarget);
        Assert.Equal(MSG.getName("desert").ToUpper(), w.graph.sectorNameField.text);
        w.OpenSelectedTunnel();
        Assert.Equal(1800 - DepensesEnergy.activationTunnelLyoko.maintien, pool.tauxACTUEL);
        // the end of the opening animation opens the passage and starts the minute
        w.OnOpenAnimFinshed();
        Assert.True(tunnel.isOpen);

        RunLoop(30f, w.UpdateTimersFast);
        Assert.True(tunnel.isOpen);
        Assert.InRange(w.graph.countdown.timer.y, 29, 30);
        RunLoop(33f, w.UpdateTimersFast);
        Assert.False(tunnel.isOpen);
        Assert.Null(w.tunnelTarget);
        Assert.Equal(1800, pool.tauxACTUEL);
        Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
    }
}
