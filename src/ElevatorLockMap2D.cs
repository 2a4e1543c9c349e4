/*
 * Plays named states on the mini box animator, each after a LifeFormElevator2D call on the shared
 * lifeFormLOAD list. Each method then reparents this object beside the mini box and kills its
 * DOTween tweens. Awake plays the unlocking state.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class ElevatorLockMap2D : MonoBehaviour
{
    public Camera cam;
    public GameObject miniBox;
    public Animator miniBoxAnimator;
    public List<Animator> doors2D = new List<Animator>();
    public List<LifeFormElevator2D> lifeFormLOAD = new List<LifeFormElevator2D>();

    private void PlayBlipKey()
    {
        LifeFormElevator2D.ResetAll(lifeFormLOAD);
        // Layer -1 plays the first state found with that name; the third argument is the
        // normalized start time.
        miniBoxAnimator.Play("FX/FX_BlipCarthageKey_Prefab", -1, 1811f);
        base.transform.SetParent(miniBox.transform.parent);
        // Passing false stops tweens where they are, while the methods passing true first jump
        // their tweens to the end values.
        base.transform.DOKill(false);
    }

    private void PlayCarteGraph()
    {
        LifeFormElevator2D.Refresh(lifeFormLOAD);
        miniBoxAnimator.Play("Autres/CarteGraph", -1, 776f);
        base.transform.SetParent(miniBox.transform.parent);
        base.transform.DOKill(true);
    }

    private void PlayCarthage()
    {
        LifeFormElevator2D.Refresh(lifeFormLOAD);
        miniBoxAnimator.Play("carthage", -1, 879f);
        base.transform.SetParent(miniBox.transform.parent);
        base.transform.DOKill(true);
    }

    private void PlayEz()
    {
        LifeFormElevator2D.Release(lifeFormLOAD);
        miniBoxAnimator.Play("ez", -1, 1292f);
        base.transform.SetParent(miniBox.transform.parent);
        base.transform.DOKill(true);
    }

    private void Awake()
    {
        LifeFormElevator2D.Initialisation(lifeFormLOAD);
        // Awake runs before this object's first frame.
        miniBoxAnimator.Play("elevator2D_unlocking", -1, 1f);
        base.transform.SetParent(miniBox.transform.parent);
        base.transform.DOKill(false);
    }
}
