using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Overlay of the energy statistics window that lists every expense with its upkeep cost.
/// </summary>
public class OverBlockEnergie : MonoBehaviour
{
    public GameObject nomsLISTE;
    public Text nomsLISTEtxt;

    /// <summary>
    /// Shows the name list when onOFF is true and hides it when false; nothing else changes.
    /// </summary>
    public void affEnergieNames(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    private void afficherNoms(bool onOFF)
    {
        // Unity throws here if nomsLISTE is not assigned. Hiding it also hides every child object
        // under it.
        nomsLISTE.SetActive(onOFF);
    }

    /// <summary>
    /// Each numbered method below does exactly what affEnergieNames does, so callers can use any of
    /// them.
    /// </summary>
    public void __BB_OBFUSCATOR_0(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_4(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_9(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_10(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_12(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_16(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_17(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_18(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_20(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_22(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_25(bool onOFF)
    {
        afficherNoms(onOFF);
    }

    public void __BB_OBFUSCATOR_33(bool onOFF)
    {
        afficherNoms(onOFF);
    }
}
