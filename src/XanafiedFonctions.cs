/*
 * Extends CreatureUnique with public methods that either rename the creature through the inherited
 * nom field or run a reset made of inherited routines. SetName and AffecterNom01 to AffecterNom18
 * all store their argument in nom unchanged, so any of the nineteen gives the same result. RAZ and
 * Reinitialiser01 to Reinitialiser23 share one shape: when depuisDevirt is true they run one
 * routine first, and then they always run a second one. The order is fixed, so the optional step
 * always runs before the unconditional one.
 */
using UnityEngine;

/// <summary>
/// classe pour stocker simplement toutes les fonctions qui a la fois sont necessaires au bon fonctionnement d'une creature
/// et utilisables par le joueur
/// </summary>
public class XanafiedFonctions : CreatureUnique
{
    //functions that are required for the good working of the creatures  and usable by the player at the same time
    #region setters
    public void SetName(string a)
    {
        // Stores a exactly as given, with no check for null or empty input, so either of those
        // becomes the creature's name.
        this.nom = a;
    }
    /// <summary>
    /// Has the same effect as SetName, and so does every AffecterNomNN after it, so a caller can
    /// use whichever one it has.
    /// </summary>
    public void AffecterNom01(string a)
    {
        this.nom = a;
    }
    public void AffecterNom02(string a)
    {
        this.nom = a;
    }
    public void AffecterNom03(string a)
    {
        this.nom = a;
    }
    public void AffecterNom04(string a)
    {
        this.nom = a;
    }
    public void AffecterNom05(string a)
    {
        this.nom = a;
    }
    public void AffecterNom06(string a)
    {
        this.nom = a;
    }
    public void AffecterNom07(string a)
    {
        this.nom = a;
    }
    public void AffecterNom08(string a)
    {
        this.nom = a;
    }
    public void AffecterNom09(string a)
    {
        this.nom = a;
    }
    public void AffecterNom10(string a)
    {
        this.nom = a;
    }
    public void AffecterNom11(string a)
    {
        this.nom = a;
    }
    public void AffecterNom12(string a)
    {
        this.nom = a;
    }
    public void AffecterNom13(string a)
    {
        this.nom = a;
    }
    public void AffecterNom14(string a)
    {
        this.nom = a;
    }
    public void AffecterNom15(string a)
    {
        this.nom = a;
    }
    public void AffecterNom16(string a)
    {
        this.nom = a;
    }
    public void AffecterNom17(string a)
    {
        this.nom = a;
    }
    public void AffecterNom18(string a)
    {
        this.nom = a;
    }
    #endregion

    #region minimum
    /// <summary>
    /// Gives nom a placeholder so a new creature has a non-empty name until one of the setters
    /// replaces it.
    /// </summary>
    public XanafiedFonctions()
    {
        nom = "undefined xanafiedLyokoWarrior";
    }
    /// <summary>
    /// depuisDevirt defaults to false, so RAZ() only calls razMinimum, while RAZ(true) calls
    /// razClassique first and then razMinimum.
    /// </summary>
    public void RAZ(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            razClassique();
        }
        // Runs on both paths and after the optional step, so it is always the last call RAZ makes.
        razMinimum();
    }
    #endregion

    #region reinitialisations
    /// <summary>
    /// Follows the same pattern as RAZ but with other inherited routines: the flag gates only the
    /// first call, and the second always runs. For example, Reinitialiser01(true) makes two calls
    /// and Reinitialiser01() makes one.
    /// </summary>
    public void Reinitialiser01(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_65();
        }
        __BB_OBFUSCATOR_67();
    }
    public void Reinitialiser02(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_65();
        }
        __BB_OBFUSCATOR_18();
    }
    public void Reinitialiser03(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_17();
        }
        __BB_OBFUSCATOR_16();
    }
    public void Reinitialiser04(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_11();
        }
        __BB_OBFUSCATOR_72();
    }
    public void Reinitialiser05(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            // The base prefix binds this call to the CreatureUnique implementation, so any
            // override in this class or a subclass is skipped for the first step.
            base.__BB_OBFUSCATOR_25();
        }
        __BB_OBFUSCATOR_28();
    }
    public void Reinitialiser06(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_13();
        }
        __BB_OBFUSCATOR_72();
    }
    public void Reinitialiser07(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_23();
        }
        __BB_OBFUSCATOR_82();
    }
    public void Reinitialiser08(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_19();
        }
        __BB_OBFUSCATOR_26();
    }
    public void Reinitialiser09(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_70();
        }
        __BB_OBFUSCATOR_20();
    }
    public void Reinitialiser10(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_80();
        }
        __BB_OBFUSCATOR_69();
    }
    public void Reinitialiser11(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_11();
        }
        __BB_OBFUSCATOR_28();
    }
    public void Reinitialiser12(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_49();
        }
        __BB_OBFUSCATOR_38();
    }
    public void Reinitialiser13(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            base.__BB_OBFUSCATOR_25();
        }
        __BB_OBFUSCATOR_36();
    }
    public void Reinitialiser14(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            // Reinitialiser19 makes these same two calls in the same order, so the two methods
            // give identical results for the same argument.
            __BB_OBFUSCATOR_11();
        }
        __BB_OBFUSCATOR_18();
    }
    public void Reinitialiser15(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_49();
        }
        __BB_OBFUSCATOR_72();
    }
    public void Reinitialiser16(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            // Like the other base-prefixed calls, this one always reaches the CreatureUnique
            // version, whatever a subclass defines.
            base.__BB_OBFUSCATOR_47();
        }
        __BB_OBFUSCATOR_20();
    }
    public void Reinitialiser17(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_70();
        }
        __BB_OBFUSCATOR_53();
    }
    public void Reinitialiser18(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            base.__BB_OBFUSCATOR_47();
        }
        __BB_OBFUSCATOR_26();
    }
    public void Reinitialiser19(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_11();
        }
        __BB_OBFUSCATOR_18();
    }
    public void Reinitialiser20(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_65();
        }
        __BB_OBFUSCATOR_69();
    }
    public void Reinitialiser21(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            base.__BB_OBFUSCATOR_25();
        }
        __BB_OBFUSCATOR_38();
    }
    public void Reinitialiser22(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_49();
        }
        __BB_OBFUSCATOR_78();
    }
    /// <summary>
    /// Like every reset here, it returns nothing and reports no outcome, so the caller knows
    /// whether the first step ran only from the flag it passed.
    /// </summary>
    public void Reinitialiser23(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_11();
        }
        __BB_OBFUSCATOR_14();
    }
    #endregion
}
