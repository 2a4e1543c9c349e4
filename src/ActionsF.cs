using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ActionsF  {

    // private static list and properties

    private static List<ActionsF> liste = new List<ActionsF>();
    /// <summary>
    /// Static fields are initialised in declaration order, so liste must stay above every instance
    /// below. Each constructor registers itself in it, so a later liste would not yet exist when
    /// they run.
    /// </summary>
    public static bool allActionsLoaded = false;
    public static bool firstLoadReady = false;
    public static bool firstLoadConfirmed = false;
    public static bool allCreated = false; // indique que tous les prefab sont créés (le premier dans le monde entier)

    /// <summary>
    /// Paces the reopening after a reboot so that only one window is reopened each time the 0.5 s
    /// increment is reached.
    /// </summary>
    private static MainTimer T_reOpenAll = new MainTimer(0.5f); // timer d'attente avant de lancer le prochain appel applicatif
    /// <summary>
    /// Filled by closeAllByReboot with the windows that were open, in liste order, and emptied one
    /// entry per tick by the reboot_reOpenUpdate methods.
    /// </summary>
    private static List<ActionsF> reopenOnReboot = new List<ActionsF>(); // liste des applis à rouvrir au rebot de l'OS
    /// <summary>
    /// Com windows are kept by name, not by instance, because they are reopened through
    /// ActionsComCarte.openFor/openForName rather than ouvrir.
    /// </summary>
    private static List<string> reopenOnReboot_comCards = new List<string>(); // de meme que précédent pour les applis com

    // instances des actions
    public static ActionsAnomalie anomalie0 = new ActionsAnomalie(0, 0, "anomaly", false, 0, 0);
    public static ActionsAnomalie anomalie1 = new ActionsAnomalie(0, 0, "anomaly", false, 0, 0);
    public static ActionsAnomalie anomalie2 = new ActionsAnomalie(0, 0, "anomaly", false, 0, 0);
    public static ActionsAnomalie anomalie3 = new ActionsAnomalie(0, 0, "anomaly", false, 0, 0);
    public static ActionsAnomalie anomalie4 = new ActionsAnomalie(0, 0, "anomaly", false, 0, 0);
    public static ActionsAnomalie anomalie5 = new ActionsAnomalie(0, 0, "anomaly", false, 0, 0);
    public static ActionsPictureViewer pictureViewer0 = new ActionsPictureViewer(-20, -20, "pictureViewer", false, 0, 0);
    public static ActionsPictureViewer pictureViewer1 = new ActionsPictureViewer(-15, -15, "pictureViewer", false, 0, 0);
    public static ActionsPictureViewer pictureViewer2 = new ActionsPictureViewer(-10, -10, "pictureViewer", false, 0, 0);
    public static ActionsPictureViewer pictureViewer3 = new ActionsPictureViewer(-5, -5, "pictureViewer", false, 0, 0);
    public static ActionsPictureViewer pictureViewer4 = new ActionsPictureViewer(0, 0, "pictureViewer", false, 0, 0);
    public static ActionsPictureViewer pictureViewer5 = new ActionsPictureViewer(5, 5, "pictureViewer", false, 0, 0);
    public static ActionsPictureViewer pictureViewer6 = new ActionsPictureViewer(10, 10, "pictureViewer", false, 0, 0);
    public static ActionsPictureViewer pictureViewer7 = new ActionsPictureViewer(15, 15, "pictureViewer", false, 0, 0);
    public static ActionsPictureViewer pictureViewer8 = new ActionsPictureViewer(20, 20, "pictureViewer", false, 0, 0);
    public static ActionsPictureViewer pictureViewer9 = new ActionsPictureViewer(25, 25, "pictureViewer", false, 0, 0);
    public static ActionsFirewall firewall = new ActionsFirewall(40, 55, "firewall", false, 0, 0);
    public static ActionsCarteScann carteScannTrans = new ActionsCarteScann(200, 0, "scancard", false, 0, 0);
    public static ActionsCarteScann carteScannDiffer0 = new ActionsCarteScann(100, 60, "diffvirt", true, 0, 0);
    public static ActionsCarteScann carteScannDiffer1 = new ActionsCarteScann(340, -20, "diffvirt", true, 0, 0);
    public static ActionsCarteScann carteScannDiffer2 = new ActionsCarteScann(580, -100, "diffvirt", true, 0, 0);
    public static ActionsCarteScann carteDevirt0 = new ActionsCarteScann(-200, 150, "devirt", true, 0, 0);
    public static ActionsCarteScann carteDevirt1 = new ActionsCarteScann(0, 100, "devirt", true, 0, 0);
    public static ActionsCarteScann carteDevirt2 = new ActionsCarteScann(200, 70, "devirt", true, 0, 0);
    public static ActionsCamUsine camerasUsine = new ActionsCamUsine(50, 50, "cam", false, 0, 0);
    public static ActionsCarteVirtuelle carteVirtuelle = new ActionsCarteVirtuelle(0, 0, "virtualmap", true, 0, 0);
    public static ActionsCarteVille carteVille = new ActionsCarteVille(-100, -100, "citymap", false, 0, 0);
    public static ActionsClimSc climSc = new ActionsClimSc(0, 0, "climsc", false, 0, 0);
    public static ActionsClonageLG clonageLG = new ActionsClonageLG(-200, 80, "cloneae", true, 0, 0);
    public static ActionsCombat combat0 = new ActionsCombat(100, 90, "combat", true, 0, 0);
    public static ActionsCombat combat1 = new ActionsCombat(110, 100, "combat", true, 0, 0);
    public static ActionsCombat combat2 = new ActionsCombat(120, 110, "combat", true, 0, 0);
    public static ActionsCombat combat3 = new ActionsCombat(130, 120, "combat", true, 0, 0);
    public static ActionsCombat combat4 = new ActionsCombat(140, 130, "combat", true, 0, 0);
    public static ActionsComCarte comCarte0 = new ActionsComCarte(-600, 180, "com", true, 0, 0);
    public static ActionsComCarte comCarte1 = new ActionsComCarte(-635, 200, "com", true, 0, 0);
    public static ActionsComCarte comCarte2 = new ActionsComCarte(-640, 220, "com", true, 0, 0);
    public static ActionsComCarte comCarte3 = new ActionsComCarte(-645, 240, "com", true, 0, 0);
    public static ActionsComCarte comCarte4 = new ActionsComCarte(-650, 260, "com", true, 0, 0);
    public static ActionsTerminal terminal = new ActionsTerminal(500, 200, "console", false, 0, 0);
    public static ActionsConnexionLyoko connexionLyoko = new ActionsConnexionLyoko(200, -54, "lyokoconnect", false, 0, 0);
    public static ActionsConsoleCode consoleCode = new ActionsConsoleCode(-150, -50, "consolecode", false, 0, 0);
    public static ActionsCreationLyoko creationLyoko = new ActionsCreationLyoko(183, 43, "lyokocreate", true, 0, 0);
    public static ActionsCryptoSmasher cryptoSmasher = new ActionsCryptoSmasher(90, 90, "cryptosmasher", false, 0, 0);
    public static ActionsDebug debug = new ActionsDebug(41, -29, "debug", false, 0, 0);
    public static ActionsEnergieStat energieStat = new ActionsEnergieStat(-200, 50, "statsenergy", false, 0, 0);
    public static ActionsEnergieTransfert energieTransfert = new ActionsEnergieTransfert(200, 150, "transfenergy", true, 0, 0);
    public static ActionsReloadLw reloadLw = new ActionsReloadLw(70, 50, "reloadLw", true, 0, 0);
    public static ActionsJeremification jeremification = new ActionsJeremification(25, 30, "jeremification", true, 0, 0);
    public static ActionsHelp help = new ActionsHelp(20, -50, "help", false, 0, 0);
    public static ActionsKiwi kiwi = new ActionsKiwi(-20, -50, "kiwi", false, 0, 0);
    public static ActionsFranzEncrypt hopperEncrypt = new ActionsFranzEncrypt(80, 50, "encryptaudio", false, 0, 0);
    public static ActionsFranzState hopperState = new ActionsFranzState(70, 70, "franzStatus", false, 0, 0);
    public static ActionsHorloge horloge = new ActionsHorloge(490, -300, "horloge", false, 0, 0);
    public static ActionsInhibiteurs inhibiteurs = new ActionsInhibiteurs(200, 20, "inhibitors", true, 0, 0);
    public static ActionsJournalDecrypt journalDecrypt = new ActionsJournalDecrypt(20, 50, "journaldecrypt", false, 0, 0);
    public static ActionsJournalFranz journalFranz = new ActionsJournalFranz(20, 50, "journalFranz", false, 0, 0);
    public static ActionsFichiersLorrizo fichiersLorrizo = new ActionsFichiersLorrizo(50, 60, "fichiersLorrizo", false, 0, 0);
    public static ActionsJournalVideoFranz journalVideoFranz = new ActionsJournalVideoFranz(20, 50, "journalVideoFranz", false, 0, 0);
    public static ActionsJournalVideoLorrizo journalVideoLorrizo = new ActionsJournalVideoLorrizo(-220, 120, "journalVideoLorrizo", false, 0, 0);
    public static ActionsKadikeon kadikeon = new ActionsKadikeon(-400, -300, "kadikeon", false, 0, 0);
    public static ActionsLegend legend = new ActionsLegend(0, 0, "legend", false, 0, 0);
    public static ActionsLecteurCD lecteurCD = new ActionsLecteurCD(70, 70, "cdplayer", true, 0, 0);
    public static ActionsLiaison liaison = new ActionsLiaison(0, 0, "immusroom", false, 0, 0);
    public static ActionsMatAelita matAelita = new ActionsMatAelita(20, 20, "mataelita", true, 0, 0);
    public static ActionsResolve resolve0 = new ActionsResolve(0, 0, "resolve", false, 0, 0);
    public static ActionsResolve resolve1 = new ActionsResolve(0, 0, "resolve", false, 0, 0);
    public static ActionsResolve resolve2 = new ActionsResolve(0, 0, "resolve", false, 0, 0);
    public static ActionsResolve resolve3 = new ActionsResolve(0, 0, "resolve", false, 0, 0);
    public static ActionsResolve resolve4 = new ActionsResolve(0, 0, "resolve", false, 0, 0);
    public static ActionsResolve resolve5 = new ActionsResolve(0, 0, "resolve", false, 0, 0);
    public static ActionsReseauElec reseauElectrique = new ActionsReseauElec(50, -90, "reseauelec", false, 0, 0);
    public static ActionsMarabounta marabounta = new ActionsMarabounta(20, 60, "marabounta", true, 0, 0);
    public static ActionsMemoireLG memoireLG = new ActionsMemoireLG(66, 38, "memoirelg", true, 0, 0);
    public static ActionsElevator elevator = new ActionsElevator(65, 90, "elevatorlock", false, 0, 0);
    public static ActionsOvervehicule overbike = new ActionsOvervehicule(-500, -100, "overbike", true, 0, 0);
    public static ActionsOvervehicule overboard = new ActionsOvervehicule(-550, -150, "overboard", true, 0, 0);
    public static ActionsOvervehicule overwing = new ActionsOvervehicule(-600, -250, "overwing", true, 0, 0);
    public static ActionsRvlp rvlp = new ActionsRvlp(50, 50, "rvlp", false, 0, 0);
    public static ActionsReboot reboot = new ActionsReboot(100, 80, "reboot", false, 0, 0);
    public static ActionsScannerIndiv scannerIndivClonage = new ActionsScannerIndiv(100, 200, "scannerindiv", true, 0, 0);
    public static ActionsScannerIndiv scannerIndivMarabounta = new ActionsScannerIndiv(100, 200, "scannerindiv", true, 0, 0);
    public static ActionsScanners scanners = new ActionsScanners(-100, -150, "scanners", false, 0, 0);
    public static ActionsSatControl satControl = new ActionsSatControl(100, 0, "satcontrol", false, 0, 0);
    public static ActionsSatPlanif satPlanif = new ActionsSatPlanif(100, 0, "satplanif", false, 0, 0);
    public static ActionsConnexionWeb web = new ActionsConnexionWeb(100, 0, "connexionWeb", false, 0, 0);
    public static ActionsSatWeb satWeb = new ActionsSatWeb(100, 0, "satweb", false, 0, 0);
    public static ActionsSuperscan superscan = new ActionsSuperscan(20, 100, "superscan", true, 0, 0);
    public static ActionsTelephone telephone = new ActionsTelephone(20, -10, "telephone", false, 0, 0);
    public static ActionsTelevision television = new ActionsTelevision(30, 0, "tv", false, 0, 0);
    public static ActionsTransition transition = new ActionsTransition(-200, 0, "transition", true, 0, 0);
    public static ActionsTransporteur transporteur = new ActionsTransporteur(66, 38, "transporter", true, 0, 0);
    public static ActionsCarthageDataFlux carthageDataFlux = new ActionsCarthageDataFlux(45, 67, "carthageDataFlux", true, 0, 0);
    public static ActionsCarthageCountdown carthageCountdown = new ActionsCarthageCountdown(-100, 100, "carthageCountdown", true, 0, 0);
    public static ActionsCarthageSensors carthageSensors = new ActionsCarthageSensors(0, 0, "carthageSensors", true, 0, 0);
    public static ActionsCarthageTunnel carthageTunnel = new ActionsCarthageTunnel(0, 0, "carthageTunnel", true, 0, 0);
    public static ActionsCarthageCoreStatus carthageCoreStatus = new ActionsCarthageCoreStatus(0, 0, "carthageCoreStatus", true, 0, 0);
    public static ActionsCarthageKey carthageKey = new ActionsCarthageKey(0, 0, "carthageKey", true, 0, 0);
    public static ActionsVirtualBuilder virtualBuilder = new ActionsVirtualBuilder(0, 0, "virtualBuilder", true, 0, 0);
    public static ActionsVirtualHeart virtualHeart0 = new ActionsVirtualHeart(600, -20, "virtualHeart", true, 0, 0);
    public static ActionsVirtualHeart virtualHeart1 = new ActionsVirtualHeart(600, -25, "virtualHeart", true, 0, 0);
    public static ActionsVirtualHeart virtualHeart2 = new ActionsVirtualHeart(600, -25, "virtualHeart", true, 0, 0);
    public static ActionsVirtualHeart virtualHeart3 = new ActionsVirtualHeart(600, -25, "virtualHeart", true, 0, 0);
    public static ActionsVirtualHeart virtualHeart4 = new ActionsVirtualHeart(600, -25, "virtualHeart", true, 0, 0);
    public static ActionsDigitalSeaSensors digitalSeaSensors = new ActionsDigitalSeaSensors(-100, 100, "digitalSeaSensors", true, 0, 0);
    public static ActionsSkidEmbarquement skidEmbarquement = new ActionsSkidEmbarquement(240, 310, "skidEnergyze", false, 0, 0);
    public static ActionsSkidCreation skidCreation = new ActionsSkidCreation(230, 250, "skidCreation", false, 0, 0);
    public static ActionsSkidControl skidControl = new ActionsSkidControl(200, 250, "skidControl", false, 0, 0);
    public static ActionsSkidArrimage skidArrimage = new ActionsSkidArrimage(220, 280, "skidDocking", false, 0, 0);
    public static ActionsSkidGarage skidGarage = new ActionsSkidGarage(210, 220, "skidGarage", false, 0, 0);
    public static ActionsTranslationMap translationMap = new ActionsTranslationMap(0, 0, "translationMap", true, 0, 0);
    public static ActionsReplikaMap replikaMap = new ActionsReplikaMap(0, 0, "replikaMap", true, 0, 0);
    public static ActionsReplikaFactory replikaFactory = new ActionsReplikaFactory(0, 0, "replikaFactory", true, 0, 0);
    public static ActionsHyperscan hyperscan = new ActionsHyperscan(0, 0, "hyperscan", false, 0, 0);
    public static ActionsMultiscan multiscan = new ActionsMultiscan(0, 0, "multiscan", false, 0, 0);
    public static ActionsChat chat = new ActionsChat(0, 0, "chat", false, 0, 0);
    public static ActionsVoiceDoc voiceDoc = new ActionsVoiceDoc(-150, 20, "voicelegend", false, 0, 0);
    public static ActionsVisuelUHD visuelUHD = new ActionsVisuelUHD(0, 0, "visuelAelita", true, 0, 0);
    public static ActionsXanaCode xanaCode = new ActionsXanaCode(82, 52, "xanac", true, 0, 0);
    /// <summary>
    /// xanaTerrestre must stay the last declared action. Its name "xanat" sets firstLoadReady in
    /// the constructor and allCreated/allActionsLoaded in createAll, as the marker that all windows
    /// exist.
    /// </summary>
    public static ActionsXanaTerrestre xanaTerrestre = new ActionsXanaTerrestre(298, 211, "xanat", true, 0, 0);

    // propriétés de l'action
    public uint etat;
    public int etape;
    public bool indispo;
    public Procedure procedureLink;
    private Fenetre fenetre;
    public GameObject fGameObject;
    /// <summary>
    /// Copied from reset_LYOKOCONNECTneed in createAll, so it stays false until the windows have
    /// been created.
    /// </summary>
    private bool needLyokoConnect;
    /// <summary>
    /// Only assigned in createAll. freezeSounds and freezeVoices dereference it for every action,
    /// so they must not run before createAll.
    /// </summary>
    public AudioSource audioSourceFenetre;

    // lance le temporisation pour le redémarrage des apps fermées pour le reboot
    public static void openAllByReboot(){
        T_reOpenAll.Start();
    }

    // reset du timer de re-ouverture
    public static void razTimerReOpen(){
        T_reOpenAll.Reset();
    }

    // execute un appel périodique pour le reboot
    public static void reboot_reOpenUpdate(){
        // Each reached increment handles at most one window: first every ordinary window, then
        // every com window, then the timer stops. With 3 ordinary and 2 com windows, that is 5
        // ticks of 0.5 s plus a final tick that stops the timer.
        if (T_reOpenAll.incrementReach()){ // le temps d'incrémentation du timer pour permettre les appels suivant est atteinte

            // on ouvre d'abord les apps ordinaires
            if (reopenOnReboot.Count >= 1){
                reopenOnReboot[0].ouvrir();
                reopenOnReboot.RemoveAt(0);
            }

            // puis les apps com carte, la fonction ouvrir ne marche pas normalement, + particulier. On vérifie donc à chaque tour sur avec fonction adhoc si la fenetre a bien été ouverte
            else{
                // Reached only when the ordinary list is already empty, so this clear changes
                // nothing about what was already reopened.
                reopenOnReboot.Clear();

                if (reopenOnReboot_comCards.Count >= 1){
                    ActionsComCarte.openFor(reopenOnReboot_comCards[0],true);
                    reopenOnReboot_comCards.RemoveAt(0);
                }

                // fin
                else{
                    // The com list is emptied again before stopping, so nothing left in it can
                    // carry over to the next reboot.
                    reopenOnReboot_comCards.Clear(); // on remet la liste à 0 à cause des effets de bord de open
                    T_reOpenAll.Stop(); // il n'y a plus rien a faire, on ferme le timer de relance
                }

            }

        }

        // reboot doit tj être affiché au dessus
        if (reboot.isVisible()) reboot.pushFront(false);
    }

    /// <summary>
    /// Same sequence as reboot_reOpenUpdate, but the reboot window is pushed with pushFront(true).
    /// With that argument the base pushFront does nothing.
    /// </summary>
    public static void reboot_reOpenUpdateFast(){

        if (T_reOpenAll.incrementReach()){ // le temps d'encrémentation du timer pour permettre les appels suivant est atteinte

            // on ouvre d'abord les apps ordinaires
            if (reopenOnReboot.Count >= 1){
                reopenOnReboot[0].ouvrir();
                reopenOnReboot.RemoveAt(0);
            }

            // puis les apps com carte, la fonction ouvrir ne marche pas normalement, + particulier. On vérifie donc à chaque tour sur avec fonction adhoc si la fenetre a bien été ouverte
            else{
                reopenOnReboot.Clear();

                if (reopenOnReboot_comCards.Count >= 1){
                    ActionsComCarte.openFor(reopenOnReboot_comCards[0],true);
                    reopenOnReboot_comCards.RemoveAt(0);
                }

                // fin
                else{
                    reopenOnReboot_comCards.Clear(); // on remet la liste à 0 à cause des effets de bord de open
                    T_reOpenAll.Stop(); // il n'y a plus rien a faire, on ferme le timer de relance
                }

            }

        }

        // reboot doit tj être affiché au dessus
        if (reboot.isVisible()) reboot.pushFront(true);
    }

    /// <summary>
    /// Same sequence, with com windows reopened through openForName and the reboot window raised
    /// through pushFrontFast.
    /// </summary>
    public static void reboot_reOpenUpdateBis(){

        if (T_reOpenAll.incrementReach()){

            // on ouvre d'abord les apps ordinaires
            if (reopenOnReboot.Count >= 1){
                reopenOnReboot[0].ouvrir();
                reopenOnReboot.RemoveAt(0);
            }

            // puis les apps com carte
            else{
                reopenOnReboot.Clear();

                if (reopenOnReboot_comCards.Count >= 1){
                    ActionsComCarte.openForName(reopenOnReboot_comCards[0],true);
                    reopenOnReboot_comCards.RemoveAt(0);
                }

                // fin
                else{
                    reopenOnReboot_comCards.Clear();
                    T_reOpenAll.Stop();
                }

            }

        }

        // reboot doit tj être affiché au dessus
        if (reboot.isVisible()) reboot.pushFrontFast(true);
    }

    /// <summary>
    /// Records what is open, then closes it. Must run before openAllByReboot so that the reopen
    /// lists are filled when the timer starts.
    /// </summary>
    public static void closeAllByReboot(){
        // Only the ordinary list is cleared here. Com names are appended to whatever
        // reopenOnReboot_comCards still holds.
        reopenOnReboot.Clear(); // bien important pour purger d'éventuels effets de bords précédent et cases root
        foreach (ActionsF a in liste){
            // IsOpen() without argument also counts state 2, so windows that are not fully open
            // are recorded and closed too.
            if (a.IsOpen()){
                if (a is ActionsComCarte){
                    ActionsComCarte com = (ActionsComCarte)a;
                    reopenOnReboot_comCards.Add(com.nom);
                }
                else if (a is ActionsCarteScann){
                    ActionsCarteScann carte = (ActionsCarteScann)a;
                    // Scan cards flagged isTransitionCard are closed but never put back in the
                    // reopen list.
                    if (!carte.isTransitionCard) reopenOnReboot.Add(a);
                }
                else reopenOnReboot.Add(a);
                // Closing happens inside the loop over liste. fermer must not add or remove
                // actions in liste, or the foreach would throw.
                a.fermer();
            }
        }
    }

    // demande d'affichage de la fenetre ui
    public void ouvrir()
    {
        this.fenetre.ouvrir(false);
    }

    // demande de fermeture de la fenetre ui
    public void fermer()
    {
        this.fenetre.fermer();
    }

    // execution du code
    public virtual void Execution(bool withErrorMessage = true)
    {
        // cas des fonctions non active en FlashBack, ou la fenetre a déjà été close pour éviter que le joueur ne l'utilise
        if (VarG.isFl && isFlEnabled == false){
            return;
        }

        // Windows that need the virtual-world connection open only while
        // connexionLyoko.etatConnexion is true. Otherwise an optional grey message is shown.
        if (needLyokoConnect)
        {
            if (connexionLyoko.etatConnexion) suiteExecution(withErrorMessage);
            else if (withErrorMessage) MSG.aff("connexionLyokoNeeded", MSGcolor.grey);
        }
        else suiteExecution(withErrorMessage);
    }

    // execution du code avec le message scanIndispo si la connexion lyoko manque
    public virtual void scanIndispo(bool withErrorMessage = true)
    {
        // cas des fonctions non active en FlashBack, ou la fenetre a déjà été close pour éviter que le joueur ne l'utilise
        if (VarG.isFl && isFlEnabled == false){
            return;
        }
        if (needLyokoConnect)
        {
            if (connexionLyoko.etatConnexion) suiteExecution(withErrorMessage);
            else if (withErrorMessage) MSG.affIndispo("scanIndispo", MSGcolor.red);
        }
        else suiteExecution(withErrorMessage);
    }

    // met en pause ou reprend les sons des fenetres
    public static void freezeSounds(bool onOFF)
    {
        foreach (ActionsF a in ActionsF.liste)
        {
            // Every action in liste is paused or resumed, whether or not its window is open.
            if (onOFF) a.audioSourceFenetre.Pause();
            else a.audioSourceFenetre.UnPause();
        }
    }

    // action a étages appelée quand l'utilisateur utilse l'interface, selon les cas : ouverture, execution ou fermeture
    public void executeOrClose()
    {
        // A fully open window (etat 1) is closed. Any other state goes through Execution, with its
        // flashback and connection checks.
        if (etat == eFenetre.ouvert) fermer();
        else Execution();
    }

    // inverse de executeOrClose : fermeture si l'etat est a 0, execution sinon
    public void closeOrExecute()
    {
        // Inverse test: a closed window (etat 0) gets fermer, and any open state goes to
        // Execution.
        if (etat == eFenetre.ferme) fermer();
        else Execution();
    }

    // suite du code execution après vérif de la connexion lyoko, fonction appelable standalone
    public virtual void suiteExecution(bool withErrorMessage = true)
    {
        // Opens only from state 0. In any other state, and only when messages are allowed, it
        // reports "already open" and lets a linked procedure react through msg_deja_init.
        if (etat == eFenetre.ferme) this.fenetre.ouvrir(withErrorMessage);
        else if (withErrorMessage)
        {
            MSG.affDEJAouvert(this.fenetre.nf, MSGcolor.blue);
            if (this.procedureLink != null) procedureLink.msg_deja_init();
        }
    }

    // Exécute l'action de toutes les fenêtres
    public static void executeAll()
    {
        // Runs Execution with error messages on for every action, so each blocked window can show
        // its own message.
        foreach (ActionsF a in ActionsF.liste) a.Execution();
    }

    // ferme toutes les fenetres
    public static void closeAll()
    {
        foreach (ActionsF a in ActionsF.liste) a.fermer();
    }

    // ferme toutes les fenetres
    public static void closeAll_Bis()
    {
        foreach (ActionsF a in ActionsF.liste) a.fermer();
    }

    // ferme toutes les fenetres
    public static void closeAll_Ter()
    {
        foreach (ActionsF a in ActionsF.liste) a.fermer();
    }

    // ferme toutes les fenetres
    public static void closeAll_Quater()
    {
        foreach (ActionsF a in ActionsF.liste) a.fermer();
    }

    // ferme la fenetre
    public static void closeAll_FromRvlp()
    {
        // The loop starts at index 0, so liste[0] (anomalie0, the first declared) is visited
        // too.
        for (int i = 0; i < liste.Count; ++i)
        {
            // Debug, Kadikeon, Terminal and Horloge windows are kept. The two that matter here are
            // restored from minimized just after the loop.
            if (liste[i] is ActionsDebug || liste[i] is ActionsKadikeon || liste[i] is ActionsTerminal || liste[i] is ActionsHorloge) continue;
            // In mission mode every index is skipped, so no window is removed.
            if (VarG.ModeMission) continue;
            liste[i].fenetre.suppression(true);
        }
        // Runs whatever the mode, so kadikeon and terminal come back from minimized even when
        // nothing was removed.
        if (kadikeon.fenetre.minimized) kadikeon.maximiser();
        if (terminal.fenetre.minimized) terminal.maximiser();
    }

    // disparition de la fenetre
    public static void closeByLyokoDeconnexion()
    {
        foreach (ActionsF a in ActionsF.liste)
        {
            // The terminal is always left open, even when it needs the connection.
            if (a != ActionsF.terminal)
            {
                if (a.needLyokoConnect)
                {
                    // Both branches close the window, so mission mode does not change the result.
                    if (VarG.ModeMission) a.fermer();
                    else a.fermer();
                }
            }
        }
    }

    // disparition de la fenetre
    public static void closeByLyokoDeconnexionBis()
    {
        foreach (ActionsF a in ActionsF.liste)
        {
            // Same result as closeByLyokoDeconnexion with the two conditions merged.
            if (a != ActionsF.terminal && a.needLyokoConnect)
            {
                if (VarG.ModeMission) a.fermer();
                else a.fermer();
            }
        }
    }

    // minimisation de la fenetre
    public void minimiser(bool manual = true) {
        this.fenetre.minimiser(manual);
    }

    // minimisation de la fenetre
    public void smart_minimiser(bool manual = true) {
        this.fenetre.minimiser(manual);
    }

    // réduction de la taille de la fenetre
    public void reduireTaille(bool manual = true)
    {
        this.fenetre.ReduireTaille(manual);
    }

    // maximisation de la fenetre
    public void maximiser(bool manual = true) {
        this.fenetre.maximiser(manual);
    }

    // maximisation de la fenetre
    public void smart_maximiser(bool manual = true) {
        this.fenetre.maximiser(manual);
    }

    // maximisation de la fenetre
    public void smart_maximiserBis(bool manual = true) {
        this.fenetre.maximiser(manual);
    }

    // agrandissement de la taille de la fenetre pour occuper tout l'ecran
    public void agrandirTaille(bool manual = true) {
        this.fenetre.AgrandirTaille(manual);
    }

    // agrandissement de la taille de la fenetre pour occuper tout l'ecran
    public void smart_agrandirTaille(bool manual = true) {
        this.fenetre.AgrandirTaille(manual);
    }

    public bool isTailleReduite()
    {
        // Reads the window's own tailleReduite flag, which reduireTaille and agrandirTaille drive
        // through Fenetre.
        return this.fenetre.tailleReduite;
    }

    // agrandissement de la taille de la fenetre pour occuper tout l'ecran
    public void smart_AgrandirTaille(bool manual = true) {
        this.fenetre.AgrandirTaille(manual);
    }

    // rendre visible la fenetre de la logique
    public void unhide()
    {
        this.fenetre.content.RendreVisible();
    }

    public bool isVisible()
    {
        // Reports the visibility of the content only. The window GameObject can still be active
        // when this is false.
        return this.fenetre.content.visible;
    }

    // rendre invisible la fenetre de la logique
    public void hide()
    {
        this.fenetre.content.RendreInvisible();
    }

    // rendre visible la fenetre du gameobject
    public void unhideComplete()
    {
        // Unlike unhide, this toggles the whole window GameObject. createAll leaves it inactive.
        this.fenetre.gameObject.SetActive(true);
    }

    // rendre invisible la fenetre du gameobject
    public void hideComplete()
    {
        this.fenetre.gameObject.SetActive(false);
    }

    // passe la fenetre au premier plan, sauf si l'appel vient de la fenetre elle-meme
    public virtual void pushFront(bool callFromWindow = false)
    {
        // When the window asks for itself to be raised, the call is ignored, so the window does
        // not raise itself a second time.
        if (!callFromWindow) this.fenetre.pushFront();
    }

    // passe la fenetre au premier plan, sauf si l'appel vient de la fenetre elle-meme
    public virtual void pushFrontFast(bool callFromWindow = false)
    {
        if (!callFromWindow) this.fenetre.pushFront();
    }

    // initialisation des valeurs privées du prefab et agit de manière différente pour les actions
    public virtual void initialisation(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    // initialisation des valeurs privées du prefab et agit de manière différente pour les actions
    public virtual void initialisation2bis(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }
    
    // dni code devant s'executer a la fin de l'animation de fermeture de la fenetre apres les timers
    public virtual void onCloseFinished() {;}

    // initialisation des valeurs privées du prefab et agit de manière différente pour les actions
    public virtual void initialisation2(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    // méthode pour ne pas forcé l'update si rien ne doit se produire
    public virtual void updateTimers() {;}

    // méthode pour ne pas forcé l'update si rien ne doit se produire
    public virtual void UpdateTimersFast() { ;}

    // méthode pour ne pas forcé le debut de fermeture closemyself si rien ne doit se produire dans l'action
    public virtual void onCloseStarted() { ;}

    // appelé au début de l'ouverture, rien par défaut
    public virtual void onOpenStarted() { ;}

    // appelé à la demande d'ouverture, rien par défaut
    public virtual void onOpenCall() { ;}

    // appelé à la fin de l'ouverture, rien par défaut
    public virtual void onOpenFinished() { ;}

    // remise à zéro de l'action, rien par défaut
    public virtual void raz() { ;}

    // crochets surchargés par les actions, rien par défaut (les initialisations lient le prefab à l'action)
    public virtual void __BB_OBFUSCATOR_0() { ;}

    public virtual void __BB_OBFUSCATOR_0(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_1() { ;}

    public virtual void __BB_OBFUSCATOR_1(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_2() { ;}

    public virtual void __BB_OBFUSCATOR_2(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_3() { ;}

    public virtual void __BB_OBFUSCATOR_3(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_4() { ;}

    public virtual void __BB_OBFUSCATOR_4(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_5() { ;}

    public virtual void __BB_OBFUSCATOR_5(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_6() { ;}

    public virtual void __BB_OBFUSCATOR_6(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_7() { ;}

    public virtual void __BB_OBFUSCATOR_7(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_8() { ;}

    public virtual void __BB_OBFUSCATOR_8(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_9() { ;}

    public virtual void __BB_OBFUSCATOR_9(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_10() { ;}

    public virtual void __BB_OBFUSCATOR_10(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_11() { ;}

    public virtual void __BB_OBFUSCATOR_11(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_12() { ;}

    public virtual void __BB_OBFUSCATOR_12(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_13() { ;}

    public virtual void __BB_OBFUSCATOR_13(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_14() { ;}

    public virtual void __BB_OBFUSCATOR_14(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_15() { ;}

    public virtual void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_16() { ;}

    public virtual void __BB_OBFUSCATOR_16(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_17() { ;}

    public virtual void __BB_OBFUSCATOR_17(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_18() { ;}

    public virtual void __BB_OBFUSCATOR_18(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_19() { ;}

    public virtual void __BB_OBFUSCATOR_19(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_20() { ;}

    public virtual void __BB_OBFUSCATOR_20(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_21() { ;}

    public virtual void __BB_OBFUSCATOR_21(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_22() { ;}

    public virtual void __BB_OBFUSCATOR_22(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_23() { ;}

    public virtual void __BB_OBFUSCATOR_23(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_24() { ;}

    public virtual void __BB_OBFUSCATOR_24(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_25() { ;}

    public virtual void __BB_OBFUSCATOR_25(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_26() { ;}

    public virtual void __BB_OBFUSCATOR_26(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_27() { ;}

    public virtual void __BB_OBFUSCATOR_27(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_28() { ;}

    public virtual void __BB_OBFUSCATOR_28(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_29() { ;}

    public virtual void __BB_OBFUSCATOR_29(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void __BB_OBFUSCATOR_30() { ;}

    public virtual void __BB_OBFUSCATOR_30(bool withErrorMessage = true) { ;}

    public virtual void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    // crochets des actions particulières, rien par défaut (les initialisations lient le prefab à l'action)
    public virtual void action_utilisationProg_Basic_To_Nothing() { ;}

    public virtual void action_utilisationProg_Blur() { ;}

    public virtual void action_utilisationProg_GeneratingResult() { ;}

    public virtual void action_utilisationProg_Inpaint() { ;}

    public virtual void action_utilisationProg_Passage_Programme_Blocage() { ;}

    public virtual void action_utilisationProg_RAZECL() { ;}

    public virtual void action_utilisationProg_TakeScreenshot() { ;}

    public virtual void action_utilisationProg_TERMINATE() { ;}

    public virtual void activateBattleCameras() { ;}

    public virtual void around_ready(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void awake(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void bindBattleTextures() { ;}

    public virtual void Boost(bool withErrorMessage = true) { ;}

    public virtual void Call(bool withErrorMessage = true) { ;}

    public virtual void chargerFenetre(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void configurerFenetre(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void crashFinished() { ;}

    public virtual void DblClick(bool withErrorMessage = true) { ;}

    public virtual void detachCameraTargets() { ;}

    public virtual void disableBattleCameras() { ;}

    public virtual void displayHelp(bool withErrorMessage = true) { ;}

    public virtual void Dragging(bool withErrorMessage = true) { ;}

    public virtual void esc1() { ;}

    public virtual void esc1Jonctions(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void esc2() { ;}

    public virtual void esc2Jonctions(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void esc3() { ;}

    public virtual void esc3Jonctions(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void Escape() { ;}

    public virtual void Extractable() { ;}

    public virtual void ExtractableFinished() { ;}

    public virtual void Extraction(bool withErrorMessage = true) { ;}

    public virtual void game_server_start(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void hideBattleSign() { ;}

    public virtual void hideSignAndInitiate() { ;}

    public virtual void honestEnterCall() { ;}

    public virtual void initialisation1(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initialisationIRENE(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initialisationLYOKOS(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initialisationRENDEZVOUS(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initialisationRVS_E(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initialiseAttached(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initialiseLinked(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initialiserFenetre(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initialiseSwapped(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initializeLeftTopPanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initializeTopBottomPanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initLeftBottomPanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initLeftMiddle2Panel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initLeftMiddlePanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initLeftTopPanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initMiddleLeftBottomPanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initMiddleLeftMiddlePanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initMiddleLeftTopPanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initMiddleRightTopPanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initRightBottomPanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void initRightTopPanel(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void Launch(bool withErrorMessage = true) { ;}

    public virtual void middleClick(bool withErrorMessage = true) { ;}

    public virtual void mimic_interactivity(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void mimic_interactivity_gui(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void mimic_scale(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void mimic_the_related_thing(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void Mission(bool withErrorMessage = true) { ;}

    public virtual void MissionCall() { ;}

    public virtual void network_disconnect_new(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void network_disconnect_old(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void on_visit(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void OnAdd(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void OnAdded() { ;}

    public virtual void OnAddedDefault() { ;}

    public virtual void onAssignInfos(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void OnAttach(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void OnBind(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void oneFingerTap(bool withErrorMessage = true) { ;}

    public virtual void OnExtractable() { ;}

    public virtual void OnExtracted() { ;}

    public virtual void OnExtraction() { ;}

    public virtual void OnInfosAssigned(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void OnInit(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void OnMouseDown() { ;}

    public virtual void OnMouseDrag() { ;}

    public virtual void OnMouseOver() { ;}

    public virtual void OnOpen(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void OnRefresh() { ;}

    public virtual void OnReleased() { ;}

    public virtual void OnRemove() { ;}

    public virtual void OnRemoveCall() { ;}

    public virtual void OnRemoveDefault() { ;}

    public virtual void OnRestored() { ;}

    public virtual void OnSetup(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void open_create_lobby_screen(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void opendoc1() { ;}

    public virtual void opendoc1Jonctions(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void opendoc2() { ;}

    public virtual void opendoc2Jonctions(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void opendoc3() { ;}

    public virtual void opendoc3Jonctions(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void opendoc4() { ;}

    public virtual void play_intro_transition_anim(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void player_scene_transition_anim(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void prepareContent(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void preparerFenetre(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void prepareWindow(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void quickSandFinished() { ;}

    public virtual void rebindBattleTextures() { ;}

    public virtual void received_network_disconnect(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void refresh_content(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void refreshDebugButtons() { ;}

    public virtual void releaseCameraTargets() { ;}

    public virtual void rendu1(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void rendupermanent() { ;}

    public virtual void rendupermanent1(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void response_button_clicked(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void selectionFenetre_Papier() { ;}

    public virtual void selectionFenetre_Scan() { ;}

    public virtual void selectionFenetre_UOA() { ;}

    public virtual void selectionFenetre_Validation() { ;}

    public virtual void SetupDragDrop() { ;}

    public virtual void showBattleSign() { ;}

    public virtual void showSignAndReset() { ;}

    public virtual void syncDebugButtons() { ;}

    public virtual void twoFingerTap(bool withErrorMessage = true) { ;}

    public virtual void Update() { ;}

    public virtual void updateG() { ;}

    public virtual void updateLesModosF() { ;}

    public virtual void wbipClose() { ;}

    public virtual void wbipOpen() { ;}

    public virtual void xana() { ;}

    public virtual void xanat1() { ;}

    public virtual void xanat1Jonctions(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void xanat2() { ;}

    public virtual void xanat2Jonctions(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void xanat3() { ;}

    public virtual void xanat3Jonctions(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void xanat4() { ;}

    public virtual void xanat4Jonctions(FContentPrefab fenetreGameObject)
    {
        fenetreGameObject.logicAction = this;
    }

    public virtual void xanat5() { ;}

    public virtual void xanat6() { ;}

    public virtual void xanat7() { ;}

    public static void freezeVoices(bool onOFF)
    {
        foreach (ActionsF a in ActionsF.liste)
        {
            if (onOFF) a.audioSourceFenetre.Pause();
            else a.audioSourceFenetre.UnPause();
        }
    }

    // renvoie la barre haute de la fenetre f
    public GameObject GetBarreHaute()
    {
        return this.fenetre.barreh;
    }

    // renvoie la barre basse de la fenetre f
    public GameObject GetBarreBasse()
    {
        return this.fenetre.barreb;
    }

    // renvoie l'event trigger de la barre haute pour entrer en déplacement
    public EventTrigger GetEventTrigger()
    {
        // Taken from the window root. It returns null if that root has no EventTrigger.
        return this.fenetre.GetComponent<EventTrigger>();
    }

    // Renvoie l'action correspondant au numéro d'index de la fenetre
    public static ActionsF GetByID(int a)
    {
        // a is an index into liste in declaration order and must be in [0, liste.Count). Out of
        // range throws ArgumentOutOfRangeException.
        return ActionsF.liste[a];
    }

    // retourne si la fenetre est minimisée
    public bool isMinimized()
    {
        return this.fenetre.minimized;
    }

    // change la place de la fenetre a celle d'un autre
    public void setSiblingTo(int a) {
        // a is passed straight to Fenetre.setSiblingTo and sets the draw order among sibling
        // windows.
        this.fenetre.setSiblingTo(a);
    }

    public void setSiblingTo_ById(int a)
    {
        this.fenetre.setSiblingTo(a);
    }

    // si flashback, on remet toutes les valeurs a false
    public static void SetAllFlashBackFalse()
    {
        // Sets isFlEnabled to false for every action, so during a flashback Execution and
        // scanIndispo return at once until the flags are set back to true.
        foreach (ActionsF a in ActionsF.liste) a.isFlEnabled = false;
    }

    // si flashback, on remet toutes les valeurs a false
    public static void disableAllFlashBack()
    {
        foreach (ActionsF a in ActionsF.liste) a.isFlEnabled = false;
    }

    // change les variable interne originelle de la taille de la fenetre quand les créations ou timings spéciaux l'imposent
    public void changerTailleOriginelle(float width, float height, bool directChange = true, bool beforeOpening = false)
    {
        this.fenetre.changerTailleOriginelle(width, height, directChange, beforeOpening);
    }

    // change la position de la fenetre par rapport au pivot
    public void repositionner(Vector2 av)
    {
        // localPosition is relative to the window's parent transform, not to screen space.
        this.fenetre.gameObject.transform.localPosition = av;
    }

    // change la position de la fenetre par rapport au pivot
    public void deplacer(Vector2 av)
    {
        this.fenetre.gameObject.transform.localPosition = av;
    }

    // faire l'action spécifique de l'action en appuyant sur le bouton de l'interface dédié a cela, ne fonctionne pas pour toutes les actions
    public virtual void btn02(){ ;}

    // faire l'action spécifique de l'action en appuyant sur le bouton de l'interface dédié a cela, ne fonctionne pas pour toutes les actions
    public virtual void btn03() { ;}

    // faire l'action spécifique de l'action en appuyant sur le bouton de l'interface dédié a cela, ne fonctionne pas pour toutes les actions
    public void bhd_btn02() {
        this.fenetre.bhd_btn02();
    }

    // faire l'action spécifique du contenu de la fenetre
    public void content_btn02() {
        this.fenetre.content.bhd_btn02();
    }

    // faire l'action spécifique de l'action en appuyant sur le bouton de l'interface dédié a cela, ne fonctionne pas pour toutes les actions
    public virtual void btn04()
    {
    }

    // faire l'action spécifique de l'action en appuyant sur le bouton de l'interface dédié a cela, ne fonctionne pas pour toutes les actions
    public virtual void btn05()
    {
    }

    public virtual bool AskForEnergy() { return false; }

    public virtual void OnCompleteScannerIndiv() { ;}

    // update le nom affiché dans la PF de la fenetre ui
    public void UpdateName()
    {
        this.fenetre.UpdateName(true);
    }

    // update le nom affiché dans la PF de la fenetre ui
    public void smart_UpdateName()
    {
        this.fenetre.UpdateName(false);
    }

    // renvoie si la fenetre est minimisée
    public bool isContentOpen(){
        // Returns the minimized flag of the window, exactly like isMinimized.
        return this.fenetre.minimized;
    }

    public static void instancierF(GameObject f, string _nomPrefab, float _crdX, float _crdY, string _nom, bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
    {
    }

    // créer les fenêtres d'UI correspondant à chaque classe logique dans la scene de départ du jeu et les lies aux classes associées
    public static void createAll(bool fromRestart = false)
    {
        // Cleared first so that code checking allCreated waits until the "xanat" window at the end
        // of liste has been created again.
        allCreated = false;
        foreach (ActionsF a in ActionsF.liste)
        {
            // Each action restarts at step 0 and closed state, so a restart begins from the same
            // state as the first launch.
            a.etape = 0;
            a.etat = eFenetre.ferme;

            // One Fenetre prefab is instantiated per action from Resources "Autres/Fenetre". Each
            // window is then set up from the values the constructor stored.
            a.fGameObject = UnityEngine.Object.Instantiate(Resources.Load("Autres/Fenetre")) as GameObject;
            a.fenetre = a.fGameObject.GetComponent<Fenetre>();
            a.fenetre.Init(a, a.reset_crdX, a.reset_crdY, a.reset_Nfenetre, a.reset_LYOKOCONNECTneed, a.reset_sizeX, a.reset_sizeY);

            // Created inactive. The window is shown only when it is opened.
            a.fGameObject.SetActive(false);

            a.needLyokoConnect = a.reset_LYOKOCONNECTneed;
            a.audioSourceFenetre = a.fenetre.audioSourceFenetre;
            // Because "xanat" is last in liste, both flags become true only after every other
            // window has been created.
            if (a.reset_Nfenetre == "xanat")
            {
                allActionsLoaded = true;
                allCreated = true;
            }
        }
    }

    // retourne si la fenetre est ouverte
    public bool IsOpen(bool completely = false)
    {
        // completely = true counts only state 1. The default also counts state 2 as open.
        if (completely)
        {
            if (this.etat == eFenetre.ouvert) return true;
            else return false;
        }
        else
        {
            if (this.etat == eFenetre.ouvert || this.etat == eFenetre.ouvertureEnCours) return true;
            else return false;
        }
    }

    // destructeur de chaque action pour le remet a son état au lancement du jeu
    public virtual void __destructor()
    {
        ;
    }

    // destructeur de chaque action pour le remet a son état au lancement du jeu
    public virtual void __destructorFast()
    {
        ;
    }

    // stoppe les tweens de la fenetre et remet sa taille d'ouverture
    public void KillWindowTweenCarthage()
    {

        // DOKill(false) stops the running tweens where they are, without jumping to their end
        // values, so the sizes set below are not overwritten afterwards.
        fenetre.content.gameObject.transform.GetComponent<RectTransform>().DOKill(false);
        fenetre.content.gameObject.transform.GetComponent<RectTransform>().transform.DOKill(false);
        fenetre.GetComponent<RectTransform>().DOKill(false);

        // The window opens at 350 x 200. The root is set to height 0 while the content gets the
        // full 200.
        this.fenetre.openHauteur = 200;
        this.fenetre.openLargeur = 350;

        fenetre.content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(350, 200);
        fenetre.GetComponent<RectTransform>().sizeDelta = new Vector2(350, 0);

    }

    // stoppe et complete les tweens de la fenetre et change sa taille d'ouverture
    public void KillWindowTweenCarthage_fast()
    {
        // DOKill(true) first completes the tweens to their end values. The sizes assigned below
        // then replace those end values.
        fenetre.content.gameObject.transform.GetComponent<RectTransform>().DOKill(true);
        fenetre.content.gameObject.transform.GetComponent<RectTransform>().transform.DOKill(true);
        fenetre.GetComponent<RectTransform>().DOKill(true);

        // openHauteur/openLargeur (1896/1225) are set separately from the RectTransform sizes
        // applied below (content 471 x 1592, root 484 x 1268).
        this.fenetre.openHauteur = 1896;
        this.fenetre.openLargeur = 1225;

        fenetre.content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(471, 1592);
        fenetre.GetComponent<RectTransform>().sizeDelta = new Vector2(484, 1268);

    }

    // fonction comportementale
    public bool isFlEnabled = true;

    // variables pour la refactorisation
    private string reset_Nfenetre = "";
    private float reset_crdX;
    private float reset_crdY;
    private bool reset_LYOKOCONNECTneed;
    private int reset_sizeX;
    private int reset_sizeY;

    public void rotate90()
    {
        this.fenetre.gameObject.transform.rotation = Quaternion.Euler(0f, 0f, 90);
    }

    public void rotateOblique()
    {
        // Euler angles wrap every 360°, so this rotation equals (125, 130, 127): 1210 − 3·360 =
        // 130 and 1567 − 4·360 = 127.
        this.fenetre.gameObject.transform.rotation = Quaternion.Euler(125f, 1210f, 1567f);
    }

    /// <summary>
    /// Runs during static initialisation of ActionsF. It only stores values and registers the
    /// action. No window exists until createAll.
    /// </summary>
    public ActionsF(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
    {
        this.reset_crdX = crdX;
        this.reset_crdY = crdY;
        this.reset_Nfenetre = Nfenetre;
        this.reset_LYOKOCONNECTneed = LYOKOCONNECTneed;
        this.reset_sizeX = sizeX;
        this.reset_sizeY = sizeY;
        // Registration order follows the order of the static field declarations, which GetByID
        // relies on.
        ActionsF.liste.AddMany(this);
        // firstLoadReady becomes true only once the last declared action, "xanat", has been
        // constructed.
        if (Nfenetre == "xanat") firstLoadReady = true;
    }
}
