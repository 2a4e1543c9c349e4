/*
 * Links a window action to the FSkidGaragePrefab component on its content object and answers
 * energy queries by delegating to Camps.lorrizo.energyManager. Each initialization method runs an
 * ActionsF base initializer on the given FContentPrefab and then caches that object's
 * FSkidGaragePrefab in graph, so graph is set only after one of them returns. Each bool method
 * reads the energyManager path on every call, passes it DepensesEnergy.overvehicule.maintien and
 * returns the answer unchanged. Apart from graph, the class keeps no state of its own, so the
 * energy queries can be called in any order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ActionsSkidGarage : ActionsF
{
    /// <summary>
    /// Public but hidden from the Unity inspector. It is null until an initialization method runs,
    /// and also null when the content object has no FSkidGaragePrefab, because that is what
    /// GetComponent yields then.
    /// </summary>
    [HideInInspector]
    public FSkidGaragePrefab graph;
    
	/// <summary>
	/// Forwards every argument unchanged to the ActionsF constructor. The defaults give position 0,
	/// 0, the name "unnamed", false and a size of 0 by 0.
	/// </summary>
	public ActionsSkidGarage(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Overrides the ActionsF energy query. Nothing is cached, so a change in the manager's state
    /// is reflected on the next call.
    /// </summary>
    public override bool AskForEnergy()
    {
        // The path Camps.lorrizo.energyManager is read on every call. If any link in it is null, a
        // NullReferenceException is thrown instead of returning false.
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }

    public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
    {
        // The FContentPrefab argument makes base. pick the ActionsF overload that takes one. graph
        // is assigned only after that call returns.
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_7()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);
    }

    public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
    {
        // Calling base.initialisation skips this class's initialisation override, so the graph
        // lookup is written out here as well.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    /// <summary>
    /// Makes the same call as AskForEnergy, but is declared virtual, not override, so it is not
    /// reached through an ActionsF reference.
    /// </summary>
    public virtual bool __BB_OBFUSCATOR_14()
    {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_15()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_63(DepensesEnergy.overvehicule.maintien);
    }

    public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    /// <summary>
    /// This is the override that ActionsF callers reach. Variants that call base.initialisation
    /// skip this body and repeat its lookup themselves.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_26()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_114(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_29()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_71(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_30()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_21(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_31()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_142(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_32()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);
    }

    public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_39()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_114(DepensesEnergy.overvehicule.maintien);
    }

    public virtual void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_47()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_21(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_48()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_113(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_49()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.overvehicule.maintien);
    }

    public virtual void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_54()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);
    }

    public virtual void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_56()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_113(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_58()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_40(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_62()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_88(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_64()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_75(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_65()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.overvehicule.maintien);
    }

    public virtual void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_67()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_114(DepensesEnergy.overvehicule.maintien);
    }

    public virtual void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_68()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_88(DepensesEnergy.overvehicule.maintien);
    }

    public virtual bool __BB_OBFUSCATOR_70()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_134(DepensesEnergy.overvehicule.maintien);
    }

    public virtual void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_71()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_114(DepensesEnergy.overvehicule.maintien);
    }

    public virtual void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_77()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_142(DepensesEnergy.overvehicule.maintien);
    }

    public virtual void __BB_OBFUSCATOR_79(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public virtual bool __BB_OBFUSCATOR_82()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_134(DepensesEnergy.overvehicule.maintien);
    }

    public virtual void __BB_OBFUSCATOR_83(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }
}
