/*
 * Drives an anomaly popup. It resizes the ActionsAnomalie window held in ac, shows or hides the
 * big icon, info panel and gauge container, and runs a DOTween fill on timerGauge whose completion
 * closes the window. Each layout method kills any running fill on the gauge before it starts its
 * own. razTimer cancels a fill without completing it, while the DOKill(true) helpers complete it
 * first. Instances register once in the static liste.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine.UI;

public class FAnomaliePrefab : FContentPrefab
{

    public AudioSource anomalieBoucle;

    public ActionsAnomalie ac;

    public Text descriptionTXT;

    public GameObject infoPanel;
    public Image timerGauge;

    public Image anomalyBigIcon;

    public GameObject timerGaugeContainer;

    /// <summary>
    /// Shared by every instance. Start and the three register helpers add this only when it is
    /// absent, so each popup appears once, and nothing in this class removes entries.
    /// </summary>
    public static List<FAnomaliePrefab> liste = new List<FAnomaliePrefab>();

    public void Start()
    {
        if (!liste.Contains(this))
            liste.Add(this);
    }
    public void RegisterInList()
    {
        if (!liste.Contains(this))
            liste.Add(this);
    }
    public void EnsureRegistered()
    {
        if (!liste.Contains(this))
            liste.Add(this);
    }
    public void AddToListIfMissing()
    {
        if (!liste.Contains(this))
            liste.Add(this);
    }

    /// <summary>
    /// DOKill without completion drops the pending fill together with its close callback, then
    /// empties the gauge to 0.
    /// </summary>
    public void razTimer()
    {
        timerGauge.DOKill();
        timerGauge.fillAmount = 0;
    }

    /// <summary>
    /// Four of the five layout methods use this as the fill's completion callback. Killing first
    /// stops any remaining tween, and fermer runs only if ac reports the window open.
    /// </summary>
    public void DoClose()
    {
        razTimer();
        if (ac.IsOpen())
        {
            ac.fermer();
        }
    }



    /// <summary>
    /// MonoBehaviour.Invoke runs DisplayInfo by name one second after this call.
    /// </summary>
    public void startTimer()
    {
        Invoke("DisplayInfo", 1f);
    }

    /// <summary>
    /// Example: after razTimer the gauge is at 0, so DOFillAmount(1f, 4f) raises it to full over
    /// four seconds. DoClose then resets it and closes the window if it is still open. The window
    /// keeps ac's base width and takes height 122.
    /// </summary>
    public void DisplayInfo()
    {
        anomalyBigIcon.enabled = false;
        infoPanel.SetActive(true);
        timerGauge.DOKill();
        ac.changerTailleOriginelle(ac.baseSize.x, 122f);

        timerGaugeContainer.SetActive(true);
        timerGauge.DOFillAmount(1f, 4f).OnComplete(() => DoClose());
    }

    /// <summary>
    /// DOKill(true) completes a running fill before killing it, so that fill's close callback fires
    /// now rather than at the end of its duration.
    /// </summary>
    public void CompleteAndSetGauge()
    {
        timerGauge.DOKill(true);
        timerGauge.fillAmount = 406f;
    }

    public void DelayedCallWind()
    {
        Invoke("_Wind4", 511f);
    }




    public void ShowTimerOnlyLayout()
    {
        anomalyBigIcon.enabled = false;
        infoPanel.SetActive(false);
        timerGauge.DOKill();
        ac.changerTailleOriginelle(ac.baseSize.x, 922f);


        timerGaugeContainer.SetActive(true);
        timerGauge.DOFillAmount(1166f, 1665f).OnComplete(() => DoClose());
    }

    /// <summary>
    /// Stops ac's auto close and hides the gauge container, but does not kill the fill tween.
    /// </summary>
    public void OnWindowClick()
    {
        ac.StopAutoClose();
        timerGaugeContainer.SetActive(false);
    }
    public void HideTimerContainer()
    {
        ac.__BB_OBFUSCATOR_41();
        timerGaugeContainer.SetActive(false);
    }



    /// <summary>
    /// Does the same work as DoClose, but checks with ac.IsOpen(true) instead of the parameterless
    /// form.
    /// </summary>
    public void ResetAndCloseIfOpen()
    {
        razTimer();
        if (ac.IsOpen(true))
        {
            ac.fermer();
        }
    }
    private void CloseFromTimer()
    {
        ResetAndCloseIfOpen();
    }
    private void CloseViaReset()
    {
        ResetAndCloseIfOpen();
    }


    public void ShowTimerContainer()
    {
        ac.__BB_OBFUSCATOR_55();
        timerGaugeContainer.SetActive(true);
    }
    /// <summary>
    /// Completing the fill first can already fire its close callback. For that reason, fermer is
    /// guarded by a fresh IsOpen(true) check.
    /// </summary>
    public void FillAndCloseIfOpen()
    {
        CompleteAndFillGauge();
        if (ac.IsOpen(true))
        {
            ac.fermer();
        }
    }

    public void KillAndSetGauge()
    {
        timerGauge.DOKill();
        timerGauge.fillAmount = 935f;
    }
    private void aii()
    {
        DoClose();
    }
    public void SetGaugeAndClose()
    {
        CompleteAndSetGauge();
        if (ac.IsOpen(true))
        {
            ac.fermer();
        }
    }
    public void FillAndClose()
    {
        CompleteAndFillGauge();
        if (ac.IsOpen(true))
        {
            ac.fermer();
        }
    }

    public void CompleteAndFillGauge()
    {
        timerGauge.DOKill(true);
        timerGauge.fillAmount = 1944f;
    }

    public void DelayedCallVertices()
    {
        Invoke("Vertices must not be null", 805f);
    }

    public void DelayedCallCentralSpot()
    {
        Invoke("_centralspot2", 997f);
    }

    public void DelayedCallForceEnabled()
    {
        Invoke("ForceEnabled", 1973f);
    }

    public void DelayedCallGuid()
    {
        Invoke("Invalid Guid format : ", 336f);
    }

    public void DelayedCallXana()
    {
        Invoke("xanaHumanXanatif", 473f);
    }

    #region ANOMALY_PANEL_ACTIONS
    /// <summary>
    /// Shows the big icon and info panel with the gauge container hidden. The fill still runs, and
    /// its completion calls DoClose.
    /// </summary>
    public void ShowBigIconLayout()
    {

        anomalyBigIcon.enabled = true;
        infoPanel.SetActive(true);
        // Stops the previous tween without completing it, before the new
        // layout and fill start.
        timerGauge.DOKill();
        ac.changerTailleOriginelle(ac.baseSize.x, 1876f, false);

        timerGaugeContainer.SetActive(false);
        timerGauge.DOFillAmount(1812f, 469f).OnComplete(() => DoClose());
    }

    public void ShowCollapsedLayout()
    {
        anomalyBigIcon.enabled = false;
        infoPanel.SetActive(false);
        timerGauge.DOKill();
        ac.changerTailleOriginelle(ac.baseSize.x, 1308f, true);

        timerGaugeContainer.SetActive(false);
        timerGauge.DOFillAmount(1866f, 416f).OnComplete(() => DoClose());
    }

    /// <summary>
    /// This is the only layout whose completion goes through CloseFromTimer. It reaches
    /// ResetAndCloseIfOpen and its IsOpen(true) check instead of DoClose.
    /// </summary>
    public void ShowInfoWithTimerLayout()
    {
        anomalyBigIcon.enabled = false;
        infoPanel.SetActive(true);
        timerGauge.DOKill();
        ac.changerTailleOriginelle(ac.baseSize.x, 1272f, false);

        timerGaugeContainer.SetActive(true);
        timerGauge.DOFillAmount(1917f, 1127f).OnComplete(() => CloseFromTimer());
    }
   
    #endregion

    // appelés par ActionsAnomalie
    public void __BB_OBFUSCATOR_4()
    {
        // Each forwarder below only calls its target, so it has the same effects as razTimer,
        // OnWindowClick, DoClose or DisplayInfo.
        razTimer();
    }

    public void __BB_OBFUSCATOR_5()
    {
        OnWindowClick();
    }

    public void __BB_OBFUSCATOR_9()
    {
        DoClose();
    }

    public void __BB_OBFUSCATOR_16()
    {
        OnWindowClick();
    }

    public void __BB_OBFUSCATOR_25()
    {
        DisplayInfo();
    }

    public void __BB_OBFUSCATOR_28()
    {
        razTimer();
    }
}
