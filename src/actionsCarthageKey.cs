/*
 * Controls when the window for ActionsCarthageKey opens and reports whether enough energy is
 * available. Its many entry points share one gate: they act only when the inherited etat equals
 * eFenetre.ferme, then open the window if GameScene.gProcedures.virtualAccess.etat is true and
 * otherwise hand off to a method on virtualAccess. If etat is anything else, they send a message
 * through MSG instead. The bool methods ask Camps.lorrizo.energyManager about
 * DepensesEnergy.activationTunnelLyoko.maintien and return its answer unchanged, and the methods
 * taking an FContentPrefab forward it to a base-class method.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each decision here reads shared objects: etat from ActionsF, the virtualAccess flag on
/// GameScene.gProcedures, and Camps.lorrizo.energyManager. The same call can therefore give
/// different results as those objects change elsewhere.
/// </summary>
public class ActionsCarthageKey : ActionsF
{
	/// <summary>
	/// Not read by any method here. The energy checks go through Camps.lorrizo.energyManager
	/// instead.
	/// </summary>
	public EnergieNeeder energieProfile;

	/// <summary>
	/// Adds nothing of its own; every argument, defaults included, goes unchanged to ActionsF. With
	/// no arguments, both coordinates are 0f, the name is "unnamed", LYOKOCONNECTneed is false and
	/// both sizes are 0.
	/// </summary>
	public ActionsCarthageKey(float crdX = default(float), float crdY = default(float), string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void __BB_OBFUSCATOR_10(bool withErrorMessage = true)
	{
		// etat is tested before virtualAccess. A window whose etat is not eFenetre.ferme therefore
		// gets the message branch whatever the virtualAccess flag holds.
		if (etat == eFenetre.ferme)
		{
			// ouvrir is reached only when both conditions hold: etat is eFenetre.ferme and this
			// shared flag is true.
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_7();
			}
		}
		else
		{
			// The text argument is string.Empty, so the message depends only on the MSG method
			// chosen and the colour passed.
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

	/// <summary>
	/// Only queries the energy manager with the maintien cost of activationTunnelLyoko and returns
	/// its bool. Nothing in this class acts on the result.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_74()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_142(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public virtual void __BB_OBFUSCATOR_76()
	{
	}

	public virtual void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
	}

	/// <summary>
	/// This empty override replaces the ActionsF version for this type, so calls to onCloseStarted
	/// on this object run nothing here.
	/// </summary>
	public override void onCloseStarted()
	{
	}

	public override void __BB_OBFUSCATOR_27(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_10();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_25(string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_34(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_14();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_48()
	{
	}

	public override void __BB_OBFUSCATOR_19()
	{
	}

	public virtual void __BB_OBFUSCATOR_31()
	{
	}

	/// <summary>
	/// Same gate, but the message branch passes MSGcolor.red instead of blue.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_65(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_7();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.red);
		}
	}

	public virtual bool __BB_OBFUSCATOR_37()
	{
		// Same query as AskForEnergy, through hasEnoughEnergie with the same cost entry.
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	/// <summary>
	/// Passes the prefab straight to ActionsF.initialisation and does nothing before or after that
	/// call.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
	}

	/// <summary>
	/// This empty override means the end of the window's opening triggers nothing specific to this
	/// type.
	/// </summary>
	public override void onOpenFinished()
	{
	}

	public virtual void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
	}

	public virtual void __BB_OBFUSCATOR_54(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_13();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
	}

	public virtual void __BB_OBFUSCATOR_32(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_5();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
		}
	}

	public virtual bool __BB_OBFUSCATOR_59()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_118(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public virtual void __BB_OBFUSCATOR_66()
	{
	}

	public virtual void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
	}

	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
	}

	public override void __BB_OBFUSCATOR_12()
	{
	}

	public virtual bool __BB_OBFUSCATOR_77()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_75(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public override void __BB_OBFUSCATOR_5()
	{
	}

	public virtual void __BB_OBFUSCATOR_53(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_13();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_25(string.Empty, MSGcolor.red);
		}
	}

	public virtual void __BB_OBFUSCATOR_55(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
	}

	public virtual bool __BB_OBFUSCATOR_44()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_77(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public virtual void __BB_OBFUSCATOR_45(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_28();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_30()
	{
	}

	/// <summary>
	/// Gate variant that uses affDEJAouvert in red when etat is not eFenetre.ferme.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_69(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_22();
			}
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_7()
	{
	}

	public virtual void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
	}

	public virtual bool __BB_OBFUSCATOR_50()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_21(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public override void __BB_OBFUSCATOR_14()
	{
	}

	/// <summary>
	/// Calls the ActionsF initialisation directly, so the initialisation override in this class is
	/// not involved.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
	}

	public virtual void __BB_OBFUSCATOR_43()
	{
	}

	public virtual void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
	}

	public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
	}

	public override void __BB_OBFUSCATOR_3(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_7();
			}
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.red);
		}
	}

	public virtual bool __BB_OBFUSCATOR_8()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_142(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
	}

	public virtual void __BB_OBFUSCATOR_70()
	{
	}

	public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
	}

	public virtual void __BB_OBFUSCATOR_36()
	{
	}

	public virtual bool __BB_OBFUSCATOR_33()
	{
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public virtual void __BB_OBFUSCATOR_56()
	{
	}

	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
	}

	public virtual void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
	}

	public virtual void __BB_OBFUSCATOR_63(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_10();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.red);
		}
	}

	public virtual bool __BB_OBFUSCATOR_68()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_63(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public virtual bool __BB_OBFUSCATOR_22()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_5(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public virtual void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
	}

	/// <summary>
	/// Main entry among the gate methods. When etat is eFenetre.ferme but virtualAccess.etat is
	/// false, it calls virtualAccess.msg_pas_init rather than opening the window. Otherwise it
	/// opens the window or shows affDEJAouvert in blue.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.msg_pas_init();
			}
		}
		else
		{
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_0()
	{
	}

	public virtual void __BB_OBFUSCATOR_40()
	{
	}

	public virtual void __BB_OBFUSCATOR_60()
	{
	}

	public virtual void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
	}

	public virtual bool __BB_OBFUSCATOR_51()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_54(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public override void __BB_OBFUSCATOR_1()
	{
	}

	public virtual void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
	}

	public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
	}

	public override void __BB_OBFUSCATOR_18()
	{
	}

	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
	}

	public override void __BB_OBFUSCATOR_26()
	{
	}

	public virtual void __BB_OBFUSCATOR_49()
	{
	}

	/// <summary>
	/// Overrides the ActionsF energy check for this type. The answer comes entirely from
	/// hasEnoughEnergie for DepensesEnergy.activationTunnelLyoko.maintien, and no energy is taken
	/// here.
	/// </summary>
	public override bool AskForEnergy()
	{
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
	}

	public virtual void __BB_OBFUSCATOR_35()
	{
	}

	public override void __BB_OBFUSCATOR_25()
	{
	}

	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
	}

	public override void __BB_OBFUSCATOR_6()
	{
	}

	public override void __BB_OBFUSCATOR_23(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_10();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.blue);
		}
	}

	public virtual void __BB_OBFUSCATOR_71(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			if (GameScene.gProcedures.virtualAccess.etat)
			{
				ouvrir();
			}
			else
			{
				GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_5();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
		}
	}

	public virtual bool __BB_OBFUSCATOR_47()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_134(DepensesEnergy.activationTunnelLyoko.maintien);
	}
}
