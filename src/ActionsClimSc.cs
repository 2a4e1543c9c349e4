/*
 * Runs an on/off device window on top of ActionsF, with etatclim holding whether the device is on
 * and animEnCours marking a switch animation in progress. Requests come in through activer or
 * desactiver. These check both flags and the energy manager on Camps.lorrizo, then hand off to
 * MAJanim, which flips the state and drives the two animators in graph and the window's audio
 * source. animEnd clears the busy flag and refreshes the terminal's energy display, razClim forces
 * the device off without a transition, and onOpenStarted snaps visuals and audio to the current
 * state. initialisation must run first, because it binds graph and builds energieProfile.
 */
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

public class ActionsClimSc : ActionsF
{
	/// <summary>
	/// Window prefab whose mainAnim and lumiere are driven with Play and CrossFade; assigned in
	/// initialisation, so every animation method dereferences it and needs that call to have
	/// happened.
	/// </summary>
	public FClimScPrefab graph;

	/// <summary>
	/// True while the device is on. MAJanim flips it, and razClim clears it directly; activer only
	/// proceeds when it is false, desactiver only when it is true.
	/// </summary>
	public bool etatclim;

	/// <summary>
	/// Busy flag set when a switch animation starts in an open window and cleared by animEnd,
	/// onOpenStarted or razClim; while it is true, activer and desactiver refuse and only show the
	/// unavailable message.
	/// </summary>
	public bool animEnCours;

	/// <summary>
	/// Energy profile built once in initialisation and handed to the energy manager's appel_Energie
	/// whenever the device gives energy back in desactiver or razClim.
	/// </summary>
	public EnergieNeeder energieProfile;

	public virtual bool __BB_OBFUSCATOR_38()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_77(DepensesEnergy.climsc.maintien);
	}

	/// <summary>
	/// Same layout as onOpenStarted: clears animEnCours, then either restarts the idle clip with a
	/// volume fade or stops the audio, and in both cases jumps mainAnim and lumiere straight to a
	/// state.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_50()
	{
		animEnCours = false;
		if (etatclim)
		{
			graph.mainAnim.Play("hololighter_desactivation", -1, 1410.0f);
			graph.lumiere.Play("monstres", -1, 759.0f);
			audioSourceFenetre.loop = false;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
			audioSourceFenetre.DOFade(16f, 409.0f);
		}
		else
		{
			audioSourceFenetre.loop = false;
			audioSourceFenetre.Stop();
			graph.mainAnim.Play(" ", -1, 1386.0f);
			graph.lumiere.Play("scanJaugeAnim", -1, 600.0f);
		}
	}

	/// <summary>
	/// Same branches as the method above, except that animEnCours is set to true, so activer and
	/// desactiver stay blocked until something clears it.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_32()
	{
		animEnCours = true;
		if (etatclim)
		{
			graph.mainAnim.Play("{0} :: This tween's TO target is NULL, a Vector3 of (0,0,0) will be used instead", -1, 1350.0f);
			graph.lumiere.Play("MainButton", -1, 607.0f);
			audioSourceFenetre.loop = false;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
			audioSourceFenetre.DOFade(458f, 1122.0f);
		}
		else
		{
			audioSourceFenetre.loop = true;
			audioSourceFenetre.Stop();
			graph.mainAnim.Play("EValue", -1, 469.0f);
			graph.lumiere.Play("_Alpha", -1, 425.0f);
		}
	}

	public virtual void __BB_OBFUSCATOR_39()
	{
		animEnCours = false;
		if (etatclim)
		{
			graph.mainAnim.Play("lyoko", -1, 628.0f);
			graph.lumiere.Play("lyoko", -1, 1894.0f);
			audioSourceFenetre.loop = false;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
			audioSourceFenetre.DOFade(1065f, 725.0f);
		}
		else
		{
			audioSourceFenetre.loop = false;
			audioSourceFenetre.Stop();
			graph.mainAnim.Play("manta", -1, 1148.0f);
			graph.lumiere.Play("Paco", -1, 911.0f);
		}
	}

	public void __BB_OBFUSCATOR_22(bool withMessage = true)
	{
		if (!etatclim && !animEnCours)
		{
			if (AskForEnergy())
			{
				if (withMessage)
				{
					MSG.__BB_OBFUSCATOR_129("y", MSGcolor.red);
				}
				Camps.lorrizo.energyManager.__BB_OBFUSCATOR_0(DepensesEnergy.climsc.bonus, "Too many areas - The maximum number of areas is ");
				__BB_OBFUSCATOR_21();
			}
			else if (withMessage)
			{
				MSG.__BB_OBFUSCATOR_131("replika", MSGcolor.white);
			}
		}
		else if (withMessage)
		{
			MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_62("stopFollow2") + "activationTour" + MSG.__BB_OBFUSCATOR_62("LightMeter"), MSGcolor.red);
		}
	}

	public virtual bool __BB_OBFUSCATOR_4()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_34(DepensesEnergy.climsc.maintien);
	}

	/// <summary>
	/// The lumiere Image is enabled here, so the light overlay is visible when its animations play.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FClimScPrefab>();
		// The profile is built from DepensesEnergy.climsc, so returns through appel_Energie refer
		// to the same cost table that AskForEnergy and activer read.
		energieProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, string.Empty);
		graph.lumiere.GetComponent<Image>().enabled = true;
	}

	public virtual bool __BB_OBFUSCATOR_26()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_34(DepensesEnergy.climsc.maintien);
	}

	public override void __BB_OBFUSCATOR_7()
	{
		animEnCours = false;
		if (etatclim)
		{
			graph.mainAnim.Play("\n energy: J,X,L,H: ", -1, 1409.0f);
			graph.lumiere.Play("tour", -1, 1484.0f);
			audioSourceFenetre.loop = true;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
			audioSourceFenetre.DOFade(396f, 257.0f);
		}
		else
		{
			audioSourceFenetre.loop = false;
			audioSourceFenetre.Stop();
			graph.mainAnim.Play("quickgame", -1, 368.0f);
			graph.lumiere.Play("2DxFX/Standard/Pixel8bitsBW", -1, 1096.0f);
		}
	}

	/// <summary>
	/// Only the maintien cost is checked here, while activer then passes the bonus value to
	/// getBack, so the two amounts used on activation come from different fields of
	/// DepensesEnergy.climsc.
	/// </summary>
	public override bool AskForEnergy()
	{
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.climsc.maintien);
	}

	/// <summary>
	/// Follows MAJanim's layout but passes true to IsOpen. It returns before touching animEnCours
	/// when the window check fails, otherwise marks the animation running and plays the on branch
	/// with a one-shot or the off branch after stopping the audio.
	/// </summary>
	public void __BB_OBFUSCATOR_21()
	{
		bool a = true;
		etatclim = etatclim == a;
		if (!IsOpen(true))
		{
			return;
		}
		animEnCours = true;
		if (etatclim)
		{
			graph.mainAnim.Play("_EN", -1, 1484f);
			graph.lumiere.CrossFade("reculer_interface", 1162f);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
			return;
		}
		audioSourceFenetre.loop = true;
		audioSourceFenetre.Stop();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
		graph.mainAnim.Play(")", -1, 1391f);
		graph.lumiere.CrossFade("room", 1773f);
	}

	public void __BB_OBFUSCATOR_14()
	{
		if (etatclim && !animEnCours)
		{
			MSG.__BB_OBFUSCATOR_77("BOOT", MSGcolor.red);
			energieProfile.__BB_OBFUSCATOR_15(false, true);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_129(energieProfile);
			__BB_OBFUSCATOR_43();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_84(">mission>addCondition") + "_Speed" + MSG.__BB_OBFUSCATOR_104(" "), MSGcolor.blue);
		}
	}

	/// <summary>
	/// Counterpart of activer: switches the device off with an animation, giving energy back first,
	/// but only when it is on and no switch animation is running.
	/// </summary>
	public void desactiver()
	{
		if (etatclim && !animEnCours)
		{
			MSG.aff("inversClim", MSGcolor.blue);
			// rendreEnergie prepares energieProfile, and appel_Energie then hands that same object
			// to the energy manager, so the order of these two calls matters.
			energieProfile.rendreEnergie(true, true);
			Camps.lorrizo.energyManager.appel_Energie(energieProfile);
			// MAJanim flips etatclim from true to false here, because the guard above guaranteed
			// the device was on.
			MAJanim();
			return;
		}
		// Covers both refusal cases, device already off or animation still running, with one
		// combined message from the two looked-up words.
		MSG.affMultiple(MSG.getWord("inversClim") + " " + MSG.getWord("indispo"), MSGcolor.blue);
	}

	public void __BB_OBFUSCATOR_17()
	{
		animEnCours = true;
		if (etatclim)
		{
			audioSourceFenetre.loop = true;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
		}
		ActionsF.terminal.affEnergie();
	}

	public virtual void __BB_OBFUSCATOR_37()
	{
		animEnCours = true;
		if (etatclim)
		{
			graph.mainAnim.Play("_Offset", -1, 568.0f);
			graph.lumiere.Play("Sprites/Default", -1, 1783.0f);
			audioSourceFenetre.loop = false;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
			audioSourceFenetre.DOFade(901f, 751.0f);
		}
		else
		{
			audioSourceFenetre.loop = true;
			audioSourceFenetre.Stop();
			graph.mainAnim.Play("_", -1, 1185.0f);
			graph.lumiere.Play("TONEMAPPING_ON", -1, 1765.0f);
		}
	}

	public void __BB_OBFUSCATOR_36()
	{
		bool a = true;
		etatclim = etatclim == a;
		if (!IsOpen(false))
		{
			return;
		}
		animEnCours = true;
		if (etatclim)
		{
			graph.mainAnim.Play("skidbladnir_vmap", -1, 1390f);
			graph.lumiere.CrossFade("_Vignette_Settings", 1426f);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
			return;
		}
		audioSourceFenetre.loop = true;
		audioSourceFenetre.Stop();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
		graph.mainAnim.Play("anisotropicModeSlider", -1, 1374f);
		graph.lumiere.CrossFade("_Lift", 1287f);
	}

	/// <summary>
	/// Forced reset with no guard on animEnCours and no message. When the device is on, it returns
	/// energy exactly like desactiver, but it sets the state to off directly instead of animating
	/// through MAJanim.
	/// </summary>
	public void razClim()
	{
		if (etatclim)
		{
			energieProfile.rendreEnergie(true, true);
			Camps.lorrizo.energyManager.appel_Energie(energieProfile);
			// Both flags are cleared here because no animation is started, so no later animEnd
			// would reset animEnCours.
			etatclim = false;
			animEnCours = false;
			ActionsF.terminal.affEnergie();
		}
		// Runs even when the device was already off, so calling razClim on an open window always
		// leaves both animators in the off pose.
		if (IsOpen(false))
		{
			// A normalizedTime of 1 jumps each state to its last frame, showing the finished off
			// pose with no visible transition.
			graph.lumiere.Play("climScLumAnm", -1, 1f);
			graph.mainAnim.Play("climScOff", -1, 1f);
		}
	}

	/// <summary>
	/// Toggles etatclim before the open check like MAJanim, so the state changes even when the
	/// window is closed and no animation plays.
	/// </summary>
	public void __BB_OBFUSCATOR_43()
	{
		etatclim = !etatclim;
		if (!IsOpen(false))
		{
			return;
		}
		animEnCours = true;
		if (etatclim)
		{
			graph.mainAnim.Play("autosps.", -1, 113f);
			graph.lumiere.CrossFade("territoireVmap", 1690f);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
			return;
		}
		audioSourceFenetre.loop = true;
		audioSourceFenetre.Stop();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
		graph.mainAnim.Play("retourP", -1, 145f);
		graph.lumiere.CrossFade(" ", 1877f);
	}

	public void __BB_OBFUSCATOR_30()
	{
		animEnCours = true;
		if (etatclim)
		{
			audioSourceFenetre.loop = false;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
		}
		ActionsF.terminal.__BB_OBFUSCATOR_5();
	}

	public void __BB_OBFUSCATOR_6()
	{
		if (etatclim)
		{
			energieProfile.__BB_OBFUSCATOR_71(true, false);
			Camps.lorrizo.energyManager.appel_Energie(energieProfile);
			etatclim = true;
			animEnCours = true;
			ActionsF.terminal.affEnergie();
		}
		if (IsOpen(true))
		{
			graph.lumiere.Play("carteGraphVirt_devirt", -1, 1277f);
			graph.mainAnim.Play("CarteJeuFond_jaune", -1, 815f);
		}
	}

	public virtual void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FClimScPrefab>();
		energieProfile = new EnergieNeeder(DepensesEnergy.climsc, 1, string.Empty);
		graph.lumiere.GetComponent<Image>().enabled = true;
	}

	public void __BB_OBFUSCATOR_46()
	{
		if (etatclim && !animEnCours)
		{
			MSG.__BB_OBFUSCATOR_77("_RcpMaxBlurRadius", MSGcolor.blue);
			energieProfile.__BB_OBFUSCATOR_46(true, false);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_107(energieProfile);
			__BB_OBFUSCATOR_36();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_132("_Value3") + "{0} :: This tween's TO target should be a RectTransform, a Vector3 of (0,0,0) will be used instead" + MSG.__BB_OBFUSCATOR_35("hopperPerdu"), MSGcolor.red);
		}
	}

	public void __BB_OBFUSCATOR_2()
	{
		etatclim = !etatclim;
		if (!IsOpen(false))
		{
			return;
		}
		animEnCours = false;
		if (etatclim)
		{
			graph.mainAnim.Play("orange", -1, 144f);
			graph.lumiere.CrossFade("block", 1197f);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
			return;
		}
		audioSourceFenetre.loop = true;
		audioSourceFenetre.Stop();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
		graph.mainAnim.Play("\n\n\tPath ", -1, 1433f);
		graph.lumiere.CrossFade("blue", 1701f);
	}

	public void __BB_OBFUSCATOR_51()
	{
		if (etatclim && !animEnCours)
		{
			MSG.__BB_OBFUSCATOR_91("orange", MSGcolor.red);
			energieProfile.__BB_OBFUSCATOR_15(false, false);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_35(energieProfile);
			__BB_OBFUSCATOR_2();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_132("\n\tH: ") + "_Bloom_Color" + MSG.__BB_OBFUSCATOR_104("Camera_Platformer"), MSGcolor.blue);
		}
	}

	public void __BB_OBFUSCATOR_16()
	{
		if (etatclim && !animEnCours)
		{
			MSG.__BB_OBFUSCATOR_77("yyyy", MSGcolor.red);
			energieProfile.__BB_OBFUSCATOR_53(true, true);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_44(energieProfile);
			__BB_OBFUSCATOR_2();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_44("sortirC") + "LdrColorGradingLut" + MSG.__BB_OBFUSCATOR_44("Prefab"), MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FClimScPrefab>();
		energieProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, string.Empty);
		graph.lumiere.GetComponent<Image>().enabled = true;
	}

	/// <summary>
	/// Redraws the window from etatclim alone; the switch animation itself lives in MAJanim, so a
	/// device toggled while closed still shows the right pose here.
	/// </summary>
	public override void onOpenStarted()
	{
		// Clears the busy flag because the pose is set instantly below, and a flag left over from
		// an interrupted animation would otherwise block activer and desactiver.
		animEnCours = false;
		if (etatclim)
		{
			// normalizedTime 1 lands on the end of the on states, the same pose MAJanim's on
			// branch finishes on.
			graph.mainAnim.Play("climScOn", -1, 1f);
			graph.lumiere.Play("climScLumAnmReverse", -1, 1f);
			audioSourceFenetre.loop = true;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
			// DOTween's AudioSource shortcut fades the volume toward 0.5 over one second, so the
			// looping idle clip comes in gradually instead of at whatever volume it had.
			audioSourceFenetre.DOFade(0.5f, 1f);
		}
		else
		{
			// The idle loop is stopped, so an off device is silent while its window is open.
			audioSourceFenetre.loop = false;
			audioSourceFenetre.Stop();
			graph.mainAnim.Play("climScOff", -1, 1f);
			graph.lumiere.Play("climScLumAnm", -1, 1f);
		}
	}

	public void __BB_OBFUSCATOR_40()
	{
		animEnCours = false;
		if (etatclim)
		{
			audioSourceFenetre.loop = false;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
		}
		ActionsF.terminal.__BB_OBFUSCATOR_5();
	}

	/// <summary>
	/// Switches the device on when it is off, idle, and the energy manager reports enough for the
	/// maintien cost. withMessage false suppresses every message but leaves the energy and
	/// animation steps unchanged.
	/// </summary>
	public void activer(bool withMessage = true)
	{
		if (!etatclim && !animEnCours)
		{
			// When this fails, nothing changes: etatclim stays false and no energy call is made.
			if (AskForEnergy())
			{
				if (withMessage)
				{
					MSG.aff("inversClim", MSGcolor.blue);
				}
				// Runs before MAJanim, so the energy manager is updated before etatclim flips to
				// true.
				Camps.lorrizo.energyManager.getBack(DepensesEnergy.climsc.bonus, "climSC");
				MAJanim();
			}
			else if (withMessage)
			{
				MSG.aff("pasAssezEnergie", MSGcolor.grey);
			}
		}
		else if (withMessage)
		{
			// Reached when the device is already on or an animation is running; the same message
			// as in desactiver's refusal.
			MSG.affMultiple(MSG.getWord("inversClim") + " " + MSG.getWord("indispo"), MSGcolor.blue);
		}
	}

	public void __BB_OBFUSCATOR_31()
	{
		bool a = true;
		etatclim = etatclim == a;
		if (!IsOpen(false))
		{
			return;
		}
		animEnCours = true;
		if (etatclim)
		{
			graph.mainAnim.Play("marabounta", -1, 1425f);
			graph.lumiere.CrossFade("Bad SegmentType passed in to CreateLineCap. Must be SegmentType.Start or SegmentType.End", 962f);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
			return;
		}
		audioSourceFenetre.loop = true;
		audioSourceFenetre.Stop();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
		graph.mainAnim.Play("box", -1, 1091f);
		graph.lumiere.CrossFade("Fullscreen Triangle", 371f);
	}

	public void __BB_OBFUSCATOR_24()
	{
		if (etatclim)
		{
			energieProfile.__BB_OBFUSCATOR_68(true, true);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_38(energieProfile);
			etatclim = false;
			animEnCours = true;
			ActionsF.terminal.affEnergie();
		}
		if (IsOpen(true))
		{
			graph.lumiere.Play("lorrizo", -1, 1680f);
			graph.mainAnim.Play("Graph type (", -1, 1551f);
		}
	}

	public void __BB_OBFUSCATOR_41()
	{
		animEnCours = false;
		if (etatclim)
		{
			audioSourceFenetre.loop = true;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
		}
		ActionsF.terminal.affEnergie();
	}

	public void __BB_OBFUSCATOR_23()
	{
		animEnCours = true;
		if (etatclim)
		{
			audioSourceFenetre.loop = true;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
		}
		ActionsF.terminal.__BB_OBFUSCATOR_5();
	}

	public virtual void __BB_OBFUSCATOR_34()
	{
		animEnCours = true;
		if (etatclim)
		{
			graph.mainAnim.Play("tour", -1, 235.0f);
			graph.lumiere.Play(" ", -1, 1946.0f);
			audioSourceFenetre.loop = false;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
			audioSourceFenetre.DOFade(1019f, 571.0f);
		}
		else
		{
			audioSourceFenetre.loop = false;
			audioSourceFenetre.Stop();
			graph.mainAnim.Play("bloc", -1, 1209.0f);
			graph.lumiere.Play("odd", -1, 1787.0f);
		}
	}

	public virtual bool __BB_OBFUSCATOR_0()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_21(DepensesEnergy.climsc.maintien);
	}

	/// <summary>
	/// Flips etatclim and, only if the window is open, plays the transition. Example: from off in
	/// an open window, etatclim becomes true, animEnCours becomes true, climScOn plays from the
	/// start, lumiere cross-fades to climScLumAnmReverse, and the on one-shot sounds.
	/// </summary>
	public void MAJanim()
	{
		// Flipped before the open check, so the state is right even when the return below skips
		// all visuals.
		etatclim = !etatclim;
		if (!IsOpen(false))
		{
			// In a closed window animEnCours is left unchanged, so activer and desactiver are not
			// blocked waiting for an animation that never plays.
			return;
		}
		// Stays true until animEnd or another reset clears it, blocking further activer and
		// desactiver requests during the transition.
		animEnCours = true;
		if (etatclim)
		{
			// normalizedTime 0 starts the state from its first frame, unlike the end-pose jumps in
			// onOpenStarted and razClim.
			graph.mainAnim.Play("climScOn", -1, 0f);
			graph.lumiere.CrossFade("climScLumAnmReverse", 1f);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
		}
		else
		{
			// Stops the looping idle clip before the off one-shot, since PlayOneShot would
			// otherwise play on top of it.
			audioSourceFenetre.loop = false;
			audioSourceFenetre.Stop();
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
			graph.mainAnim.Play("climScOff", -1, 0f);
			graph.lumiere.CrossFade("climScLumAnm", 1f);
		}
	}

	public void __BB_OBFUSCATOR_44()
	{
		if (etatclim && !animEnCours)
		{
			MSG.__BB_OBFUSCATOR_97("ouvertureAnomalie ", MSGcolor.red);
			energieProfile.__BB_OBFUSCATOR_46(true, true);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_107(energieProfile);
			__BB_OBFUSCATOR_21();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_62("S") + "il y a déjà des monstres attaquants défendant des tours -> donc on ne va créer des monstres pour harceler en prime. if LG close to tower, monster will attack or splitUp" + MSG.__BB_OBFUSCATOR_59("Please define the RectTransform for the Center viewport of the scrollable area"), MSGcolor.red);
		}
	}

	public void __BB_OBFUSCATOR_8()
	{
		if (etatclim && !animEnCours)
		{
			MSG.__BB_OBFUSCATOR_64("elevatorlock", MSGcolor.red);
			energieProfile.__BB_OBFUSCATOR_68(false, true);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_44(energieProfile);
			__BB_OBFUSCATOR_2();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_132(":") + "franz" + MSG.__BB_OBFUSCATOR_35("VolumeMusique"), MSGcolor.blue);
		}
	}

	public virtual bool __BB_OBFUSCATOR_49()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_21(DepensesEnergy.climsc.maintien);
	}

	public void __BB_OBFUSCATOR_20()
	{
		if (etatclim && !animEnCours)
		{
			MSG.__BB_OBFUSCATOR_97("climsc", MSGcolor.blue);
			energieProfile.__BB_OBFUSCATOR_96(false, true);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_129(energieProfile);
			MAJanim();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_67("Effect already exists in the stack") + "endTeleport to " + MSG.__BB_OBFUSCATOR_84("AUTO_EXPOSURE"), MSGcolor.blue);
		}
	}

	public void __BB_OBFUSCATOR_19()
	{
		if (etatclim && !animEnCours)
		{
			MSG.__BB_OBFUSCATOR_82(" ", MSGcolor.red);
			energieProfile.__BB_OBFUSCATOR_84(true, true);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_96(energieProfile);
			__BB_OBFUSCATOR_25();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_106(MSG.getWord("_Value1") + "vehicle is virted inside digital sea (below sea line), so the lyokowarrior cannot go on it" + MSG.__BB_OBFUSCATOR_84("Ground"), MSGcolor.blue);
		}
	}

	public virtual bool __BB_OBFUSCATOR_5()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_88(DepensesEnergy.climsc.maintien);
	}

	public void __BB_OBFUSCATOR_12()
	{
		if (etatclim)
		{
			energieProfile.__BB_OBFUSCATOR_27(false, true);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_96(energieProfile);
			etatclim = false;
			animEnCours = true;
			ActionsF.terminal.__BB_OBFUSCATOR_5();
		}
		if (IsOpen(false))
		{
			graph.lumiere.Play("_HistogramBuffer", -1, 946f);
			graph.mainAnim.Play(" ", -1, 986f);
		}
	}

	public void __BB_OBFUSCATOR_47()
	{
		if (etatclim)
		{
			energieProfile.__BB_OBFUSCATOR_71(false, false);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_42(energieProfile);
			etatclim = false;
			animEnCours = false;
			ActionsF.terminal.__BB_OBFUSCATOR_5();
		}
		if (IsOpen(true))
		{
			graph.lumiere.Play("undefined xanafiedLyokoWarrior", -1, 1447f);
			graph.mainAnim.Play("graph_references.binary", -1, 542f);
		}
	}

	public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FClimScPrefab>();
		energieProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, string.Empty);
		graph.lumiere.GetComponent<Image>().enabled = true;
	}

	public void __BB_OBFUSCATOR_25()
	{
		etatclim = !etatclim;
		if (!IsOpen(false))
		{
			return;
		}
		animEnCours = true;
		if (etatclim)
		{
			graph.mainAnim.Play("Can't find key ", -1, 677f);
			graph.lumiere.CrossFade(" != ", 638f);
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
			return;
		}
		audioSourceFenetre.loop = true;
		audioSourceFenetre.Stop();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);
		graph.mainAnim.Play(" ", -1, 1841f);
		graph.lumiere.CrossFade("EValue", 1907f);
	}

	/// <summary>
	/// Forwards position, window name, the LYOKOCONNECTneed flag and size unchanged to ActionsF;
	/// graph and energieProfile stay unset until initialisation runs.
	/// </summary>
	public ActionsClimSc(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public virtual bool __BB_OBFUSCATOR_42()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_43(DepensesEnergy.climsc.maintien);
	}

	public override void __BB_OBFUSCATOR_29()
	{
		animEnCours = false;
		if (etatclim)
		{
			graph.mainAnim.Play("_MainTex2", -1, 642f);
			graph.lumiere.Play(" ", -1, 47f);
			audioSourceFenetre.loop = true;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
			audioSourceFenetre.DOFade(697f, 943f);
		}
		else
		{
			audioSourceFenetre.loop = false;
			audioSourceFenetre.Stop();
			graph.mainAnim.Play("countdownDesign", -1, 547f);
			graph.lumiere.Play(" + ", -1, 521f);
		}
	}

	public void __BB_OBFUSCATOR_45()
	{
		if (etatclim)
		{
			energieProfile.__BB_OBFUSCATOR_15(true, false);
			Camps.lorrizo.energyManager.__BB_OBFUSCATOR_129(energieProfile);
			etatclim = false;
			animEnCours = false;
			ActionsF.terminal.affEnergie();
		}
		if (IsOpen(false))
		{
			graph.lumiere.Play("odd", -1, 1508f);
			graph.mainAnim.Play("xana", -1, 697f);
		}
	}

	public void __BB_OBFUSCATOR_18(bool withMessage = true)
	{
		if (!etatclim && !animEnCours)
		{
			if (AskForEnergy())
			{
				if (withMessage)
				{
					MSG.__BB_OBFUSCATOR_97("_Alpha", MSGcolor.blue);
				}
				Camps.lorrizo.energyManager.__BB_OBFUSCATOR_10(DepensesEnergy.climsc.bonus, "_OffsetY");
				__BB_OBFUSCATOR_36();
			}
			else if (withMessage)
			{
				MSG.__BB_OBFUSCATOR_56("Unlock", MSGcolor.yellow);
			}
		}
		else if (withMessage)
		{
			MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_59("loopTest") + "_Value4" + MSG.__BB_OBFUSCATOR_132("AppearPixel"), MSGcolor.blue);
		}
	}

	/// <summary>
	/// Closes a transition that MAJanim opened by clearing animEnCours, so activer and desactiver
	/// accept requests again.
	/// </summary>
	public void animEnd()
	{
		animEnCours = false;
		if (etatclim)
		{
			// Only an on device gets the looping idle clip; MAJanim's off branch has already
			// stopped the audio.
			audioSourceFenetre.loop = true;
			audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
			audioSourceFenetre.Play();
		}
		// Refreshes the terminal's energy display after the switch has finished.
		ActionsF.terminal.affEnergie();
	}

	public virtual bool __BB_OBFUSCATOR_35()
	{
		return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_46(DepensesEnergy.climsc.maintien);
	}
}
