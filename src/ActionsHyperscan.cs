using UnityEngine;
using UnityEngine.EventSystems;

public class ActionsHyperscan : ActionsF
{
	/// <summary>
	/// Holds the FHyperscanPrefab taken from the last prefab passed to one of the initializing
	/// methods. It keeps its previous value until one of them runs, and becomes null when that
	/// prefab has no such component, because GetComponent returns null in that case.
	/// </summary>
	public FHyperscanPrefab graph;
	public override void __BB_OBFUSCATOR_16(bool withErrorMessage = true)
	{
		// Only the closed state opens the window; any other eFenetre value, not just an open one,
		// takes the message branch.
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			// Only an empty string and the color are passed, so this class adds no text of its own
			// to the message.
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_42(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.red);
		}
	}

	/// <summary>
	/// Empty override, so the base version of onOpenFinished does not run and nothing happens here
	/// when opening completes.
	/// </summary>
	public override void onOpenFinished()
	{
	}

	public override void __BB_OBFUSCATOR_17()
	{
	}

	public virtual void __BB_OBFUSCATOR_39()
	{
	}

	public virtual void __BB_OBFUSCATOR_85()
	{
	}

	public virtual void __BB_OBFUSCATOR_55()
	{
	}

	public virtual void __BB_OBFUSCATOR_71(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_73()
	{
	}

	public virtual void __BB_OBFUSCATOR_72()
	{
	}

	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		// The base setup runs before graph is read, and both calls receive the same object, so
		// graph and the base class work on one prefab.
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_59(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_36(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_87(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	/// <summary>
	/// Empty override, so the base onCloseStarted body is skipped when the window starts closing.
	/// </summary>
	public override void onCloseStarted()
	{
	}

	public override void __BB_OBFUSCATOR_11()
	{
	}

	public virtual void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_20(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_84()
	{
	}

	public virtual void __BB_OBFUSCATOR_68(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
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
			MSG.__BB_OBFUSCATOR_25(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_19(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_37(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_51()
	{
	}

	public override void __BB_OBFUSCATOR_6()
	{
	}

	public virtual void __BB_OBFUSCATOR_89(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_64(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_14()
	{
	}

	public override void __BB_OBFUSCATOR_10(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_78()
	{
	}

	public virtual void __BB_OBFUSCATOR_54(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_26()
	{
	}

	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_57(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
		}
	}

	/// <summary>
	/// Every argument is forwarded unchanged to ActionsF. With no arguments, the window gets
	/// coordinates (0, 0), size 0 by 0, the name "unnamed" and LYOKOCONNECTneed false.
	/// </summary>
	public ActionsHyperscan(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public virtual void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	/// <summary>
	/// Trace: when etat equals eFenetre.ferme, this calls ouvrir once. When it is called while etat
	/// holds any other value, it sends MSG.affDEJAouvert an empty string with MSGcolor.blue instead
	/// of opening the window a second time.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_31()
	{
	}

	public virtual void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_40()
	{
	}

	/// <summary>
	/// A null fenetreGameObject makes the GetComponent call throw, so callers must pass the
	/// window's prefab instance rather than a missing reference.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_45()
	{
	}

	public override void __BB_OBFUSCATOR_30()
	{
	}

	public virtual void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_41()
	{
	}

	public override void __BB_OBFUSCATOR_13(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_8()
	{
	}

	public virtual void __BB_OBFUSCATOR_34(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_21(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.blue);
		}
	}

	/// <summary>
	/// Has the same name as the base initializer that other methods call with an FContentPrefab,
	/// but this overload takes a bool and follows the open-or-message pattern, so the argument type
	/// decides which one runs.
	/// </summary>
	public override void __BB_OBFUSCATOR_28(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_12()
	{
	}

	public virtual void __BB_OBFUSCATOR_74()
	{
	}

	public virtual void __BB_OBFUSCATOR_77()
	{
	}

	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_44()
	{
	}

	public virtual void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_58()
	{
	}

	public virtual void __BB_OBFUSCATOR_82(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_79()
	{
	}

	public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_80()
	{
	}

	public override void __BB_OBFUSCATOR_9()
	{
	}

	public override void __BB_OBFUSCATOR_27()
	{
	}

	public virtual void __BB_OBFUSCATOR_48()
	{
	}

	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();
	}

	public override void __BB_OBFUSCATOR_24()
	{
	}

	public override void __BB_OBFUSCATOR_2(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_25(string.Empty, MSGcolor.red);
		}
	}
}
