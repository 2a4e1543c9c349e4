/*
 * Keeps the arrows, text fields and animators of the cloning window. It has three methods that
 * pass animation or button events to ActionsF.clonageLG.
 */
using UnityEngine;
using UnityEngine.UI;

public class FClonageLGPrefab : FContentPrefab
{
    public GameObject greyArrow;
    public GameObject greenArrow;
    public Text target;
    public Text coords;
    public Text loc;
    public Text selectInfo;
    public Animator dna;
    public Animator dna1;
    public Animator mainArrowAnimator;
    public Animator targetTextFieldAnimator;
    public RuntimeAnimatorController runtimeController;
    public Animator model3dAnimator;
    public void backToIdle()
    {
        // Asks the controller to confirm the return to idle instead of changing state here.
        ActionsF.clonageLG.confirmBackToIdle();
    }

    public void BTN_Locate()
    {
        ActionsF.clonageLG.TryLocate();
    }

    public void BTN_StartStopMove()
    {
        // One button both starts and stops the movement analysis, and the controller decides
        // which.
        ActionsF.clonageLG.Switch_MoveAnalysisStop();
    }


}
