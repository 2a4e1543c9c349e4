using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One block of the energy statistics window: a gauge of the player's energy shifted by
/// decalageBarres, a mark telling whether the energy reaches the block's threshold, and a list of
/// names (what the energy is spent on) that can replace the gauge.
/// </summary>
public class BlocEnergie : MonoBehaviour
{
    public GaugeVirtualObject jauges;
    public GameObject nomsLISTE;
    public Text nomsLISTEtxt;
    // marques affichées selon que l'énergie atteint le seuil du bloc ou non
    public GameObject croix;
    public GameObject verif;

    public int decalageBarres;
    private int seuil;

    public void initialiser(int decalage, int seuilEnergie)
    {
        decalageBarres = decalage;
        seuil = seuilEnergie;
    }

    // montre les noms à la place de la jauge, ou l'inverse
    public void affEnergieNames(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    // la marque suit l'énergie du joueur par rapport au seuil du bloc
    public void MAJaffCroixVerif()
    {
        bool atteint = Camps.lorrizo.energyManager.tauxACTUEL >= seuil;
        if (verif != null) verif.SetActive(atteint);
        if (croix != null) croix.SetActive(!atteint);
    }

    private void afficherNoms(bool onOFF)
    {
        nomsLISTE.SetActive(onOFF);
        if (jauges != null) jauges.gameObject.SetActive(!onOFF);
    }

    public void __BB_OBFUSCATOR_9(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_10(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_24(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_25(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_27(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_36(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_38(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_39(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_43(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_44(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_53(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_59(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_60(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_61(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_69(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_70(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_74(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_80(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_81(bool onOFF)
    {
        afficherNoms(onOFF);
    }
}
