/*
 * Drives the Kiwi window. Opening initialises ButtonHelp, and once the window is open a bark sound
 * plays. The other overrides either forward to one ButtonHelp routine or replay the same bark. The
 * bark always goes through the audio source of the static ActionsF.kiwi reference rather than this
 * object's own, so that reference must be set before these hooks fire.
 */
using UnityEngine;

public class ActionsKiwi : ActionsF
{
	public int pageActuelle = 1;

	/// <summary>
	/// Assigned by each initialisation override below from the window's game object.
	/// </summary>
	public FKiwiPrefab graph;

	public bool init;

	public ActionsKiwi(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Prepares ButtonHelp when the open begins.
	/// </summary>
	public override void onOpenStarted()
	{
		ButtonHelp.initialisation();
	}

	public override void onOpenFinished()
	{
		// Uses ActionsF.kiwi's audio source, not this instance's audioSourceFenetre, so the sound
		// follows that static reference whichever instance it holds.
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	/// <summary>
	/// Each parameterless override from here on does exactly one thing: a single ButtonHelp call or
	/// the same bark.
	/// </summary>
	public override void __BB_OBFUSCATOR_0()
	{
		ButtonHelp.__BB_OBFUSCATOR_44();
	}

	public override void __BB_OBFUSCATOR_2()
	{
		ButtonHelp.__BB_OBFUSCATOR_4();
	}

	public override void __BB_OBFUSCATOR_3()
	{
		ButtonHelp.__BB_OBFUSCATOR_55();
	}

	public override void __BB_OBFUSCATOR_5()
	{
		ButtonHelp.__BB_OBFUSCATOR_28();
	}

	public override void __BB_OBFUSCATOR_6()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_7()
	{
		ButtonHelp.__BB_OBFUSCATOR_2();
	}

	public override void __BB_OBFUSCATOR_8()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_10()
	{
		ButtonHelp.__BB_OBFUSCATOR_26();
	}

	public override void __BB_OBFUSCATOR_11()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_12()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_13()
	{
		ButtonHelp.__BB_OBFUSCATOR_30();
	}

	public override void __BB_OBFUSCATOR_14()
	{
		ButtonHelp.__BB_OBFUSCATOR_16();
	}

	public override void __BB_OBFUSCATOR_16()
	{
		ButtonHelp.__BB_OBFUSCATOR_2();
	}

	public override void __BB_OBFUSCATOR_19()
	{
		ButtonHelp.__BB_OBFUSCATOR_54();
	}

	public override void __BB_OBFUSCATOR_20()
	{
		ButtonHelp.__BB_OBFUSCATOR_4();
	}

	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	/// <summary>
	/// Base setup runs first, then graph is looked up on the same object; GetComponent gives null
	/// when the object lacks an FKiwiPrefab.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
	}

	public override void __BB_OBFUSCATOR_23()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}

	public override void __BB_OBFUSCATOR_24()
	{
		ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
	}
}
