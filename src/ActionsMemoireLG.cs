/*
 * Runs a window that shows one Lyoko warrior's memory: a padded counter, a random blue number, a
 * 3D model with its camera, and animations and sounds picked by one of five modes. ExecuteFor
 * checks the warrior, then calls Execution and setLG on memoireLG to bind it. onOpenStarted shows
 * the camera and model, may take its mode from the Meduse power, then calls maj. maj picks a mode
 * from memory, unconsciousness, XANA control and the Meduse target, and setModeM replays the
 * effects only when the mode changes. raz and onCloseFinished hide the 3D objects and clear the
 * warrior.
 */
using Pathfinding;
using System;
using UnityEngine;

public class ActionsMemoireLG : ActionsF
{
    public FMemoireLGPrefab graph;
    public LyokoGuerrier LwSelected;
    private GameObject camObject;
    private LG_3dSwap model3d;

    /// <summary>
    /// Refreshes the window unless it is closed or closing. Modes are tested in order: 4 (memory at
    /// or below zero and unconscious), 3 (under XANA control, or memory reaching 9999 while in mode
    /// 1), then 1 or 0 (kept while the Meduse targets this warrior), else 2. For example, memory
    /// 9999 in mode 1 switches to 3.
    /// </summary>
    public void maj()
    {
        if (etat == eFenetre.ferme || etat == eFenetre.fermetureEnCours)
        {
            return;
        }
        // "0000" pads to four digits, so 37 shows as "0037".
        graph.memoryTextField.text = string.Format("{0:0000}", LwSelected.memoire);
        if (LwSelected.memoire <= 0 && LwSelected.IsUnconscious())
        {
            setModeM(4);
        }
        else if (modeMemoire != 3 && LwSelected.controleXana || (LwSelected.memoire >= 9999 && modeMemoire == 1))
        {
            setModeM(3);
        }
        else if (modeMemoire == 1 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected)
        {
            setModeM(1);
        }
        else if (modeMemoire == 0 && LwSelected != null && VarG.meduseFonction.LGunderControl == LwSelected)
        {
            setModeM(0);
        }
        else
        {
            setModeM(2);
        }
        // The integer overload of Random.Range excludes its upper bound, giving 0 to 99998, padded
        // to six digits, e.g. 512 becomes "000512".
        graph.blueTextField.text = string.Format("{0:000000}", UnityEngine.Random.Range(0, 99999));
    }

    public override void onOpenStarted()
    {
        camObject.SetActive(true);
        model3d.gameObject.SetActive(true);
        if (LwSelected == null)
        {
            Debug.LogError("lyokowarrior unsetted in memory analysis window");
            return;
        }
        // Takes the mode from the Meduse power when it is used on this virtualized, guided
        // warrior, so maj's mode 0 or 1 branch then keeps it.
        if (LwSelected.isVirt() && LwSelected.GetGuide() != null && VarG.meduseFonction.isUsingItsPower() && VarG.meduseFonction.LGunderControl == LwSelected)
        {
            setModeM(VarG.meduseFonction.modePouvoir);
        }
        maj();
    }

    public override void onOpenFinished()
    {
    }

    /// <summary>
    /// Hides the 3D objects and clears the warrior but leaves modeMemoire as it is.
    /// </summary>
    public override void raz()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        LwSelected = null;
    }

    public ActionsMemoireLG(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Takes the window's FMemoireLGPrefab and the shared camera and model from GameScene, then
    /// hides them, sets the timer to idle and stops the loop sound, so the window starts blank
    /// until it is opened.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();
        camObject = GameScene.Instance.memory3dCamLOAD;
        model3d = GameScene.Instance.memory3dModelLOAD;
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        LwSelected = null;
        graph.timerAnimator.Play("crbTXT_idle", -1, 0f);
        graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Ignores a repeat of the current mode, so each maj call doesn't restart animations or
    /// one-shot sounds. Modes 0 to 2 play the init sound only while opening; modes 3 and 4 always
    /// play the end sound and freeze the brain animators.
    /// </summary>
    public void setModeM(int a)
    {
        if (modeMemoire == a)
        {
            return;
        }
        Debug.Log("setModeM " + a);
        modeMemoire = a;
        switch (a)
        {
            case 0:
                graph.animator.Play("memoryWindowAppear");
                if (etat == eFenetre.ouvertureEnCours)
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                }
                EnableBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeAbsorb");
                camObject.GetComponent<Animator>().Play("memoryCameraLoop");
                graph.timerAnimator.Play("crbTXT_run", -1, 0f);
                graph.loopAudioSource.Play();
                break;

            case 1:
                graph.animator.Play("memoryWindowAppear");
                if (etat == eFenetre.ouvertureEnCours)
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                }
                EnableBrainAnimators(true);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeFill");
                camObject.GetComponent<Animator>().Play("memoryCameraLoop");
                graph.timerAnimator.Play("crbTXT_run", -1, 0f);
                graph.loopAudioSource.Play();
                break;

            case 2:
                graph.animator.Play("memoryWindowAppear");
                if (etat == eFenetre.ouvertureEnCours)
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireInit);
                }
                EnableBrainAnimators(true);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                camObject.GetComponent<Animator>().Play("memoryCameraIdle");
                graph.timerAnimator.Play("crbTXT_idle", -1, 0f);
                graph.loopAudioSource.Stop();
                break;

            case 3:
                graph.animator.Play("memoryWindowXanafied");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                EnableBrainAnimators(false);
                graph.xanaLogo.SetActive(true);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                camObject.GetComponent<Animator>().Play("memoryCameraIdle");
                graph.timerAnimator.Play("crbTXT_end", -1, 0f);
                graph.loopAudioSource.Stop();
                break;

            case 4:
                graph.animator.Play("memoryWindowDead");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMemoireEnd);
                EnableBrainAnimators(false);
                graph.xanaLogo.SetActive(false);
                graph.brainGaugeAnimator.Play("memoryBrainGaugeIdle");
                camObject.GetComponent<Animator>().Play("memoryCameraDead");
                graph.timerAnimator.Play("crbTXT_end", -1, 0f);
                graph.loopAudioSource.Stop();
                break;
        }
    }

    public override void onCloseFinished()
    {
        camObject.SetActive(false);
        model3d.gameObject.SetActive(false);
        graph.timerAnimator.Play("crbTXT_idle", -1, 0f);
        LwSelected = null;
        // -1 matches no mode, so the first setModeM after reopening always applies its effects.
        modeMemoire = -1;
        graph.loopAudioSource.Stop();
    }

    /// <summary>
    /// Warriors with missionDisponible false are ignored without a message; warriors that aren't
    /// virtualized get a grey message starting with their name.
    /// </summary>
    public void ExecuteFor(LyokoGuerrier LG)
    {
        if (!LG.missionDisponible)
        {
            return;
        }
        if (!LG.isVirt())
        {
            MSG.affMultiple(LG.nom + " " + MSG.getWord("noVirt"), MSGcolor.grey);
            return;
        }
        memoireLG.Execution(false);
        memoireLG.setLG(LG);
    }

    /// <summary>
    /// Maps nul to mode 0 and Xanatifier to mode 1; any other power leaves the mode unchanged.
    /// </summary>
    public void setModeM(MedusePower mp)
    {
        if (mp == MedusePower.nul)
        {
            setModeM(0);
        }
        else if (mp == MedusePower.Xanatifier)
        {
            setModeM(1);
        }
    }

    public void setLG(LyokoGuerrier LG)
    {
        LwSelected = LG;
        // Loads the model by the warrior's name using the current costume set from VarG.
        model3d.SetLyokoModel(LwSelected.nom, VarG.lyokoCostumesID, 1, false, null, false);
    }

    /// <summary>
    /// Switches the main and four mini brain animators together; modes 3 and 4 turn them off to
    /// freeze the brain display.
    /// </summary>
    private void EnableBrainAnimators(bool onOff)
    {
        graph.brainAnimator.enabled = onOff;
        graph.miniBrainAnimator.enabled = onOff;
        graph.miniBrainAnimator1.enabled = onOff;
        graph.miniBrainAnimator2.enabled = onOff;
        graph.miniBrainAnimator3.enabled = onOff;
    }

    public int modeMemoire = -1;
}
