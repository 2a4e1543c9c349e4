/*
 * Drives a countdown window whose content is a FCarthageCountdownPrefab with two layouts,
 * ensemble_basic and ensemble_variation, only one of which is active. The binding methods call a
 * base setup routine, store the prefab component in graph, and set variationActive from
 * SavedPreferences.countdownDesign. Sizing methods read variationActive to pick one of two number
 * pairs for changerTailleOriginelle and read the size of the active layout. Open-request methods
 * call ouvrir only when the window is closed and virtualAccess allows it, and show a message
 * otherwise. Display handlers query VarG.MV_lyoko.mazeManager.T_countdown and toggle parts of
 * graph, so a binding method must have run before any sizing or display method.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.Xml.Schema;
using UnityEngine.SceneManagement;
using DG.Tweening;
using DG.Tweening.Plugins;
using DG.Tweening.Plugins.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Pathfinding;
using Pathfinding.Serialization;
using Pathfinding.Util;

/// @ingroup Actions

public class ActionsCarthageCountdown : ActionsF {
    /// <summary>
    /// Prefab component found on the content object; set by every binding method and dereferenced
    /// by the sizing and display methods, which fail on null if none has run.
    /// </summary>
    public FCarthageCountdownPrefab graph;
    /// <summary>
    /// True when the variation layout is shown. Binding methods differ in which countdownDesign
    /// value turns it on, so its meaning depends on which one ran last.
    /// </summary>
    public bool variationActive;
    /// <summary>
    /// Runs the base open step, then shows the green bar and starts the countdown text's timer
    /// while a countdown runs, or hides the bar otherwise.
    /// </summary>
    public virtual void OnDeserialization() {
        base.onOpenStarted();
        // T_countdown is read at call time and nothing is cached, so calling this again after the
        // countdown stops takes the hiding branch.
        if (VarG.MV_lyoko.mazeManager.T_countdown.RunningCountdown())
        {
            graph.GetCountdownText().startTimer();
            graph.GetBarretteVert().SetActive(true);
        }
        else
        {
            graph.GetBarretteVert().SetActive(false);
        }
    }
    public virtual void onExitFinished() {
    }
    /// <summary>
    /// Sizes the window from the active layout: for example, variationActive false passes 607 and
    /// 1436 with flags true, true.
    /// </summary>
    public override void OnAddedDefault() {
        if (variationActive)
        {
            changerTailleOriginelle(421, 237, false, true);
        }
        else
        {
            changerTailleOriginelle(607, 1436, true, true);
        }
        // The same flag is tested again to choose which layout's rect supplies the width and
        // height: ensemble_variation when true, ensemble_basic when false.
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(1357, 1757, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(1966, 788, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    /// <summary>
    /// When T_countdown reports an honest entry, resets the timer display and shows the red bar.
    /// Otherwise it hides the blue bar, which is a different element from the one the true branch
    /// shows.
    /// </summary>
    public virtual void Entry() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.HonestEntered())
        {
            graph.GetTimerDisplay().resetTimer();
            graph.GetBarretteRouge().SetActive(true);
        }
        else
        {
            graph.GetBarretteBleue().SetActive(false);
        }
    }
    /// <summary>
    /// Calls ActionsF's onAssignInfos through base, so the override of onAssignInfos further down
    /// is not run from here.
    /// </summary>
    public virtual void AssignInfos(FContentPrefab fenetreGameObject) {
        // v is always true, so variationActive != v equals !variationActive. With countdownDesign
        // 1, variationActive is true, basic is hidden and variation is shown.
        bool v = true;
        base.onAssignInfos(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        // Only the value 1 selects the variation layout here; 0 or any other value leaves the
        // basic layout.
        variationActive = (SavedPreferences.countdownDesign.currentValue == 1);
        graph.ensemble_basic.SetActive((variationActive != v));
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// Same sizing pattern with its own pairs: 96 and 57 for the variation layout, 1832 and 97 for
    /// the basic one.
    /// </summary>
    public override void OnExtractable() {
        if (variationActive)
        {
            changerTailleOriginelle(96, 57, true, false);
        }
        else
        {
            changerTailleOriginelle(1832, 97, true, true);
        }
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(1490, 1530, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(145, 1605, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    /// <summary>
    /// Matches AssignInfos except that the test is against 0. Design 0 therefore shows the
    /// variation layout and design 1 shows the basic layout.
    /// </summary>
    public override void OnInfosAssigned(FContentPrefab fenetreGameObject) {
        bool v = true;
        base.onAssignInfos(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 0);
        graph.ensemble_basic.SetActive((variationActive != v));
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// When entry is allowed, pauses the timer label and shows the white bar. Otherwise it hides
    /// the orange bar.
    /// </summary>
    public virtual void OnEntered() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.AllowToEnter())
        {
            graph.GetTimerLabel().pauseTimer();
            graph.GetBarretteBlanche().SetActive(true);
        }
        else
        {
            graph.GetBarretteOrange().SetActive(false);
        }
    }
    public virtual void openAndUseFinished() {
    }
    public virtual void honestEnterFinished() {
    }
    public virtual void honestEnterStarted() {
    }
    public virtual void crashStarted() {
    }
    /// <summary>
    /// This empty override replaces ActionsF's Update without calling base, so no per-frame base
    /// logic runs for this window.
    /// </summary>
    public override void Update() {
    }
    public virtual void resumeCrashFinished() {
    }
    /// <summary>
    /// A paused countdown resumes the clock object and shows the top indicator. A countdown that is
    /// not paused hides the bottom indicator instead.
    /// </summary>
    public override void OnAdded() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.IsPaused())
        {
            graph.GetClockObj().resumeTimer();
            graph.GetIndicateurHaut().SetActive(true);
        }
        else
        {
            graph.GetIndicateurBas().SetActive(false);
        }
    }
    /// <summary>
    /// Open-request pattern with three outcomes: ouvrir when closed and access is granted,
    /// msg_non_connecte when closed without access, and a red already-active message when not
    /// closed.
    /// </summary>
    public override void Call(bool withErrorMessage = true) {
        // Only the ferme state leads to opening. Any other eFenetre value falls to the
        // already-open message, so a repeated call never opens twice.
        if (etat == eFenetre.ferme)
        {
            // virtualAccess.etat is checked only after the closed test, so an open window reports
            // its state even when access is off.
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_non_connecte();
            }
        }
        else
        {
            MSG.affDejaActif("", MSGcolor.red);
        }
    }
    public virtual void OnRemoveStarted() {
    }
    /// <summary>
    /// A paused countdown stops the countdown object and hides the orange bar. A countdown that is
    /// not paused turns the indicator light on.
    /// </summary>
    public virtual void OnPaused() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.IsPaused())
        {
            graph.GetCountdownObj().stopTimer();
            graph.GetBarretteOrange().SetActive(false);
        }
        else
        {
            graph.GetVoyant().SetActive(true);
        }
    }
    /// <summary>
    /// Binds through base.OnAdd rather than initialisation or onAssignInfos. countdownDesign 0
    /// shows the variation layout.
    /// </summary>
    public override void OnAttach(FContentPrefab fenetreGameObject) {
        bool v = true;
        base.OnAdd(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 0);
        graph.ensemble_basic.SetActive((variationActive != v));
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// Same gating as Call; without access it shows msg_acces_refuse, and when not closed it shows
    /// a blue already-launched message.
    /// </summary>
    public virtual void honestEnter(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_acces_refuse();
            }
        }
        else
        {
            MSG.affDejaLance("", MSGcolor.blue);
        }
    }
    /// <summary>
    /// After an honest entry, refreshes the digits and hides the frame. Otherwise it shows the
    /// background.
    /// </summary>
    public virtual void OnHonestEntered() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.HonestEntered())
        {
            graph.GetDigitsObj().refreshDisplay();
            graph.GetCadre().SetActive(false);
        }
        else
        {
            graph.GetFond().SetActive(true);
        }
    }
    public virtual void quickSandStarted() {
    }
    public virtual void OnFinished() {
    }
    /// <summary>
    /// Uses !variationActive directly, which has the same result as the != v form: design 1 gives
    /// the variation layout.
    /// </summary>
    public virtual void ReassignInfos(FContentPrefab fenetreGameObject) {
        base.onAssignInfos(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 1);
        graph.ensemble_basic.SetActive(!variationActive);
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// While the countdown runs, blinks the timer panel and shows the icon. Otherwise it hides the
    /// green bar.
    /// </summary>
    public override void OnExtraction() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.RunningCountdown())
        {
            graph.GetTimerPanel().blink();
            graph.GetIcone().SetActive(true);
        }
        else
        {
            graph.GetBarretteVert().SetActive(false);
        }
    }
    /// <summary>
    /// Passes every argument unchanged to ActionsF. The defaults give position 0,0, the name
    /// "unnamed", no connection requirement and size 0 by 0.
    /// </summary>
    public ActionsCarthageCountdown(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
    }
    public virtual void resumeCrashStarted() {
    }
    public override void OnRemove() {
    }
    /// <summary>
    /// Same sizing pattern: 1708 and 346 for variation, 172 and 1319 for basic, with both flags
    /// true in either case.
    /// </summary>
    public override void Extractable() {
        if (variationActive)
        {
            changerTailleOriginelle(1708, 346, true, true);
        }
        else
        {
            changerTailleOriginelle(172, 1319, true, true);
        }
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(1212, 959, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(662, 1879, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    /// <summary>
    /// Same sizing pattern: the variation pair 1827 and 1991 has its last flag false, while the
    /// basic pair 186 and 1056 has both flags true.
    /// </summary>
    public override void MissionCall() {
        if (variationActive)
        {
            changerTailleOriginelle(1827, 1991, true, false);
        }
        else
        {
            changerTailleOriginelle(186, 1056, true, true);
        }
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(900, 138, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(107, 294, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    /// <summary>
    /// Same gating; without access it shows msg_pas_pret, and when not closed it shows a blue
    /// already-displayed message.
    /// </summary>
    public override void Extraction(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_pas_pret();
            }
        }
        else
        {
            MSG.affDejaAffiche("", MSGcolor.blue);
        }
    }
    /// <summary>
    /// While running, hides the counter digits and the alert. Otherwise it shows the separator.
    /// </summary>
    public virtual void OnRunning() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.IsRunning())
        {
            graph.GetCounterObj().hideDigits();
            graph.GetAlerte().SetActive(false);
        }
        else
        {
            graph.GetSeparateur().SetActive(true);
        }
    }
    public virtual void unholdableCrashFinished() {
    }
    public virtual void unholdableCrashStarted() {
    }
    public override void OnRemoveDefault() {
    }
    public override void honestEnterCall() {
    }
    /// <summary>
    /// Same gating; without access it shows msg_verrouille, and when not closed it shows a blue
    /// already-launched message.
    /// </summary>
    public virtual void allowToEnter(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_verrouille();
            }
        }
        else
        {
            MSG.affDejaLance("", MSGcolor.blue);
        }
    }
    /// <summary>
    /// Same gating; without access it shows msg_acces_refuse, and when not closed it shows a blue
    /// already-displayed message.
    /// </summary>
    public override void Boost(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_acces_refuse();
            }
        }
        else
        {
            MSG.affDejaAffiche("", MSGcolor.blue);
        }
    }
    /// <summary>
    /// Same gating; without access it shows msg_indisponible, and when not closed it shows a blue
    /// already-active message.
    /// </summary>
    public virtual void Interplay(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_indisponible();
            }
        }
        else
        {
            MSG.affDejaActif("", MSGcolor.blue);
        }
    }
    /// <summary>
    /// Sizing on an open call: 700 by 400 for variation and 512 by 300 for basic, both with flags
    /// false, true, and position 0,0 for either layout.
    /// </summary>
    public override void onOpenCall() {
        if (variationActive)
        {
            changerTailleOriginelle(700, 400, false, true);
        }
        else
        {
            changerTailleOriginelle(512, 300, false, true);
        }
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(0, 0, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(0, 0, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    public override void onCloseFinished() {
    }
    public override void OnRemoveCall() {
    }
    /// <summary>
    /// Binds through base.OnAdd; design 0 turns on the variation layout.
    /// </summary>
    public virtual void AttachContent(FContentPrefab fenetreGameObject) {
        base.OnAdd(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 0);
        graph.ensemble_basic.SetActive(!variationActive);
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// Binds through base.initialisation; design 1 turns on the variation layout.
    /// </summary>
    public virtual void InitContent(FContentPrefab fenetreGameObject) {
        bool v = true;
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 1);
        graph.ensemble_basic.SetActive((variationActive != v));
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// Calls base.initialisation, not its own override, so there is no recursion. Design 1 selects
    /// the variation layout.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 1);
        graph.ensemble_basic.SetActive(!variationActive);
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// Binds through base.initialisation like InitContent, but tests for design 0, so the two
    /// choose opposite layouts for the same preference.
    /// </summary>
    public virtual void SetupContent(FContentPrefab fenetreGameObject) {
        bool v = true;
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 0);
        graph.ensemble_basic.SetActive((variationActive != v));
        graph.ensemble_variation.SetActive(variationActive);
    }
    public virtual void allowToEnterFinished() {
    }
    public override void ExtractableFinished() {
    }
    public override void onCloseStarted() {
    }
    public override void crashFinished() {
    }
    /// <summary>
    /// Behaves the same as InitContent: base.initialisation, then the variation layout for design
    /// 1.
    /// </summary>
    public override void OnInit(FContentPrefab fenetreGameObject) {
        bool v = true;
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 1);
        graph.ensemble_basic.SetActive((variationActive != v));
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// Same gating; without access it shows msg_acces_refuse, and when not closed it shows a blue
    /// already-present message.
    /// </summary>
    public override void Mission(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_acces_refuse();
            }
        }
        else
        {
            MSG.affDejaPresent("", MSGcolor.blue);
        }
    }
    /// <summary>
    /// Despite its name, changes no counter: it only resizes, with 632 and 723 for variation and
    /// 1787 and 1312 for basic.
    /// </summary>
    public virtual void IncrementValue() {
        if (variationActive)
        {
            changerTailleOriginelle(632, 723, false, false);
        }
        else
        {
            changerTailleOriginelle(1787, 1312, false, true);
        }
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(1267, 226, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(601, 1586, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    /// <summary>
    /// When the countdown is over, resumes the digits timer and shows the white bar. Otherwise it
    /// shows the border.
    /// </summary>
    public override void OnExtracted() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.IsOver())
        {
            graph.GetDigitsObj().resumeTimer();
            graph.GetBarretteBlanche().SetActive(true);
        }
        else
        {
            graph.GetBordure().SetActive(true);
        }
    }
    public virtual void OnRemoveFinished() {
    }
    /// <summary>
    /// Binds through base.OnAdd; design 0 turns on the variation layout.
    /// </summary>
    public override void OnSetup(FContentPrefab fenetreGameObject) {
        base.OnAdd(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 0);
        graph.ensemble_basic.SetActive(!variationActive);
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// Sizing with 544 and 99 for variation and 272 and 1228 for basic; the last flag is false only
    /// for the basic layout.
    /// </summary>
    public virtual void OnInfiniteInteraction() {
        if (variationActive)
        {
            changerTailleOriginelle(544, 99, true, true);
        }
        else
        {
            changerTailleOriginelle(272, 1228, true, false);
        }
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(23, 559, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(145, 300, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    /// <summary>
    /// Same effect as OnAttach: base.OnAdd, then the variation layout when countdownDesign is 0.
    /// </summary>
    public virtual void BindContent(FContentPrefab fenetreGameObject) {
        bool v = true;
        base.OnAdd(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 0);
        graph.ensemble_basic.SetActive((variationActive != v));
        graph.ensemble_variation.SetActive(variationActive);
    }
    public virtual void holdableCrashStarted() {
    }
    /// <summary>
    /// Like IncrementValue, only resizes: 572 and 1502 for variation, 1585 and 492 for basic.
    /// </summary>
    public virtual void DecrementValue() {
        if (variationActive)
        {
            changerTailleOriginelle(572, 1502, false, true);
        }
        else
        {
            changerTailleOriginelle(1585, 492, false, true);
        }
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(592, 804, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(1567, 255, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    /// <summary>
    /// Same gating; without access it shows msg_pas_pret, and when not closed it shows a red
    /// already-active message.
    /// </summary>
    public virtual void quickSand(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_pas_pret();
            }
        }
        else
        {
            MSG.affDejaActif("", MSGcolor.red);
        }
    }
    /// <summary>
    /// Same gating; without access it shows msg_erreur, and when not closed it shows a red
    /// already-open message.
    /// </summary>
    public override void Launch(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_erreur();
            }
        }
        else
        {
            MSG.affDEJAouvert("", MSGcolor.red);
        }
    }
    /// <summary>
    /// While the countdown runs, shows the alarm digits and hides the background. Otherwise it
    /// hides the separator.
    /// </summary>
    public override void OnRefresh() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.RunningCountdown())
        {
            graph.GetAlarmObj().showDigits();
            graph.GetFond().SetActive(false);
        }
        else
        {
            graph.GetSeparateur().SetActive(false);
        }
    }
    /// <summary>
    /// Same gating; without access it shows msg_verrouille, and when not closed it shows a blue
    /// already-present message.
    /// </summary>
    public virtual void holdableCrash(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_verrouille();
            }
        }
        else
        {
            MSG.affDejaPresent("", MSGcolor.blue);
        }
    }
    public virtual void onCloseCall() {
    }
    public virtual void allowToEnterStarted() {
    }
    /// <summary>
    /// Same gating; without access it shows msg_indisponible, and when not closed it shows a blue
    /// already-present message.
    /// </summary>
    public virtual void unholdableCrash(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_indisponible();
            }
        }
        else
        {
            MSG.affDejaPresent("", MSGcolor.blue);
        }
    }
    /// <summary>
    /// Sizing with 70 and 910 for variation and 1798 and 341 for basic.
    /// </summary>
    public virtual void OnResize() {
        if (variationActive)
        {
            changerTailleOriginelle(70, 910, true, false);
        }
        else
        {
            changerTailleOriginelle(1798, 341, false, true);
        }
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(559, 851, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(1849, 882, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    public virtual void interplayStarted() {
    }
    /// <summary>
    /// Overrides onAssignInfos but calls base.OnAdd inside it. Callers that use base.onAssignInfos,
    /// such as AssignInfos, skip this body.
    /// </summary>
    public override void onAssignInfos(FContentPrefab fenetreGameObject) {
        bool v = true;
        base.OnAdd(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 0);
        graph.ensemble_basic.SetActive((variationActive != v));
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// Sizing with 1856 and 1239 for variation and 519 and 907 for basic.
    /// </summary>
    public virtual void OnRescale() {
        if (variationActive)
        {
            changerTailleOriginelle(1856, 1239, false, false);
        }
        else
        {
            changerTailleOriginelle(519, 907, true, false);
        }
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(1998, 254, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(1633, 249, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    /// <summary>
    /// Same gating; without access it shows msg_pas_pret, and when not closed it shows a blue
    /// already-open message.
    /// </summary>
    public virtual void resumeCrash(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_pas_pret();
            }
        }
        else
        {
            MSG.affDEJAouvert("", MSGcolor.blue);
        }
    }
    /// <summary>
    /// The yellow bar's visibility follows IsRunning, and the countdown animation starts when
    /// running. The other display handlers call base.onOpenStarted directly, so they leave the
    /// yellow bar as it is.
    /// </summary>
    public override void onOpenStarted() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.IsRunning())
        {
            graph.GetCountdownObj().startTimerAnm();
            graph.GetBarretteJaune().SetActive(true);
        }
        else
        {
            graph.GetBarretteJaune().SetActive(false);
        }
    }
    public override void quickSandFinished() {
    }
    /// <summary>
    /// Same binding as BindContent: base.OnAdd, then the variation layout for design 0.
    /// </summary>
    public virtual void LinkContent(FContentPrefab fenetreGameObject) {
        bool v = true;
        base.OnAdd(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 0);
        graph.ensemble_basic.SetActive((variationActive != v));
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// While running, flashes the counter and shows the halo. Otherwise it shows the indicator
    /// light.
    /// </summary>
    public virtual void OnAllowed() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.IsRunning())
        {
            graph.GetCounterObj().flash();
            graph.GetHalo().SetActive(true);
        }
        else
        {
            graph.GetVoyant().SetActive(true);
        }
    }
    /// <summary>
    /// Same gating; without access it shows msg_pas_init, and when not closed it shows a blue
    /// already-open message.
    /// </summary>
    public override void Execution(bool withErrorMessage = true) {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.msg_pas_init();
            }
        }
        else
        {
            MSG.affDEJAouvert("", MSGcolor.blue);
        }
    }
    /// <summary>
    /// Binds through base.OnAdd but tests for design 1, unlike the other OnAdd-based binders, which
    /// test for 0.
    /// </summary>
    public override void OnBind(FContentPrefab fenetreGameObject) {
        base.OnAdd(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 1);
        graph.ensemble_basic.SetActive(!variationActive);
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// A paused countdown clears the timer background and hides the indicator light. Otherwise it
    /// hides the shadow.
    /// </summary>
    public override void OnRestored() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.IsPaused())
        {
            graph.GetTimerBackground().clearDisplay();
            graph.GetVoyant().SetActive(false);
        }
        else
        {
            graph.GetOmbre().SetActive(false);
        }
    }
    /// <summary>
    /// Same as OnBind: base.OnAdd, then the variation layout for design 1.
    /// </summary>
    public virtual void LoadContent(FContentPrefab fenetreGameObject) {
        base.OnAdd(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = (SavedPreferences.countdownDesign.currentValue == 1);
        graph.ensemble_basic.SetActive(!variationActive);
        graph.ensemble_variation.SetActive(variationActive);
    }
    /// <summary>
    /// Sizing with 1776 and 923 for variation and 211 and 913 for basic, with both flags true in
    /// either case.
    /// </summary>
    public virtual void OnRelayout() {
        if (variationActive)
        {
            changerTailleOriginelle(1776, 923, true, true);
        }
        else
        {
            changerTailleOriginelle(211, 913, true, true);
        }
        if (variationActive)
        {
            Rect newr = graph.GetComponent<RectTransform>().rect;
            newr.Set(1003, 1836, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            Rect newr2 = graph.GetComponent<RectTransform>().rect;
            newr2.Set(1363, 799, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }
    /// <summary>
    /// When entry is allowed, flashes the timer frame and hides the frame element. Otherwise it
    /// shows the bottom indicator.
    /// </summary>
    public override void OnReleased() {
        base.onOpenStarted();
        if (VarG.MV_lyoko.mazeManager.T_countdown.AllowToEnter())
        {
            graph.GetTimerFrame().flash();
            graph.GetCadre().SetActive(false);
        }
        else
        {
            graph.GetIndicateurBas().SetActive(true);
        }
    }
    public override void onOpenFinished() {
    }
    public virtual void holdableCrashFinished() {
    }
}
