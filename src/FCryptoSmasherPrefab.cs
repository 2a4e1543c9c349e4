/*
 * Shows or hides the shared 3D object held in GameScene.crypto3D and sets the playback speed of
 * the text animator. Every public method, init included, follows the same three steps. It copies
 * GameScene.crypto3D into the crypto3D field, calls SetActive on it, then caches its Animator in
 * animCrypto before writing animTexte.speed. Because the field is reassigned on each call, any
 * value set for crypto3D in the Inspector is replaced by the scene's object. The methods differ
 * only in the active flag and the speed they write.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;

/// <summary>
/// Derives from FContentPrefab, and its public fields are serialized by Unity and shown in the
/// Inspector.
/// </summary>
public class FCryptoSmasherPrefab : FContentPrefab
{
    /// <summary>
    /// Holds the same instance as GameScene.crypto3D, since each method assigns the reference, so
    /// showing or hiding it here changes that shared object wherever else it is used.
    /// </summary>
    public GameObject crypto3D;
    /// <summary>
    /// None of the methods fetch this animator, so it must be assigned beforehand. If it is null,
    /// the speed write throws after crypto3D has already been toggled.
    /// </summary>
    public Animator animTexte;
    /// <summary>
    /// Set by each method from crypto3D.GetComponent&lt;Animator&gt;(), so it is null whenever the
    /// shared object has no Animator component.
    /// </summary>
    public Animator animCrypto;

    /// <summary>
    /// Initialised to an empty list, so it is never null even when nothing is assigned in the
    /// Inspector.
    /// </summary>
    public List<UnityEngine.UI.Image> listeChiffres = new List<UnityEngine.UI.Image>();

    /// <summary>
    /// Hides the shared object and sets animTexte.speed to 692. Animator.speed is a multiplier,
    /// where 1 is normal pace and 0 pauses playback.
    /// </summary>
    public void __BB_OBFUSCATOR_10() {
		// The field must be refreshed from GameScene before SetActive, or SetActive would act on a
		// stale or null reference.
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        // Fetched on every call, so animCrypto always matches whichever object GameScene held at
        // that moment.
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 692;
	}

    public void __BB_OBFUSCATOR_21() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1010;
	}

    public void __BB_OBFUSCATOR_37() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 973;
	}

    public void __BB_OBFUSCATOR_66() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1350;
	}

    public void __BB_OBFUSCATOR_67() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 363;
	}

    public void __BB_OBFUSCATOR_55() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1475;
	}

    public void __BB_OBFUSCATOR_44() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1351;
	}

    /// <summary>
    /// Writes 38, the lowest non-zero speed among these methods, while hiding the object.
    /// </summary>
    public void __BB_OBFUSCATOR_3() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 38;
	}

    public void __BB_OBFUSCATOR_9() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1689;
	}

    public void __BB_OBFUSCATOR_17() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 849;
	}

    public void __BB_OBFUSCATOR_48() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1587;
	}

    public void __BB_OBFUSCATOR_4() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 678;
	}

    public void __BB_OBFUSCATOR_8() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 263;
	}

    public void __BB_OBFUSCATOR_51() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 949;
	}

    public void __BB_OBFUSCATOR_36() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 338;
	}

    public void __BB_OBFUSCATOR_5() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1659;
	}

    public void __BB_OBFUSCATOR_58() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1131;
	}

    public void __BB_OBFUSCATOR_50() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1487;
	}

    public void __BB_OBFUSCATOR_40() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 551;
	}

    /// <summary>
    /// Hides the shared object and sets animTexte.speed to 0, which pauses the text animation on
    /// its current frame rather than rewinding it. A later call to any method with a non-zero speed
    /// lets it play again from that frame.
    /// </summary>
    public void init()
    {
        crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        // Zero stops the animator from advancing, so calling init twice leaves it paused in the
        // same state.
        animTexte.speed = 0;
    }

    public void __BB_OBFUSCATOR_14() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1076;
	}

    public void __BB_OBFUSCATOR_38() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1262;
	}

    public void __BB_OBFUSCATOR_13() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1311;
	}

    public void __BB_OBFUSCATOR_0() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 747;
	}

    public void __BB_OBFUSCATOR_29() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1486;
	}

    public void __BB_OBFUSCATOR_68() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 819;
	}

    public void __BB_OBFUSCATOR_6() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 219;
	}

    public void __BB_OBFUSCATOR_22() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 605;
	}

    public void __BB_OBFUSCATOR_47() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1413;
	}

    public void __BB_OBFUSCATOR_52() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1556;
	}

    public void __BB_OBFUSCATOR_20() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 782;
	}

    public void __BB_OBFUSCATOR_7() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1781;
	}

    public void __BB_OBFUSCATOR_1() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 916;
	}

    public void __BB_OBFUSCATOR_64() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1251;
	}

    /// <summary>
    /// Shows the object with speed 58, the second-lowest non-zero value here.
    /// </summary>
    public void __BB_OBFUSCATOR_56() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 58;
	}

    public void __BB_OBFUSCATOR_25() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 489;
	}

    public void __BB_OBFUSCATOR_62() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 509;
	}

    public void __BB_OBFUSCATOR_53() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 672;
	}

    public void __BB_OBFUSCATOR_65() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 791;
	}

    public void __BB_OBFUSCATOR_2() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1148;
	}

    public void __BB_OBFUSCATOR_46() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 214;
	}

    public void __BB_OBFUSCATOR_16() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1267;
	}

    /// <summary>
    /// Shows the object and writes 1841, the largest speed set anywhere in this class.
    /// </summary>
    public void __BB_OBFUSCATOR_23() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 1841;
	}

    public void __BB_OBFUSCATOR_63() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 749;
	}

    public void __BB_OBFUSCATOR_35() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 594;
	}

    public void __BB_OBFUSCATOR_70() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 530;
	}

    /// <summary>
    /// Like init, it pauses the text animator with speed 0, but it shows the shared object instead
    /// of hiding it.
    /// </summary>
    public void __BB_OBFUSCATOR_61() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 0;
	}

    public void __BB_OBFUSCATOR_26() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(false);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 909;
	}

    /// <summary>
    /// Shows the object with speed 727. As in every method, a null GameScene.crypto3D makes the
    /// SetActive call throw before the speed is written.
    /// </summary>
    public void __BB_OBFUSCATOR_19() {
		crypto3D = GameScene.crypto3D;
        crypto3D.SetActive(true);
        animCrypto = crypto3D.GetComponent<Animator>();
        animTexte.speed = 727;
	}
}
