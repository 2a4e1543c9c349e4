/*
 * Declares an FContentPrefab subclass with one Text field and a set of public methods, Start and
 * the constructor included. Every method body is empty, so calling any of them changes nothing.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;

public class FDebugPrefab : FContentPrefab
{
    /// <summary>
    /// Text reference serialized by Unity and assigned through the Inspector.
    /// </summary>
    public UnityEngine.UI.Text texte;

    /// <summary>
    /// Unity calls Start once before the first frame update, and this body does nothing at that
    /// point.
    /// </summary>
    public void Start()
    {

    }

    /// <summary>
    /// Has no statements, so calling it is a no-op.
    /// </summary>
    public void __BB_OBFUSCATOR_46()
    {
    }

    public void __BB_OBFUSCATOR_55()
    {
    }

    public void __BB_OBFUSCATOR_20()
    {
    }

    public void __BB_OBFUSCATOR_5()
    {
    }

    public void __BB_OBFUSCATOR_23()
    {
    }

    public void __BB_OBFUSCATOR_80()
    {
    }

    public void __BB_OBFUSCATOR_32()
    {
    }

    public void __BB_OBFUSCATOR_86()
    {
    }

    public void __BB_OBFUSCATOR_30()
    {
    }

    public void __BB_OBFUSCATOR_63()
    {
    }

    public void __BB_OBFUSCATOR_14()
    {
    }

    public void __BB_OBFUSCATOR_15()
    {

    }

    public void __BB_OBFUSCATOR_60()
    {
    }

    public void __BB_OBFUSCATOR_21()
    {
    }

    public void __BB_OBFUSCATOR_66()
    {
    }

    public void __BB_OBFUSCATOR_74()
    {
    }

    /// <summary>
    /// Empty parameterless constructor. Unity creates MonoBehaviour instances itself, and
    /// serialized field values such as texte are applied after this runs.
    /// </summary>
    public FDebugPrefab()
    {
    }

    public void __BB_OBFUSCATOR_16()
    {
    }

    public void __BB_OBFUSCATOR_34()
    {
    }

    public void __BB_OBFUSCATOR_35()
    {
    }

    public void __BB_OBFUSCATOR_40()
    {
    }

    public void __BB_OBFUSCATOR_17()
    {
    }

    public void __BB_OBFUSCATOR_85()
    {
    }

    public void __BB_OBFUSCATOR_76()
    {
    }

    public void __BB_OBFUSCATOR_1()
    {
    }

    public void __BB_OBFUSCATOR_67()
    {
    }

    public void __BB_OBFUSCATOR_83()
    {
    }

    public void __BB_OBFUSCATOR_82()
    {
    }

    public void __BB_OBFUSCATOR_36()
    {
    }

    public void __BB_OBFUSCATOR_48()
    {
    }

    public void __BB_OBFUSCATOR_2()
    {
    }

    public void __BB_OBFUSCATOR_25()
    {
    }

    public void __BB_OBFUSCATOR_78()
    {
    }

    public void __BB_OBFUSCATOR_27()
    {
    }

    public void __BB_OBFUSCATOR_22()
    {
    }

    public void __BB_OBFUSCATOR_81()
    {
    }

    public void __BB_OBFUSCATOR_26()
    {
    }

    public void __BB_OBFUSCATOR_13()
    {
    }

    public void __BB_OBFUSCATOR_57()
    {
    }

    public void __BB_OBFUSCATOR_51()
    {
    }

    public void __BB_OBFUSCATOR_73()
    {
    }

    public void __BB_OBFUSCATOR_18()
    {
    }

    /// <summary>
    /// Has no statements, like every other method of this class.
    /// </summary>
    public void __BB_OBFUSCATOR_9()
    {
    }
}
