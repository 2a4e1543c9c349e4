/*
 * Backs one game window whose content object carries an FXanaCodePrefab component, and answers
 * window events with an animation, a sound or an attack. Each setup method first runs a base-class
 * initializer on the window object. It then caches that object's FXanaCodePrefab in graph and
 * passes this instance to a method of graph. Every other method does one of three things: play a
 * state on graph.anm and then make a GameScene call, play BanqueSonore.Instance.sonXanaCode once
 * on audioSourceFenetre, or call Camps.xana.DoAttack. Apart from the setup methods, only the
 * animation methods use graph, so a setup method has to run before any of them.
 */
using UnityEngine;

/// <summary>
/// Members marked override replace ActionsF hooks. Members marked virtual are introduced here, so a
/// subclass can replace any one reaction without copying the rest.
/// </summary>
public class ActionsXanaCode : ActionsF {

	/// <summary>
	/// Holds the FXanaCodePrefab taken from the window object, and every setup method overwrites
	/// it. The most recent setup call therefore decides which component the animation methods
	/// drive. It stays null until a setup method runs, unless outside code assigns this public
	/// field.
	/// </summary>
	public FXanaCodePrefab graph;

	public int secteurType;

	/// <summary>
	/// Does nothing but call Camps.xana.DoAttack and reads no field of this window, so it can run
	/// before any setup method.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_55()
	{
		Camps.xana.DoAttack();
	}

	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		// The window object needs an FXanaCodePrefab component; otherwise GetComponent finds
		// nothing and the call on graph below has no component to reach.
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_1(this);
	}

	/// <summary>
	/// Plays sonXanaCode once on this window's audio source. PlayOneShot does not stop a clip
	/// already playing on that source, so quick repeat calls overlap rather than restart.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_93()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_37(this);
	}

	public virtual void __BB_OBFUSCATOR_90()
	{
		graph.anm.Play("_WaveTimeY");
		GameScene.__BB_OBFUSCATOR_21();
	}

	public virtual void __BB_OBFUSCATOR_69()
	{
		graph.anm.Play(": ");
		GameScene.__BB_OBFUSCATOR_21();
	}

	public virtual void __BB_OBFUSCATOR_134(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_30(this);
	}

	public virtual void __BB_OBFUSCATOR_45()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_77()
	{
		Camps.xana.DoAttack();
	}

	/// <summary>
	/// Overrides a base hook with the sound alone, which does not touch graph and so works whether
	/// or not setup has run.
	/// </summary>
	public override void __BB_OBFUSCATOR_17()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_132(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_10(this);
	}

	public virtual void __BB_OBFUSCATOR_50()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	/// <summary>
	/// Follows its state with GameScene.animCamGresillement, the same call onOpenStarted makes,
	/// instead of one of the numbered GameScene methods.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_83()
	{
		graph.anm.Play("_Range");
		GameScene.animCamGresillement();
	}

	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_14(this);
	}

	public virtual void __BB_OBFUSCATOR_82()
	{
		graph.anm.Play("descendreVehiculeWasInTour");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_37()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_39()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	/// <summary>
	/// Close-finished hook: calls Camps.xana.DoAttack with no sound or animation, and does not read
	/// graph, so it works even if no setup method ran.
	/// </summary>
	public override void onCloseFinished()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_23(this);
	}

	public virtual void __BB_OBFUSCATOR_70()
	{
		graph.anm.Play("xanaPowerPlantOverload");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_10(this);
	}

	public virtual void __BB_OBFUSCATOR_138()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_10(this);
	}

	/// <summary>
	/// Override that pairs a graph.anm state with GameScene.animCamGresillement, the same GameScene
	/// call that onOpenStarted makes.
	/// </summary>
	public override void __BB_OBFUSCATOR_18()
	{
		graph.anm.Play("Pathfinding Thread ");
		GameScene.animCamGresillement();
	}

	public virtual void __BB_OBFUSCATOR_119()
	{
		graph.anm.Play("FX/Fx_TowerRgen_Prefab");
		GameScene.__BB_OBFUSCATOR_3();
	}

	/// <summary>
	/// Because the base keyword is used, this class's initialisation override and its setAction
	/// registration are bypassed; only ActionsF's initialisation runs before graph is set.
	/// </summary>
	public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_10(this);
	}

	public virtual void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_30(this);
	}

	public virtual void __BB_OBFUSCATOR_99()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_102(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_44(this);
	}

	public virtual void __BB_OBFUSCATOR_41()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_117(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_18(this);
	}

	public virtual void __BB_OBFUSCATOR_91(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_37(this);
	}

	public override void __BB_OBFUSCATOR_25()
	{
		Camps.xana.DoAttack();
	}

	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_19(this);
	}

	public virtual void __BB_OBFUSCATOR_104()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_80()
	{
		graph.anm.Play("UTF-8");
		GameScene.__BB_OBFUSCATOR_21();
	}

	public virtual void __BB_OBFUSCATOR_125(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_21(this);
	}

	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_23(this);
	}

	public virtual void __BB_OBFUSCATOR_127()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public override void __BB_OBFUSCATOR_16()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_141()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_34()
	{
		graph.anm.Play("_2D");
		GameScene.animCamGresillement();
	}

	public virtual void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_41(this);
	}

	public virtual void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_44(this);
	}

	public virtual void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_18(this);
	}

	public virtual void __BB_OBFUSCATOR_129()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_85(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_14(this);
	}

	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_14(this);
	}

	public virtual void __BB_OBFUSCATOR_126()
	{
		graph.anm.Play("Tint Color");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_139()
	{
		graph.anm.Play("Recalculating costs...");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_146()
	{
		graph.anm.Play("arena");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public override void __BB_OBFUSCATOR_19()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_40()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_57(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_44(this);
	}

	public virtual void __BB_OBFUSCATOR_61()
	{
		graph.anm.Play("CarreauComplete");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_120()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_137(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_30(this);
	}

	public virtual void __BB_OBFUSCATOR_75()
	{
		graph.anm.Play("_OffsetY");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_121()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_37(this);
	}

	public virtual void __BB_OBFUSCATOR_101(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_38(this);
	}

	public virtual void __BB_OBFUSCATOR_133(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_8(this);
	}

	public virtual void __BB_OBFUSCATOR_76()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_59()
	{
		graph.anm.Play("3D_sectorCarthage");
		GameScene.__BB_OBFUSCATOR_21();
	}

	public override void __BB_OBFUSCATOR_29()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_98(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_18(this);
	}

	public virtual void __BB_OBFUSCATOR_136()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_30(this);
	}

	public virtual void __BB_OBFUSCATOR_122()
	{
		graph.anm.Play(" ");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_108(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_32(this);
	}

	public virtual void __BB_OBFUSCATOR_110()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public override void __BB_OBFUSCATOR_5()
	{
		graph.anm.Play("_Alpha");
		GameScene.animCamGresillement();
	}

	public override void __BB_OBFUSCATOR_15()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_88()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_81()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public override void __BB_OBFUSCATOR_13()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_100()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_130()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_113()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	/// <summary>
	/// Passes every argument to ActionsF unchanged and adds no state of its own. With no arguments
	/// it forwards 0, 0, "unnamed", false, 0, 0, and graph stays null until a setup method runs.
	/// </summary>
	public ActionsXanaCode(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void __BB_OBFUSCATOR_27()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_107()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_124(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_14(this);
	}

	public virtual void __BB_OBFUSCATOR_71()
	{
		graph.anm.Play("_Color");
		GameScene.__BB_OBFUSCATOR_21();
	}

	public virtual void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_30(this);
	}

	public virtual void __BB_OBFUSCATOR_143(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_32(this);
	}

	public override void __BB_OBFUSCATOR_6()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_111()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	/// <summary>
	/// Open-finished hook: plays the sound on the inherited audioSourceFenetre and does not depend
	/// on graph.
	/// </summary>
	public override void onOpenFinished()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public override void __BB_OBFUSCATOR_0()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_84(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_41(this);
	}

	public virtual void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_44(this);
	}

	public virtual void __BB_OBFUSCATOR_32()
	{
		Camps.xana.DoAttack();
	}

	public override void __BB_OBFUSCATOR_12()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_53()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_123()
	{
		Camps.xana.DoAttack();
	}

	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_37(this);
	}

	public virtual void __BB_OBFUSCATOR_142()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_109()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_42()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public override void __BB_OBFUSCATOR_28()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_92()
	{
		graph.anm.Play("orange");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_18(this);
	}

	public virtual void __BB_OBFUSCATOR_114(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_32(this);
	}

	public virtual void __BB_OBFUSCATOR_89()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_7(this);
	}

	public virtual void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_10(this);
	}

	public virtual void __BB_OBFUSCATOR_94()
	{
		graph.anm.Play("_Alpha");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_103()
	{
		graph.anm.Play(" ");
		GameScene.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_20(this);
	}

	public virtual void __BB_OBFUSCATOR_73()
	{
		Camps.xana.DoAttack();
	}

	public override void __BB_OBFUSCATOR_4()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_64()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_135()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_52()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public override void __BB_OBFUSCATOR_14()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_87()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_46()
	{
		graph.anm.Play(".");
		GameScene.__BB_OBFUSCATOR_21();
	}

	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_19(this);
	}

	public virtual void __BB_OBFUSCATOR_56()
	{
		Camps.xana.DoAttack();
	}

	public virtual void __BB_OBFUSCATOR_144()
	{
		Camps.xana.DoAttack();
	}

	public override void __BB_OBFUSCATOR_24()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public virtual void __BB_OBFUSCATOR_68()
	{
		Camps.xana.DoAttack();
	}

	/// <summary>
	/// Open-start hook: starts the xanaCodeAnm state together with GameScene.animCamGresillement.
	/// It dereferences graph, so initialisation or another setup method has to run before this hook
	/// is reached.
	/// </summary>
	public override void onOpenStarted()
	{
		graph.anm.Play("xanaCodeAnm");
		GameScene.animCamGresillement();
	}

	/// <summary>
	/// Main setup: ActionsF's initialisation runs first, then graph caches the window object's
	/// FXanaCodePrefab and setAction hands it this instance. Every call repeats the fetch and the
	/// registration, so re-initialising with another window object moves graph to that object's
	/// component.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.setAction(this);
	}

	public virtual void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.__BB_OBFUSCATOR_21(this);
	}
}
