/*
 * Runs a window's animation and button handling. One of the initialisation overrides fetches the
 * FKadikeonPrefab component into graph. Lifecycle hooks then set the speed of its anim, and the
 * button handlers play a click sound before routing a numeric index to carteVille or MSG. The
 * speed hooks dereference graph, so one of those initialisation overrides must have run first.
 */
using UnityEngine;

public class ActionsKadikeon : ActionsF
{
	public bool modele3Dplay = true;

	/// <summary>
	/// Null until an initialisation override assigns it from the window's game object; every speed
	/// hook reads graph.anim through it.
	/// </summary>
	public FKadikeonPrefab graph;

	public ActionsKadikeon(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// A speed of 0 freezes the animator while the window closes.
	/// </summary>
	public override void onCloseStarted()
	{
		graph.anim.speed = 0f;
	}

	/// <summary>
	/// Once the window is fully open, the animation resumes at half speed rather than 1.
	/// </summary>
	public override void onOpenFinished()
	{
		graph.anim.speed = 0.5f;
	}

	/// <summary>
	/// Like each parameterless override below, this sets one fixed speed and does nothing else.
	/// </summary>
	public override void __BB_OBFUSCATOR_0()
	{
		graph.anim.speed = 1086;
	}

	public override void __BB_OBFUSCATOR_3()
	{
		graph.anim.speed = 512;
	}

	public override void __BB_OBFUSCATOR_4()
	{
		graph.anim.speed = 818;
	}

	public override void __BB_OBFUSCATOR_6()
	{
		graph.anim.speed = 1817;
	}

	public override void __BB_OBFUSCATOR_8()
	{
		graph.anim.speed = 361;
	}

	public override void __BB_OBFUSCATOR_7()
	{
		graph.anim.speed = 669;
	}

	public override void __BB_OBFUSCATOR_10()
	{
		graph.anim.speed = 82;
	}

	public override void __BB_OBFUSCATOR_14()
	{
		graph.anim.speed = 1393;
	}

	public override void __BB_OBFUSCATOR_15()
	{
		graph.anim.speed = 1529;
	}

	public override void __BB_OBFUSCATOR_17()
	{
		graph.anim.speed = 1073;
	}

	public override void __BB_OBFUSCATOR_22()
	{
		graph.anim.speed = 71;
	}

	public override void __BB_OBFUSCATOR_25()
	{
		graph.anim.speed = 427;
	}

	public override void __BB_OBFUSCATOR_27()
	{
		graph.anim.speed = 1715;
	}

	public override void __BB_OBFUSCATOR_11()
	{
		graph.anim.speed = 484;
	}

	/// <summary>
	/// The click sound plays before the switch, so every press is heard even when the branch only
	/// shows a message. Index 0 runs carteVille.Execution(true); 1 and any other value, for example
	/// 7, go to MSG.AffIndispoVersion().
	/// </summary>
	public void BTN(uint num)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);

		switch (num)
		{
			case 0:
				carteVille.Execution(true);
				break;
			case 1:
				MSG.AffIndispoVersion();
				break;
			default:
				MSG.AffIndispoVersion();
				break;
		}
	}

	/// <summary>
	/// Forwards unchanged to BTN, as do the next eight methods, so all give the same sound and
	/// routing.
	/// </summary>
	public void __BB_OBFUSCATOR_1(uint num)
	{
		BTN(num);
	}

	public void __BB_OBFUSCATOR_2(uint num)
	{
		BTN(num);
	}

	public void __BB_OBFUSCATOR_9(uint num)
	{
		BTN(num);
	}

	public void __BB_OBFUSCATOR_12(uint num)
	{
		BTN(num);
	}

	public void __BB_OBFUSCATOR_13(uint num)
	{
		BTN(num);
	}

	public void __BB_OBFUSCATOR_16(uint num)
	{
		BTN(num);
	}

	public void __BB_OBFUSCATOR_19(uint num)
	{
		BTN(num);
	}

	public void __BB_OBFUSCATOR_24(uint num)
	{
		BTN(num);
	}

	public void __BB_OBFUSCATOR_26(uint num)
	{
		BTN(num);
	}

	public void BTNAlternatif1(uint num)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);

		switch (num)
		{
			case 0:
				carteVille.__BB_OBFUSCATOR_13(false);
				break;
			case 1:
				MSG.__BB_OBFUSCATOR_15();
				break;
			default:
				MSG.AffIndispoVersion();
				break;
		}
	}

	public void BTNAlternatif2(uint num)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);

		switch (num)
		{
			case 0:
				carteVille.__BB_OBFUSCATOR_13(true);
				break;
			default:
				MSG.__BB_OBFUSCATOR_76();
				break;
		}
	}
	public void BTNAlternatif3(uint num)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);

		switch (num)
		{
			case 0:
				carteVille.__BB_OBFUSCATOR_13(false);
				break;
			case 1:
				MSG.__BB_OBFUSCATOR_73();
				break;
			default:
				MSG.__BB_OBFUSCATOR_73();
				break;
		}
	}

	public void BTNAlternatif4(uint num)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);

		switch (num)
		{
			case 0:
				carteVille.__BB_OBFUSCATOR_13(true);
				break;
			case 1:
				MSG.__BB_OBFUSCATOR_76();
				break;
			default:
				MSG.__BB_OBFUSCATOR_76();
				break;
		}
	}

	public void BTNAlternatif5(uint num)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);

		switch (num)
		{
			case 0:
				carteVille.Execution(true);
				break;
			default:
				MSG.__BB_OBFUSCATOR_15();
				break;
		}
	}

	public void BTNAlternatif6(uint num)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);

		switch (num)
		{
			case 0:
				carteVille.__BB_OBFUSCATOR_13(false);
				break;
			case 1:
				MSG.__BB_OBFUSCATOR_76();
				break;
			default:
				MSG.__BB_OBFUSCATOR_73();
				break;
		}
	}

	public void BTNAlternatif7(uint num)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);

		switch (num)
		{
			case 0:
				carteVille.Execution(true);
				break;
			case 1:
				MSG.AffIndispoVersion();
				break;
			default:
				MSG.AffIndispoVersion();
				break;
		}
	}

	public void BTNAlternatif8(uint num)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);

		switch (num)
		{
			case 0:
				carteVille.__BB_OBFUSCATOR_13(false);
				break;
			case 1:
				MSG.__BB_OBFUSCATOR_15();
				break;
			default:
				MSG.__BB_OBFUSCATOR_76();
				break;
		}
	}

	public void BTNAlternatif9(uint num)
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);

		switch (num)
		{
			case 0:
				carteVille.Execution(true);
				break;
			case 1:
				MSG.__BB_OBFUSCATOR_15();
				break;
			default:
				MSG.__BB_OBFUSCATOR_15();
				break;
		}
	}

	/// <summary>
	/// Base setup runs before the component lookup. GetComponent yields null if fenetreGameObject
	/// has no FKadikeonPrefab, and the speed hooks would then throw on graph.anim.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}

	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}


	public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
}
