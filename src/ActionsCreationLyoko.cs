using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Specialises ActionsF for the Lyoko-creation window; the only state it adds is graph.
/// </summary>
public class ActionsCreationLyoko : ActionsF{
    /// <summary>
    /// Assigned by each binding method below. Unity's GetComponent returns null when the bound
    /// object has no FCreationLyokoPrefab, so code reading graph must expect null in that case and
    /// before any binding has run.
    /// </summary>
    public FCreationLyokoPrefab graph;

    public virtual void BindGraphVariant1(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant2(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }

    /// <summary>
    /// With every default, new ActionsCreationLyoko() forwards 0, 0, "unnamed", false, 0, 0 to
    /// ActionsF: a window at the origin with zero size and LYOKOCONNECTneed false.
    /// </summary>
    public ActionsCreationLyoko(float crdX = 0, float crdY = 0, string Nfenetre = ("unnamed"), bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
     : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
    }

    // la création de lyoko se configure dans la console de code, qui en mène les étapes (etape)
    public override void suiteExecution(bool withErrorMessage = true){
        // withErrorMessage is not consulted. consoleCode is reached through the type, not the
        // instance, so this reconfigures the one shared console no matter which window instance
        // triggered it.
        ActionsF.consoleCode.configurer(ConfigConsoleType.lyoko);
    }

    public virtual void BindGraphVariant3(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant4(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant5(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant6(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant7(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant8(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant9(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant10(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant11(FContentPrefab fenetreGameObject){
        // Variants that start with base.initialisation run the same two steps as the
        // initialisation override below: the base setup, then the identical component lookup.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant12(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant13(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant14(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant15(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant16(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant17(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant18(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant19(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant20(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    /// <summary>
    /// Overrides the base initialisation. ActionsF's setup runs on the window first, then graph is
    /// cached, so a virtual call to initialisation on this type always ends with graph refreshed
    /// from the window just passed in.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant21(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant22(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant23(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant24(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant25(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant26(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
    public virtual void BindGraphVariant27(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCreationLyokoPrefab>();
    }
}
