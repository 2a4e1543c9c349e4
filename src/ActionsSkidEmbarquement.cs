/*
 * Links a window action to the FSkidEmbarquementPrefab component on its content object and opens
 * that window on request. Each initialization method first runs an ActionsF base initializer on
 * the given FContentPrefab and then caches that object's FSkidEmbarquementPrefab in graph, so
 * graph can only be used after one of them has run. Each method taking a withErrorMessage flag
 * reads etat: when it equals eFenetre.ferme it calls ouvrir(), and otherwise it hands an empty
 * string and a color to a MSG method. These variants differ only in which base initializer, MSG
 * method and color they use.
 */
using UnityEngine;

public class ActionsSkidEmbarquement : ActionsF
{
    /// <summary>
    /// Public but hidden from the Unity inspector, so it cannot be set in the editor. Within this
    /// class it is assigned only by the initialization methods. It stays null until one of them
    /// runs, and GetComponent yields null when the object has no FSkidEmbarquementPrefab, so
    /// readers of graph must allow for null.
    /// </summary>
    [HideInInspector]
    public FSkidEmbarquementPrefab graph;

	/// <summary>
	/// Forwards every argument unchanged to the ActionsF constructor and adds no setup of its own.
	/// With all defaults the base receives 0, 0, "unnamed", false, 0 and 0.
	/// </summary>
	public ActionsSkidEmbarquement(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // The base initializer runs before graph is set, so during that call graph still holds its
        // earlier value, which is null if nothing has assigned it yet.
        base.initialisation(fenetreGameObject);
        // The lookup uses the same object that was given to the base initializer. Calling this
        // again with another object replaces the cached reference.
        this.graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public override void Execution(bool withErrorMessage = true)
    {
        // Only eFenetre.ferme leads to ouvrir(). Every other etat value takes the message branch,
        // and ouvrir() is not called.
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            // The empty string and MSGcolor.blue are the whole argument list; no name or text from
            // this object is passed along.
            MSG.affDEJAouvert("", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_0()
    {
    }

    public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public override void __BB_OBFUSCATOR_2(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_0("", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_3()
    {
    }

    public override void __BB_OBFUSCATOR_4()
    {
    }

    public override void __BB_OBFUSCATOR_6()
    {
    }

    public override void __BB_OBFUSCATOR_7()
    {
    }

    public override void __BB_OBFUSCATOR_8()
    {
    }

    public override void __BB_OBFUSCATOR_9()
    {
    }

    public override void __BB_OBFUSCATOR_10()
    {
    }

    public override void __BB_OBFUSCATOR_12()
    {
    }

    public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public override void __BB_OBFUSCATOR_14()
    {
    }

    public override void __BB_OBFUSCATOR_15()
    {
    }

    public override void __BB_OBFUSCATOR_16()
    {
    }

    public override void __BB_OBFUSCATOR_18()
    {
    }

    public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
    {
        // Calling base.initialisation goes straight to the ActionsF body and skips this class's
        // initialisation override, which is why the graph lookup is written out again on the next
        // line.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public override void __BB_OBFUSCATOR_22(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_0("", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_24()
    {
    }

    public override void __BB_OBFUSCATOR_25(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.affDEJAouvert("", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public override void __BB_OBFUSCATOR_28(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_92("", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_29()
    {
    }

    /// <summary>
    /// From here on, members are declared virtual rather than override. A subclass can replace
    /// them, but code holding an ActionsF reference does not reach them through it. This one passes
    /// red instead of blue.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_31(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_92("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_32()
    {
    }

    public virtual void __BB_OBFUSCATOR_33()
    {
    }

    /// <summary>
    /// This virtual copy of the initialization steps also goes through base.initialisation, so this
    /// class's initialisation override is not run along the way.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_35()
    {
    }

    public virtual void __BB_OBFUSCATOR_36(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.affDEJAouvert("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_37()
    {
    }

    public virtual void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_39()
    {
    }

    public virtual void __BB_OBFUSCATOR_41()
    {
    }

    public virtual void __BB_OBFUSCATOR_42()
    {
    }

    public virtual void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_45()
    {
    }

    public virtual void __BB_OBFUSCATOR_46()
    {
    }

    public virtual void __BB_OBFUSCATOR_47()
    {
    }

    public virtual void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_50(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_25("", MSGcolor.blue);
        }
    }

    public virtual void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_52()
    {
    }

    public virtual void __BB_OBFUSCATOR_53()
    {
    }

    public virtual void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_56()
    {
    }

    public virtual void __BB_OBFUSCATOR_58()
    {
    }

    public virtual void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_61()
    {
    }

    public virtual void __BB_OBFUSCATOR_63()
    {
    }

    public virtual void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_68(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_0("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_69(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_92("", MSGcolor.blue);
        }
    }

    public virtual void __BB_OBFUSCATOR_70()
    {
    }

    public virtual void __BB_OBFUSCATOR_71()
    {
    }

    public virtual void __BB_OBFUSCATOR_72(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_92("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_73(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_25("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_74(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.affDEJAouvert("", MSGcolor.blue);
        }
    }

    /// <summary>
    /// Has the same steps as initialisation but is reached only through this class or a subclass,
    /// not through an ActionsF reference.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_76()
    {
    }

    public virtual void __BB_OBFUSCATOR_77(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_92("", MSGcolor.blue);
        }
    }

    public virtual void __BB_OBFUSCATOR_78()
    {
    }

    public virtual void __BB_OBFUSCATOR_80(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_92("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_81()
    {
    }

    public virtual void __BB_OBFUSCATOR_82(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public virtual void __BB_OBFUSCATOR_84(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_0("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_85(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_25("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_86(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_25("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_87()
    {
    }

    public virtual void __BB_OBFUSCATOR_88()
    {
    }

    public virtual void __BB_OBFUSCATOR_90()
    {
    }

    public virtual void __BB_OBFUSCATOR_91(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_25("", MSGcolor.blue);
        }
    }

    public virtual void __BB_OBFUSCATOR_92(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_92("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_93()
    {
    }

    public virtual void __BB_OBFUSCATOR_96()
    {
    }

    public virtual void __BB_OBFUSCATOR_97()
    {
    }

    public virtual void __BB_OBFUSCATOR_98(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_13("", MSGcolor.red);
        }
    }

    public virtual void __BB_OBFUSCATOR_99()
    {
    }

    public virtual void __BB_OBFUSCATOR_100()
    {
    }

    public virtual void __BB_OBFUSCATOR_101(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidEmbarquementPrefab>();
    }

    public override void onOpenFinished()
    {
    }

    public override void onCloseStarted()
    {
    }
    
}
