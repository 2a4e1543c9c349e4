/*
 * Drives one window's content. It holds the FFranzEncryptPrefab component found on the window
 * object. From its many hooks it switches that component's Animator on or off, empties its voice
 * AudioSource clip, sets the animEncryptEnded flag, or forwards to methods of its playVoice
 * member. The two fields are the only state kept here, and every method shares them. graph is
 * filled in by initialisation or by one of the one-argument methods that repeat its body, so any
 * member that reaches through graph needs that step, or a direct write to the public field, to
 * have happened first. onOpenCall disables the Animator and clears the clip, and onOpenStarted
 * turns the Animator back on. onCloseStarted stops the voice, and onCloseFinished resets the flag
 * and the clip.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActionsFranzEncrypt : ActionsF
{
	/// <summary>
	/// Taken with GetComponent from the window object passed to the initialising methods;
	/// GetComponent returns null when that object has no FFranzEncryptPrefab.
	/// </summary>
	public FFranzEncryptPrefab graph;

	/// <summary>
	/// Set true by several hooks and false by others, onCloseFinished among them, so after a
	/// finished close it reads false; this class only writes it.
	/// </summary>
	public bool animEncryptEnded;

	/// <summary>
	/// Passes position, window name, the LYOKOCONNECTneed flag and size straight to ActionsF;
	/// nothing else is set here, so graph stays null and animEncryptEnded false until later calls
	/// change them.
	/// </summary>
	public ActionsFranzEncrypt(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	/// <summary>
	/// Re-enables the Animator so it resumes updating, and sets the clip to null so the voice
	/// source holds no clip until one is assigned again.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_67()
	{
		graph.animator.enabled = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_111()
	{
		graph.animator.enabled = false;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_65()
	{
		graph.animator.enabled = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_124()
	{
		graph.playVoice.__BB_OBFUSCATOR_7();
	}

	public virtual void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_94()
	{
		graph.animator.enabled = true;
		graph.voiceAudioSource.clip = null;
	}

	/// <summary>
	/// Empty body: a call here changes no state.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_56()
	{
	}

	public virtual void __BB_OBFUSCATOR_100()
	{
		// Marks the flag true and empties the clip together; the same pair appears in other
		// members, while onCloseFinished and its look-alikes write false instead.
		animEncryptEnded = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_131()
	{
	}

	/// <summary>
	/// Overrides ActionsF's version without calling it, so only the playVoice forward runs.
	/// </summary>
	public override void __BB_OBFUSCATOR_26()
	{
		graph.playVoice.__BB_OBFUSCATOR_7();
	}

	public virtual void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public override void __BB_OBFUSCATOR_7()
	{
		graph.playVoice.__BB_OBFUSCATOR_0();
	}

	public virtual void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	/// <summary>
	/// Resets animEncryptEnded to false and empties the clip; it pairs with onCloseStarted, which
	/// asks playVoice to stop the voice.
	/// </summary>
	public override void onCloseFinished()
	{
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_16()
	{
		graph.animator.enabled = true;
	}

	public virtual void __BB_OBFUSCATOR_41()
	{
	}

	public virtual void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_118()
	{
		animEncryptEnded = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_89()
	{
		graph.playVoice.__BB_OBFUSCATOR_0();
	}

	public virtual void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_57()
	{
		graph.animator.enabled = false;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_107()
	{
		graph.animator.enabled = true;
	}

	/// <summary>
	/// Stops Animator updates without touching the clip or the flag.
	/// </summary>
	public override void __BB_OBFUSCATOR_8()
	{
		graph.animator.enabled = false;
	}

	public virtual void __BB_OBFUSCATOR_68()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	/// <summary>
	/// Calls playVoice.stopVoice directly, as onCloseStarted does.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_69()
	{
		graph.playVoice.stopVoice();
	}

	public virtual void __BB_OBFUSCATOR_35()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_39()
	{
		graph.animator.enabled = false;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_59()
	{
	}

	public virtual void __BB_OBFUSCATOR_105()
	{
	}

	public virtual void __BB_OBFUSCATOR_80()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_108()
	{
		graph.playVoice.__BB_OBFUSCATOR_7();
	}

	public virtual void __BB_OBFUSCATOR_90()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_44()
	{
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_119()
	{
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public override void __BB_OBFUSCATOR_1()
	{
		animEncryptEnded = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_81()
	{
		graph.animator.enabled = false;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_73()
	{
	}

	public virtual void __BB_OBFUSCATOR_102()
	{
	}

	public virtual void __BB_OBFUSCATOR_109()
	{
	}

	public virtual void __BB_OBFUSCATOR_79()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}

	public override void __BB_OBFUSCATOR_24()
	{
		graph.animator.enabled = false;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_125()
	{
	}

	public virtual void __BB_OBFUSCATOR_97()
	{
	}

	/// <summary>
	/// Disables the Animator and clears the clip; onOpenStarted is the hook in this class that
	/// turns the Animator back on.
	/// </summary>
	public override void onOpenCall()
	{
		graph.animator.enabled = false;
		graph.voiceAudioSource.clip = null;
	}

	/// <summary>
	/// Enables the Animator only; the clip cleared in onOpenCall is not restored here.
	/// </summary>
	public override void onOpenStarted()
	{
		graph.animator.enabled = true;
	}

	public virtual void __BB_OBFUSCATOR_78()
	{
		graph.animator.enabled = false;
	}

	public virtual void __BB_OBFUSCATOR_104()
	{
		graph.animator.enabled = true;
	}

	public virtual void __BB_OBFUSCATOR_45()
	{
	}

	public virtual void __BB_OBFUSCATOR_38()
	{
		graph.playVoice.__BB_OBFUSCATOR_7();
	}

	public virtual void __BB_OBFUSCATOR_101()
	{
		graph.animator.enabled = false;
	}

	public virtual void __BB_OBFUSCATOR_115()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_47()
	{
		graph.playVoice.__BB_OBFUSCATOR_7();
	}

	public virtual void __BB_OBFUSCATOR_129()
	{
		graph.animator.enabled = false;
	}

	public virtual void __BB_OBFUSCATOR_34()
	{
		graph.playVoice.stopVoice();
	}

	public virtual void __BB_OBFUSCATOR_54()
	{
		graph.playVoice.__BB_OBFUSCATOR_7();
	}

	public virtual void __BB_OBFUSCATOR_116()
	{
		graph.playVoice.__BB_OBFUSCATOR_0();
	}

	public virtual void __BB_OBFUSCATOR_106()
	{
		graph.playVoice.__BB_OBFUSCATOR_0();
	}

	public override void __BB_OBFUSCATOR_21()
	{
		graph.animator.enabled = false;
		graph.voiceAudioSource.clip = null;
	}

	/// <summary>
	/// Writes false and clears the clip, the same pair as onCloseFinished.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_37()
	{
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_13()
	{
		graph.playVoice.stopVoice();
	}

	public virtual void __BB_OBFUSCATOR_74()
	{
		animEncryptEnded = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_75()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_123(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public override void __BB_OBFUSCATOR_30()
	{
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_9()
	{
		graph.animator.enabled = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_114(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public override void __BB_OBFUSCATOR_2()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_120()
	{
		graph.animator.enabled = true;
	}

	public virtual void __BB_OBFUSCATOR_85()
	{
		animEncryptEnded = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_122()
	{
		graph.animator.enabled = false;
	}

	public virtual void __BB_OBFUSCATOR_126()
	{
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_84(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_58()
	{
		graph.playVoice.stopVoice();
	}

	/// <summary>
	/// Override with the false-and-clear pair; ActionsF's version is not called.
	/// </summary>
	public override void __BB_OBFUSCATOR_29()
	{
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_96()
	{
		graph.animator.enabled = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_121()
	{
		graph.animator.enabled = false;
	}

	public override void __BB_OBFUSCATOR_23()
	{
		graph.animator.enabled = true;
	}

	public virtual void __BB_OBFUSCATOR_86(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_71()
	{
	}

	public virtual void __BB_OBFUSCATOR_76()
	{
	}

	public virtual void __BB_OBFUSCATOR_88()
	{
		animEncryptEnded = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_98()
	{
	}

	public virtual void __BB_OBFUSCATOR_112()
	{
	}

	/// <summary>
	/// Empty override: ActionsF's version of this member is replaced and nothing happens for this
	/// window.
	/// </summary>
	public override void __BB_OBFUSCATOR_10()
	{
	}

	public virtual void __BB_OBFUSCATOR_51()
	{
	}

	public virtual void __BB_OBFUSCATOR_31()
	{
		animEncryptEnded = true;
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_14()
	{
	}

	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_127()
	{
	}

	public virtual void __BB_OBFUSCATOR_46()
	{
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_82()
	{
	}

	/// <summary>
	/// Only stops the voice through playVoice; the flag and clip are reset by onCloseFinished.
	/// </summary>
	public override void onCloseStarted()
	{
		graph.playVoice.stopVoice();
	}

	public virtual void __BB_OBFUSCATOR_113()
	{
	}

	public override void __BB_OBFUSCATOR_15()
	{
		graph.animator.enabled = true;
	}

	public override void __BB_OBFUSCATOR_4()
	{
		graph.playVoice.stopVoice();
	}

	public virtual void __BB_OBFUSCATOR_72()
	{
		graph.animator.enabled = true;
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_25()
	{
		graph.animator.enabled = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_60()
	{
		animEncryptEnded = true;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_93()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}

	public virtual void __BB_OBFUSCATOR_70()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}

	public override void __BB_OBFUSCATOR_6()
	{
	}

	public override void __BB_OBFUSCATOR_28()
	{
		graph.playVoice.stopVoice();
	}

	public virtual void __BB_OBFUSCATOR_66()
	{
	}

	public virtual void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	/// <summary>
	/// Empty: nothing is done for this window when opening finishes.
	/// </summary>
	public override void onOpenFinished()
	{
	}

	public override void __BB_OBFUSCATOR_5()
	{
	}

	public virtual void __BB_OBFUSCATOR_117()
	{
		graph.playVoice.__BB_OBFUSCATOR_7();
	}

	public override void __BB_OBFUSCATOR_12()
	{
		animEncryptEnded = true;
		graph.voiceAudioSource.clip = null;
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_130(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	/// <summary>
	/// Override that clears the flag and the clip; with onCloseFinished it is one of the members
	/// writing false.
	/// </summary>
	public override void __BB_OBFUSCATOR_0()
	{
		animEncryptEnded = false;
		graph.voiceAudioSource.clip = null;
	}

	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFranzEncryptPrefab>();
	}

	/// <summary>
	/// Freezes the Animator and drops the clip together, as onOpenCall does.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_87()
	{
		graph.animator.enabled = false;
		graph.voiceAudioSource.clip = null;
	}

	public virtual void __BB_OBFUSCATOR_132()
	{
		graph.playVoice.__BB_OBFUSCATOR_3();
	}
}
