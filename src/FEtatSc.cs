/*
 * Declares an FContentPrefab subclass whose public methods, Start and the constructor included,
 * all have empty bodies, so none of them changes any state.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;

public class FEtatSc : FContentPrefab
{
    public void __BB_OBFUSCATOR_19()
    {
    }

    public void __BB_OBFUSCATOR_6()
    {
    }

    public void __BB_OBFUSCATOR_26()
    {
    }

    public void __BB_OBFUSCATOR_0()
    {
    }

    public void __BB_OBFUSCATOR_20()
    {
    }

    public void __BB_OBFUSCATOR_28()
    {
    }

    public void __BB_OBFUSCATOR_32()
    {
    }

    public void __BB_OBFUSCATOR_7()
    {
    }

    public void __BB_OBFUSCATOR_17()
    {
    }

    public void __BB_OBFUSCATOR_29()
    {
    }

    public void __BB_OBFUSCATOR_1()
    {
    }

    public void __BB_OBFUSCATOR_22()
    {
    }

    public FEtatSc()
    {
    }

    public void __BB_OBFUSCATOR_27()
    {
    }

    /// <summary>
    /// Unity calls Start once before the first frame, and this body does nothing then.
    /// </summary>
    public void Start()
    {

    }

    public void __BB_OBFUSCATOR_12()
    {
    }
}
