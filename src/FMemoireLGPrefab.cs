/*
 * Holds the memory display's scene references and, each frame, closes the memoireLG action while
 * it is open and its selected item is null or not virtual.
 */
using UnityEngine;
using UnityEngine.UI;

public class FMemoireLGPrefab : FContentPrefab {

    public GameObject xanaLogo;
    public Text memoryTextField;
    public Text blueTextField;

    public Animator timerAnimator;

    public AudioSource loopAudioSource;
    public Animator animator;
    public Animator brainAnimator;
    public Animator brainGaugeAnimator;
    public Animator miniBrainAnimator;
    public Animator miniBrainAnimator1;

    public Animator miniBrainAnimator2;
    public Animator miniBrainAnimator3;

    public void Update () {
        // The null test comes first so isVirt is never called on a null selection.
        if (ActionsF.memoireLG.IsOpen (true))
            if (ActionsF.memoireLG.LwSelected == null || !ActionsF.memoireLG.LwSelected.isVirt ())
                ActionsF.memoireLG.fermer ();
    }

}
