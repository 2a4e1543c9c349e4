/*
 * Keeps a shared registry of every Supercalculateurs instance, each holding a name and a float
 * seuilDegats value. The constructor appends each new instance to the static liste, so an
 * instance's index is its creation order and every lookup method resolves an id against that
 * order. Instance setters overwrite seuilDegats with a fixed constant, and the static "Tous"
 * methods apply one of those setters to every registered instance in list order. razALL returns
 * all of them to 0.
 */
using System.Collections.Generic;

using UnityEngine;

public class Supercalculateurs
{
    /// <summary>
    /// Filled only by the constructor in the shown code. An instance's index is its creation order,
    /// so the third object constructed is liste[2]. It is static and public, so it is shared by all
    /// callers.
    /// </summary>
    public static List<Supercalculateurs> liste = new List<Supercalculateurs>();

    public string nom = "";

    /// <summary>
    /// Starts at 0. Each fixerSeuil setter overwrites it rather than adding to it, and raz puts it
    /// back to 0.
    /// </summary>
    public float seuilDegats = 0;

    /// <summary>
    /// Constructing an object is enough to register it. Two objects built with the same NOM still
    /// get two separate entries with distinct indices.
    /// </summary>
    public Supercalculateurs (string NOM)
    {
        liste.Add(this);
        nom = NOM;
    }

    /// <summary>
    /// Indexes liste directly with no bounds check. An id below 0, or at least liste.Count, throws
    /// ArgumentOutOfRangeException instead of returning null.
    /// </summary>
    public static Supercalculateurs getSC (int id)
    {return liste[id];}

    /// <summary>
    /// Forwards the same id to getSC, so it returns the same instance and throws on the same
    /// out-of-range ids.
    /// </summary>
    public static Supercalculateurs __BB_OBFUSCATOR_41 (int id) => getSC(id);

    /// <summary>
    /// Calls raz on each registered instance in creation order. On an empty liste it does nothing.
    /// </summary>
    public static void razALL ()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.raz();
        }
    }

    public void raz ()
    {
        seuilDegats = 0;
    }


    #region
    /// <summary>
    /// Leaves every registered instance at seuilDegats 1601, whatever value each one held before.
    /// </summary>
    public static void fixerSeuil1601Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1601();
        }
    }

    /// <summary>
    /// Same effect as fixerSeuil1601Tous: every instance ends at 1601.
    /// </summary>
    public static void fixerSeuil1601Tous2()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1601();
        }
    }
    #endregion

    /// <summary>
    /// Each setter here assigns its constant directly, so only the last call counts. For example,
    /// fixerSeuil660 followed by fixerSeuil39 leaves 39.
    /// </summary>
    public void fixerSeuil1671() => seuilDegats = 1671;
    public void fixerSeuil660() => seuilDegats = 660;
    public void fixerSeuil1334() => seuilDegats = 1334;
    public void fixerSeuil280() => seuilDegats = 280;
    public void fixerSeuil1773() => seuilDegats = 1773;
    public void fixerSeuil1629() => seuilDegats = 1629;
    public void fixerSeuil1369() => seuilDegats = 1369;
    public void fixerSeuil762() => seuilDegats = 762;
    public void fixerSeuil39() => seuilDegats = 39;
    public void fixerSeuil213() => seuilDegats = 213;
    public void fixerSeuil261() => seuilDegats = 261;
    public void fixerSeuil703() => seuilDegats = 703;
    public void fixerSeuil430() => seuilDegats = 430;
    /// <summary>
    /// The 43f literal and the integer literals on the other lines all convert to the float field.
    /// Each one stores an exact whole number.
    /// </summary>
    public void fixerSeuil43() => seuilDegats = 43f;
    public void fixerSeuil75() => seuilDegats = 75;
    public void fixerSeuil536() => seuilDegats = 536;
    public void fixerSeuil1601() => seuilDegats = 1601;
    public void fixerSeuil1026() => seuilDegats = 1026;
    public void fixerSeuil441() => seuilDegats = 441;
    public void fixerSeuil1070() => seuilDegats = 1070;
    public void fixerSeuil1647() => seuilDegats = 1647;
    public void fixerSeuil388() => seuilDegats = 388;
    public void fixerSeuil1628() => seuilDegats = 1628;
    public void fixerSeuil626() => seuilDegats = 626;
    public void fixerSeuil1995() => seuilDegats = 1995;
    public void fixerSeuil1521() => seuilDegats = 1521;

    #region

    /// <summary>
    /// The bulk methods below all walk liste in creation order and call the matching instance
    /// setter. After a bulk call, every instance holds that one value, and a later bulk call
    /// replaces it for all of them.
    /// </summary>
    public static void fixerSeuil1628Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1628();
        }
    }

    public static void fixerSeuil1671Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1671();
        }
    }

    public static void fixerSeuil1070Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1070();
        }
    }
    #endregion

    #region
    /// <summary>
    /// Same effect as fixerSeuil1628Tous and fixerSeuil1628Tous3: every instance ends at 1628.
    /// </summary>
    public static void fixerSeuil1628Tous2()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1628();
        }
    }

    public static void fixerSeuil626Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil626();
        }
    }
    #endregion

    #region
    /// <summary>
    /// fixerSeuil388Tous, fixerSeuil388Tous2 and fixerSeuil388Tous3 each set every registered
    /// instance to 388.
    /// </summary>
    public static void fixerSeuil388Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil388();
        }
    }

    public static void fixerSeuil388Tous2()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil388();
        }
    }

    public static void fixerSeuil388Tous3()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil388();
        }
    }
    #endregion

    #region
    public static void fixerSeuil1628Tous3()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1628();
        }
    }

    public static void fixerSeuil280Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil280();
        }
    }
    #endregion



    #region

    public static void fixerSeuil39Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil39();
        }
    }

    public static void fixerSeuil430Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil430();
        }
    }

    public static void fixerSeuil1773Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1773();
        }
    }
    #endregion



    #region

    public static void fixerSeuil536Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil536();
        }
    }

    public static void fixerSeuil1629Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1629();
        }
    }

    /// <summary>
    /// Same effect as fixerSeuil430Tous: every instance ends at 430.
    /// </summary>
    public static void fixerSeuil430Tous2()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil430();
        }
    }

    public static void fixerSeuil660Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil660();
        }
    }
    #endregion

    /// <summary>
    /// Same effect as fixerSeuil1070Tous: every instance ends at 1070.
    /// </summary>
    public static void fixerSeuil1070Tous2()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1070();
        }
    }

    public static void fixerSeuil1995Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil1995();
        }
    }

    public static void fixerSeuil43Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil43();
        }
    }

    /// <summary>
    /// Same effect as fixerSeuil280Tous: every instance ends at 280.
    /// </summary>
    public static void fixerSeuil280Tous2()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil280();
        }
    }

    public static void fixerSeuil762Tous()
    {
        foreach (Supercalculateurs i in liste)
        {
            i.fixerSeuil762();
        }
    }


    /// <summary>
    /// getSC1 through getSC33 each index liste the same way getSC does and throw on an out-of-range
    /// id. The number in a name does not shift the index, so getSC5(0) still returns the first
    /// instance created.
    /// </summary>
    public static Supercalculateurs getSC1(int id) => liste[id];

    public static Supercalculateurs getSC2(int id) => liste[id];

    public static Supercalculateurs getSC3(int id) => liste[id];

    public static Supercalculateurs getSC4(int id) => liste[id];

    public static Supercalculateurs getSC5(int id) => liste[id];

    public static Supercalculateurs getSC6(int id) => liste[id];

    public static Supercalculateurs getSC7(int id) => liste[id];

    public static Supercalculateurs getSC8(int id) => liste[id];

    public static Supercalculateurs getSC9(int id) => liste[id];

    public static Supercalculateurs getSC10(int id) => liste[id];

    public static Supercalculateurs getSC11(int id) => liste[id];

    public static Supercalculateurs getSC12(int id) => liste[id];

    public static Supercalculateurs getSC13(int id) => liste[id];

    public static Supercalculateurs getSC14(int id) => liste[id];

    public static Supercalculateurs getSC15(int id) => liste[id];

    public static Supercalculateurs getSC16(int id) => liste[id];

    public static Supercalculateurs getSC17(int id) => liste[id];

    public static Supercalculateurs getSC18(int id) => liste[id];

    public static Supercalculateurs getSC19(int id) => liste[id];

    public static Supercalculateurs getSC20(int id) => liste[id];

    public static Supercalculateurs getSC21(int id) => liste[id];

    public static Supercalculateurs getSC22(int id) => liste[id];

    public static Supercalculateurs getSC23(int id) => liste[id];

    public static Supercalculateurs getSC24(int id) => liste[id];

    public static Supercalculateurs getSC25(int id) => liste[id];

    public static Supercalculateurs getSC26(int id) => liste[id];

    public static Supercalculateurs getSC27(int id) => liste[id];

    public static Supercalculateurs getSC28(int id) => liste[id];

    public static Supercalculateurs getSC29(int id) => liste[id];

    public static Supercalculateurs getSC30(int id) => liste[id];

    public static Supercalculateurs getSC31(int id) => liste[id];

    public static Supercalculateurs getSC32(int id) => liste[id];

    public static Supercalculateurs getSC33(int id) => liste[id];


}
