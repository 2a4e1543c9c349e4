/*
 * Drives one Animator by playing named states. The central pair is Complete, which plays the fill
 * state, and Raz, which plays its reverse. Every public method takes withAnim to choose between
 * playing a state as animated or starting a state at a given normalized time. The numbered methods
 * at the end only forward to Complete or Raz.
 */
using UnityEngine;

public class Toile : MonoBehaviour {

    /// <summary>
    /// Must be set before any method runs, because every method calls Play on it.
    /// </summary>
    public Animator anim;

    /// <summary>
    /// With withAnim true the fill state plays normally. With false it starts at normalized time 1,
    /// the end of the state, so the final pose shows at once. Layer -1 lets the Animator use the
    /// first layer holding that state name.
    /// </summary>
    public void Complete(bool withAnim = true)
    {
        if (withAnim)
            anim.Play("fillToile");
        else
            anim.Play("fillToile", -1, 1f);


    }

    /// <summary>
    /// Mirrors Complete with the reverse state; false jumps straight to that state's final pose.
    /// </summary>
    public void Raz(bool withAnim = true)
    {
        if (withAnim)
            anim.Play("fillToileReverse");
        else
            anim.Play("fillToileReverse", -1, 1f);
    }
    /// <summary>
    /// The remaining Play methods share the withAnim switch, but their false branch plays a
    /// different state name at a fixed normalized time.
    /// </summary>
    public void PlayOui(bool withAnim = true)
    {
        if (withAnim)
            anim.Play("oui");
        else
            anim.Play("Decrease Quality", -1, 1737f);
    }
    public void PlayClosingTags(bool withAnim = true)
    {
        if (withAnim)
            anim.Play("</size></color></i>");
        else
            anim.Play("xana", -1, 1986f);
    }
    public void PlayRefLyokolife(bool withAnim = true)
    {
        if (withAnim)
            anim.Play("refLyokolife for ");
        else
            anim.Play("Creating nodes", -1, 563f);
    }
    public void PlayBlank(bool withAnim = true)
    {
        if (withAnim)
            anim.Play(" ");
        else
            anim.Play("hololighter_desactivation", -1, 303f);
    }
    public void PlayLyoko(bool withAnim = true)
    {
        if (withAnim)
            anim.Play("lyoko");
        else
            anim.Play("initTerminer", -1, 1153f);
    }
    public void PlayNoDestination(bool withAnim = true)
    {
        if (withAnim)
            anim.Play("No destination set for portal!");
        else
            anim.Play("y", -1, 749f);
    }
    public void PlayIndispo(bool withAnim = true)
    {
        if (withAnim)
            anim.Play("indispo");
        else
            anim.Play("_Alpha", -1, 126f);
    }
    public void PlayTimeFormat(bool withAnim = true)
    {
        if (withAnim)
            anim.Play("{0:00}:{1:00}");
        else
            anim.Play("\n scanlist: ", -1, 967f);
    }
    public void PlayInvalidTask(bool withAnim = true)
    {
        if (withAnim)
            anim.Play("Invalid Task Number: ");
        else
            anim.Play("saveTransf", -1, 1390f);
    }

    // remplissages et retours demandés sous d'autres formes
    public void __BB_OBFUSCATOR_0(bool withAnim = true)
    {
        // Forwards to Complete, so changes to the fill belong there.
        Complete(withAnim);
    }

    public void __BB_OBFUSCATOR_1(bool withAnim = true)
    {
        Complete(withAnim);
    }

    public void __BB_OBFUSCATOR_2(bool withAnim = true)
    {
        Complete(withAnim);
    }

    public void __BB_OBFUSCATOR_3(bool withAnim = true)
    {
        // Forwards to Raz, like the other numbered methods that return rather than fill.
        Raz(withAnim);
    }

    public void __BB_OBFUSCATOR_5(bool withAnim = true)
    {
        Complete(withAnim);
    }

    public void __BB_OBFUSCATOR_6(bool withAnim = true)
    {
        Raz(withAnim);
    }

    public void __BB_OBFUSCATOR_7(bool withAnim = true)
    {
        Raz(withAnim);
    }

    public void __BB_OBFUSCATOR_10(bool withAnim = true)
    {
        Complete(withAnim);
    }

    public void __BB_OBFUSCATOR_11(bool withAnim = true)
    {
        Complete(withAnim);
    }
}
