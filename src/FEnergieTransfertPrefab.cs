/*
 * Holds text, animator, image and Toile references on an FContentPrefab subclass that defines no
 * methods.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;

public class FEnergieTransfertPrefab : FContentPrefab
{
    public Text TXTsector, TXTcible;
    public Animator case1, case2;

    public Animator fondTour, mainAnm;
    public Image barreVerte;
    public Toile toile;

}
