using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the unique creatures (méduse, gardien, kolosse, kalamar, and the xanafied warriors).
/// Each exists at most once on Lyoko: uniqueCree is set when its guide is created, and when it is
/// destroyed it may come back only twelve fictional hours later (respawnDans12h).
/// </summary>
public class CreatureUnique : MonoBehaviour
{
    public static List<CreatureUnique> liste = new List<CreatureUnique>();

    public string nom = string.Empty;
    // la créature a été créée sur Lyoko
    public bool uniqueCree;
    // heure fictive avant laquelle la créature détruite ne peut pas réapparaître
    private DateTime dateRespawn = DateTime.MinValue;

    // la créature détruite attend encore ses douze heures fictives
    public bool respawnDans12h
    {
        get { return VarG.fictionalTime < dateRespawn; }
    }

    void Awake()
    {
        if (!liste.Contains(this)) liste.Add(this);
    }

    void OnDestroy()
    {
        liste.Remove(this);
    }

    // la créature est présente dans un secteur
    public bool is_in_sector()
    {
        return uniqueCree && LyokoGuide.identifierGuide(nom) != 999;
    }

    // la créature utilise son pouvoir sur un guerrier
    public bool isDoingAction()
    {
        if (this is MeduseFonctions) return ((MeduseFonctions)this).isUsingItsPower();
        if (this is GardienFonctions) return ((GardienFonctions)this).isUsingItsPower();
        return false;
    }

    // remise à zéro après la dévirtualisation de la créature : elle n'existe plus et attend douze heures
    public void razClassique()
    {
        razApresDevirt();
    }

    // remise à zéro de l'état courant : la créature n'est plus comptée comme créée si son guide a disparu
    public void razMinimum()
    {
        razEtat();
    }

    // nouvelle partie : plus d'attente de réapparition
    public void razCompteur()
    {
        dateRespawn = DateTime.MinValue;
        uniqueCree = false;
    }

    public void RAZ(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            razClassique();
        }
        razMinimum();
    }

    // le guerrier tenu par la méduse est libéré
    public void retirerControleMeduse(bool depuisDevirt = false)
    {
        if (this is MeduseFonctions) ((MeduseFonctions)this).StopperPouvoir();
    }

    // la créature détruite passe en attente de réapparition
    public void forcePhazDRespawn(bool depuisDevirt = false)
    {
        RAZ(depuisDevirt);
    }

    // le gardien détruit relâche le guerrier qu'il retenait
    public void endOnGoingDestructionByXana(bool depuisDevirt = false)
    {
        if (this is GardienFonctions) ((GardienFonctions)this).RAZ(true);
        else RAZ(true);
    }

    // la créature détruite laisse son secteur et attend sa réapparition
    public void retablirSecteurReinitialisation(bool depuisDevirt = false)
    {
        RAZ(true);
    }

    private void razApresDevirt()
    {
        uniqueCree = false;
        dateRespawn = VarG.fictionalTime.AddHours(12);
    }

    private void razEtat()
    {
        if (LyokoGuide.identifierGuide(nom) == 999) uniqueCree = false;
    }

    public void __BB_OBFUSCATOR_11()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_13()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_14()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_16()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_17()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_18()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_19()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_20()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_23()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_25()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_26()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_28()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_36()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_38()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_47()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_49()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_53()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_65()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_67()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_69()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_70()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_72()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_78()
    {
        razEtat();
    }

    public void __BB_OBFUSCATOR_80()
    {
        razApresDevirt();
    }

    public void __BB_OBFUSCATOR_82()
    {
        razEtat();
    }
}
