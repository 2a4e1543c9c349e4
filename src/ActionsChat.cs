public class ActionsChat : ActionsF {
    /// <summary>
    /// Holds the chat component taken from the window object. It stays null until one of the setup
    /// methods has run. Unity's GetComponent also leaves it null if the object has no FChatPrefab.
    /// </summary>
    public FChatPrefab graph;
    /// <summary>
    /// The base setup runs before the component lookup, so anything that setup prepares is already
    /// in place when graph is assigned. The other setup variants follow the same order.
    /// </summary>
    public virtual void initialisationA(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    /// <summary>
    /// An empty virtual hook. A subclass can override it without having to call this version.
    /// </summary>
    public virtual void actionVideA() {
    }
    public override void __BB_OBFUSCATOR_12() {
    }
    public virtual void initialisationC(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    /// <summary>
    /// A window that is shut opens, and a window that is not shut produces a message instead. For
    /// example, if etat is anything other than eFenetre.ferme, ouvrir() is skipped and only the
    /// blue MSG call runs.
    /// </summary>
    public override void __BB_OBFUSCATOR_9(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            // The MSG call gets string.Empty as its text argument, so whatever text appears
            // depends on that MSG method.
            MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
        }
    }
    public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public override void __BB_OBFUSCATOR_5() {
    }
    public virtual void actionVideB() {
    }
    public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public override void __BB_OBFUSCATOR_1(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            // This branch only runs when the window is not shut. It passes red to
            // MSG.affDEJAouvert, while Execution passes blue to the same method.
            MSG.affDEJAouvert(string.Empty, MSGcolor.red);
        }
    }
    public override void __BB_OBFUSCATOR_21() {
    }
    public virtual void actionVideC() {
    }
    public virtual void executionA(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.affDEJAouvert(string.Empty, MSGcolor.red);
        }
    }
    public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public override void __BB_OBFUSCATOR_19(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.red);
        }
    }
    /// <summary>
    /// This override of the base initialisation has the same body as several differently named
    /// variants. Changing what graph holds therefore means changing all of them together.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public override void __BB_OBFUSCATOR_7(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.red);
        }
    }
    /// <summary>
    /// This method calls the base version of the same name first and then assigns graph. Other
    /// variants in this class also reach the same base method.
    /// </summary>
    public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public virtual void initialisationD(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    /// <summary>
    /// Every argument is forwarded unchanged to the ActionsF constructor. The defaults give
    /// position 0,0, size 0,0, the name "unnamed" and LYOKOCONNECTneed false. graph is not assigned
    /// here and stays null until a setup method runs.
    /// </summary>
    public ActionsChat(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
    }
    public override void __BB_OBFUSCATOR_30() {
    }
    public override void __BB_OBFUSCATOR_20(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
        }
    }
    public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public virtual void executionB(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.__BB_OBFUSCATOR_25(string.Empty, MSGcolor.blue);
        }
    }
    public virtual void executionC(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.red);
        }
    }
    public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public virtual void actionVideD() {
    }
    public override void __BB_OBFUSCATOR_23(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.__BB_OBFUSCATOR_25(string.Empty, MSGcolor.blue);
        }
    }
    public virtual void initialisationF(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public override void __BB_OBFUSCATOR_3() {
    }
    /// <summary>
    /// This override leaves the closing step with no extra work for the chat window.
    /// </summary>
    public override void onCloseStarted() {
    }
    /// <summary>
    /// This override adds nothing once opening finishes, so the chat component is not touched at
    /// that point.
    /// </summary>
    public override void onOpenFinished() {
    }
    public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public virtual void initialisationB(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public virtual void initialisationE(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FChatPrefab>();
    }
    public virtual void actionVideE() {
    }
    public virtual void actionVideF() {
    }
    public override void __BB_OBFUSCATOR_27() {
    }
    public virtual void actionVideG() {
    }
    public override void __BB_OBFUSCATOR_17() {
    }
    public override void __BB_OBFUSCATOR_4() {
    }
    public override void __BB_OBFUSCATOR_22() {
    }
    /// <summary>
    /// When the window is already open, this variant reports through affDEJAouvert in blue instead
    /// of opening it again.
    /// </summary>
    public override void Execution(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }
    public override void __BB_OBFUSCATOR_6(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.__BB_OBFUSCATOR_25(string.Empty, MSGcolor.blue);
        }
    }
    public virtual void actionVideH() {
    }
    public virtual void executionD(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.red);
        }
    }
    public override void __BB_OBFUSCATOR_10(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme) {
            ouvrir();
        } else {
            MSG.__BB_OBFUSCATOR_25(string.Empty, MSGcolor.red);
        }
    }
    /// <summary>
    /// This parameterless override has an empty body, the same as the other parameterless overrides
    /// in this class.
    /// </summary>
    public override void __BB_OBFUSCATOR_13() {
    }
}
