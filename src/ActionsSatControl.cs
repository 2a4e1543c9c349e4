/*
 * Drives a satellite-control window: the debloquage flag gates every selection, and a password
 * group (graph.passwordEnsemble) and a cross are shown, hidden or faded as the flag changes. Each
 * selection method checks the window state etat and the flag, moves the selection frame, plays
 * sounds, and posts the satellite's name from Meteore.liste. It then tweens two crosshair lines
 * and a target marker to that satellite's entry in graph.CrdSats. When the target tween completes,
 * a callback re-checks the state and hands selectionSat to satPlanif. String-matching trySelect
 * methods map input text to selection calls on ActionsF.satControl and return a flag, while the
 * label methods set graph.VGtext from a Meteore target ID.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Members used below but not declared here, such as etat, audioSourceFenetre, satPlanif and the
/// static satControl, are supplied by ActionsF.
/// </summary>
public class ActionsSatControl : ActionsF
{
    /// <summary>
    /// View component that holds the password group, cross, label text, selection frame, crosshair
    /// lines, target marker and satellite coordinates. It is assigned by initialisation or one of
    /// the initGraph methods, and every method that touches the UI reads it, so one of those must
    /// run first.
    /// </summary>
    public FSatControlPrefab graph;

    /// <summary>
    /// Lock flag. When it is false, every selection method takes its refusal branch, and the open
    /// and refresh handlers treat the password group as needed. Debloquer, the unlock methods and
    /// several overrides set it to true; raz and the lock methods set it to false.
    /// </summary>
    public bool debloquage;
    /// <summary>
    /// Index of the last chosen satellite. The move-end callbacks read it when the tween finishes,
    /// not when it starts, so a newer selection made during a running tween changes which index
    /// satPlanif receives.
    /// </summary>
    public int selectionSat;

    /// <summary>
    /// Shows or hides the password group by the lock flag, shows the cross, then refreshes the
    /// label through updateLabelC, which reads Meteore.liste[1].
    /// </summary>
    public override void __BB_OBFUSCATOR_4()
    {
        if (!debloquage)
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            // DOTween DOFade takes the end value first and the duration second, so this tweens the
            // group toward 1786 over 946 seconds.
            graph.passwordEnsemble.DOFade(1786, 946);
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        graph.cross.SetActive(true);
        // The label is refreshed after the visibility changes, so the text shown matches the
        // current target ID of Meteore.liste[1].
        updateLabelC();
    }

    /// <summary>
    /// Callback for the end of a fade tween. unlockFadeA, lockFadeC, lockFadeF and unlockFadeE pass
    /// it to OnComplete, so the group reappears only once their fade ends.
    /// </summary>
    void showPasswordA()
    {
        graph.passwordEnsemble.gameObject.SetActive(true);
    }

    /// <summary>
    /// Completion callback used by Debloquer and lockFadeD. The group is deactivated only after the
    /// fade finishes, so the fade stays visible while it runs.
    /// </summary>
    void desaffPassword()
    {
        graph.passwordEnsemble.gameObject.SetActive(false);
    }

    /// <summary>
    /// The lock takes effect at once, so selections are refused from this point on. The password
    /// group becomes active again only when the fade ends and showPasswordE runs.
    /// </summary>
    public void lockFadeA()
    {
        debloquage = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(1897, 632)
                                                                            .OnComplete(showPasswordE);
        graph.cross.SetActive(false);
    }

    public virtual void initGraphA(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
    }

    /// <summary>
    /// Only closes the satPlanif panel. The lock flag and selection are left unchanged.
    /// </summary>
    public override void __BB_OBFUSCATOR_12()
    {
        satPlanif.fermer();
    }

    /// <summary>
    /// Passes the index straight to selectSatA, so selectSatA's state and lock checks apply.
    /// </summary>
    public void forwardSelectA(int num)
    {
        selectSatA(num);
    }

    /// <summary>
    /// Chooses the label by whether Meteore.liste[1] has a zero target ID, so the list must hold at
    /// least two entries.
    /// </summary>
    public void updateLabelA()
    {
        if (Meteore.liste[1].cibleID == 0)
            graph.VGtext.text = "rebootCaused";
        else
            graph.VGtext.text = "_Speed";
    }

    public void selectSatA(int a)
    {
        if ((etat == eFenetre.ferme) && (debloquage))
        {
            // Only x changes, and y is kept. The offset is 976 − 49·a, so a = 2 puts the frame at
            // x = 878, and higher indices move it left.
            graph.satCadreSelection.transform.localPosition = new Vector2(976f + (a * -49), graph.satCadreSelection.transform.localPosition.y);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
            selectionSat = a;
            MSG.__BB_OBFUSCATOR_106("x16" + Meteore.liste[a].nom, MSGcolor.red);
            // The horizontal line keeps its x and takes the satellite's y, while the vertical line
            // keeps its y and takes the satellite's x. Together they cross at the chosen
            // satellite.
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 596f, false).SetEase(Ease.InSine);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 18f, false).SetEase(Ease.InCirc);
            // Only the target marker's tween has a completion callback. onMoveEndA re-checks the
            // state at that moment and forwards only if etat is ouvert by then.
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 1639f, false).OnComplete(onMoveEndA).SetEase(Ease.InBounce);
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_16();
        }
    }

    /// <summary>
    /// Same flow as selectSatA, with a different formula, tweens and refusal call. The frame x is
    /// 1753 + 110·a, so a = 3 gives 2083. The true snapping argument rounds the tweened positions
    /// to whole units.
    /// </summary>
    public void selectSatB(int a)
    {
        if ((etat == eFenetre.ferme) && (debloquage))
        {
            graph.satCadreSelection.transform.localPosition = new Vector2(1753f + (a * 110), graph.satCadreSelection.transform.localPosition.y);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
            selectionSat = a;
            MSG.__BB_OBFUSCATOR_106("obj_factory" + Meteore.liste[a].nom, MSGcolor.red);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1460f, true).SetEase(Ease.OutQuint);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 42f, false).SetEase(Ease.InSine);
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 49f, true).OnComplete(onMoveEndA).SetEase(Ease.OutSine);
        }
        else
        {
            // Refusal path for any state other than ferme with the window unlocked.
            GameScene.gProcedures.__BB_OBFUSCATOR_49();
        }
    }

    /// <summary>
    /// Sets the flag only. Unlike Debloquer, it plays no sound and changes no visuals.
    /// </summary>
    public virtual void unlockFlagA()
    {
        debloquage = true;
    }

    public override void __BB_OBFUSCATOR_13()
    {
        satPlanif.fermer();
    }

    /// <summary>
    /// Both branches activate the password group, and only the locked branch also starts a fade.
    /// The cross is hidden and the label is refreshed through updateLabelC.
    /// </summary>
    public virtual void refreshPasswordA()
    {
        if (!debloquage)
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
            graph.passwordEnsemble
                                                                .DOFade(1794, 906);
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        graph.cross.SetActive(false);
        updateLabelC();
    }

    /// <summary>
    /// Returns b, which starts false. Only the xanaZombification, affichage/miniature_lw and 203/fb
    /// cases set it to true. Unmatched text returns false and selects nothing. All calls go through
    /// the static ActionsF.satControl, not necessarily this instance.
    /// </summary>
    public bool trySelectA(string a)
    {
        bool b = false;

        switch (a)
        {
            case "keyboardInput_Interact":
            case "transition":
            case "_3D":
            case "lorrizo":
                b = false;
                ActionsF.satControl.selectSatA(0);
                break;

            // Selection happens only when Meteore.liste[1] has a non-zero target ID. Otherwise
            // nothing is selected, and b keeps its starting false.
            case "fr":
            case " X":
                if (Meteore.liste[1].cibleID != 0)
                {
                    b = false;
                    ActionsF.satControl.selectSatH(0);
                }
                break;

            case "etat2Spectre":
                // Guarded by the target ID of Meteore.liste[0] rather than liste[1]. The result is
                // false whether or not the guard passes.
                if (Meteore.liste[0].cibleID == 0)
                {
                    b = false;
                    ActionsF.satControl.selectSatA(0);
                }
                break;

            case "xanaZombification":
                b = true;
                ActionsF.satControl.selectSatG(2);
                break;

            case "affichage":
            case "miniature_lw":
                b = true;
                ActionsF.satControl.selectSatC(3);
                break;

            case "pictureViewer":
            case "\n":
            case "odd":
            case "_Size":
                b = false;
                ActionsF.satControl.selectSatE(6);
                break;

            case "203":
            case "fb":
                b = true;
                ActionsF.satControl.selectSatA(1);
                break;

            case "green":
            case "superscanFinish":
                b = false;
                ActionsF.satControl.selectSatA(2);
                break;
        }
        return b;
    }

    /// <summary>
    /// Main selection path used by clicBTN and trySelectSat. It requires etat to be ouvert and the
    /// window to be unlocked; otherwise it calls msg_pas_init_sansNom. The frame x is −279.3 +
    /// 70·a, so a = 3 gives −69.3. All three tweens last 1 second with OutExpo easing, and only the
    /// marker's completion runs endMove.
    /// </summary>
    public void selectionnerSat(int a)
    {
        if ((etat == eFenetre.ouvert) && (debloquage))
        {
            graph.satCadreSelection.transform.localPosition = new Vector2(-279.3f + (a * 70), graph.satCadreSelection.transform.localPosition.y);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
            selectionSat = a;
            // Posts the fixed prefix and the satellite's name in blue, through MSG.affMultiple.
            MSG.affMultiple("sat selection : " + Meteore.liste[a].nom, MSGcolor.blue);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1f, false).SetEase(Ease.OutExpo);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 1f, false).SetEase(Ease.OutExpo);
            // endMove checks etat and the lock flag again, because either can change during the
            // one-second tween.
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 1f, false).OnComplete(endMove).SetEase(Ease.OutExpo);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    /// <summary>
    /// Unlocks without sound or visual change, like unlockFlagA.
    /// </summary>
    public override void __BB_OBFUSCATOR_20()
    {
        debloquage = true;
    }

    /// <summary>
    /// Button entry point. The button's index goes through the full selectionnerSat checks.
    /// </summary>
    public void clicBTN(int num)
    {
        selectionnerSat(num);
    }

    /// <summary>
    /// b starts true, so unmatched text returns true. The krabe group sets true only when its guard
    /// on Meteore.liste[0] passes and otherwise keeps the starting true, so that group always
    /// returns true. The remaining groups set false or true as written.
    /// </summary>
    public bool trySelectB(string a)
    {
        bool b = true;

        switch (a)
        {
            case "arrete d'harceler":
                b = false;
                ActionsF.satControl.selectSatA(1);
                break;

            case "krabe":
            case "gaugeQTE":
            case "connectLyoko":
            case "aelita":
            case "Overlay":
            case ": ":
                // A zero target ID on Meteore.liste[0] skips selectSatG, and the text still yields
                // true.
                if (Meteore.liste[0].cibleID != 0)
                {
                    b = true;
                    ActionsF.satControl.selectSatG(1);
                }
                break;

            case "low":
            case "scanner":
            case " engageCombat, [":
                b = true;
                ActionsF.satControl.selectSatG(6);
                break;

            case "xanaInitiativeLevel":
                b = false;
                ActionsF.satControl.selectSatB(8);
                break;

            case " ":
            case "sps_dnaPortrait_":
                b = false;
                ActionsF.satControl.selectSatB(3);
                break;

            case "mtllib":
            case "satplanif":
                b = false;
                ActionsF.satControl.selectSatC(5);
                break;

            case "_":
            case "ADNstate_confus":
                b = false;
                ActionsF.satControl.selectSatE(1);
                break;
        }
        return b;
    }


    /// <summary>
    /// Closes satPlanif first. The reselection of index 0 through selectSatF only runs when
    /// unlocked, and it still needs etat to be ferme.
    /// </summary>
    public override void __BB_OBFUSCATOR_28()
    {
        satPlanif.fermer();
        if (debloquage)
        {
            selectSatF(0);
        }
    }

    /// <summary>
    /// Closes satPlanif, then reselects index 1 through selectSatH if unlocked. selectSatH applies
    /// its own ferme check.
    /// </summary>
    public virtual void closeAndSelectA()
    {
        satPlanif.fermer();
        if (debloquage)
        {
            selectSatH(1);
        }
    }

    /// <summary>
    /// b starts false. The obj_hermitage case selects only when Meteore.liste[1] has a zero target
    /// ID, while the _Alpha group needs a non-zero one. The two groups therefore never both select
    /// under the same Meteore state.
    /// </summary>
    public bool trySelectC(string a)
    {
        bool b = false;

        switch (a)
        {
            case "sps_phoneLocPortraits_":
            case "meduse":
            case "noreponse":
            case "clone":
                b = false;
                ActionsF.satControl.selectSatB(1);
                break;

            case "_Alpha":
            case "att_normale_":
            case "Avoiding infinite loop. Remove this check if you have this long paths.":
            case "crd":
                if (Meteore.liste[1].cibleID != 0)
                {
                    b = true;
                    ActionsF.satControl.selectSatF(1);
                }
                break;

            case "obj_hermitage":
                if (Meteore.liste[1].cibleID == 0)
                {
                    b = true;
                    ActionsF.satControl.selectSatD(1);
                }
                break;

            case " ":
                b = false;
                ActionsF.satControl.selectSatC(2);
                break;

            case "EValue":
                b = false;
                ActionsF.satControl.selectSatD(1);
                break;

            case "prefsSaved":
            case "cat":
                b = false;
                ActionsF.satControl.selectSatH(7);
                break;

            case "----------------":
            case "erreurCoord":
                b = true;
                ActionsF.satControl.selectSatD(7);
                break;

            case "\nTODO, fix this error":
            case "_Value2":
                b = false;
                ActionsF.satControl.selectSatA(1);
                break;

            case "ouvertureAnomalie ":
                b = true;
                ActionsF.satControl.selectSatB(0);
                break;
        }
        return b;
    }

    /// <summary>
    /// Same sequence as lockFadeA, but the group is deactivated by hidePasswordB when the fade ends
    /// rather than shown.
    /// </summary>
    public void lockFadeB()
    {
        debloquage = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(183, 49)
                                                                            .OnComplete(hidePasswordB);
        graph.cross.SetActive(false);
    }

    /// <summary>
    /// Keyed on Meteore.liste[0]. updateLabelA, updateLabelC, updateLabelD and updateList key on
    /// liste[1].
    /// </summary>
    public void updateLabelB()
    {
        if (Meteore.liste[0].cibleID == 0)
            graph.VGtext.text = "razScanSave";
        else
            graph.VGtext.text = "BitmapContent/Spritesheet/sps_AelitaPapers";
    }

    public void onMoveEndA()
    {
        if ((etat == eFenetre.ouvert) && (debloquage))
        {
            satPlanif.__BB_OBFUSCATOR_48(selectionSat);
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_82();
        }

    }

    /// <summary>
    /// All parameters are passed to the ActionsF constructor unchanged. The defaults give an
    /// unnamed window at the origin, of size 0 by 0, with the flag set to false.
    /// </summary>
    public ActionsSatControl(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Base setup runs first, then graph is bound to the FSatControlPrefab on the same object. If
    /// that component is absent, graph has no component to refer to and the UI methods cannot use
    /// it.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        
        graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
    }

    /// <summary>
    /// A reset only relocks. It leaves selectionSat and the visuals as they are until the next open
    /// event.
    /// </summary>
    public override void raz()
    {
        debloquage = false;
    }

    public virtual void closePlanifA()
    {
        satPlanif.fermer();
    }

    /// <summary>
    /// b starts false. The Ambient Occlusion case routes through selectionnerSat, which needs etat
    /// to be ouvert, unlike the selectSat variants that need ferme. The 203 label also appears in
    /// trySelectA and trySelectSat, each mapping it to a different index.
    /// </summary>
    public bool trySelectD(string a)
    {
        bool b = false;

        switch (a)
        {
            case "MainCamGresillement":
            case "cdTourneAnm":
            case "{0:000} %":
            case "0.0 MB":
            case "modif voix":
                b = false;
                ActionsF.satControl.selectSatH(0);
                break;

            case "mazeOnStartup":
            case "dorm":
            case "help":
                if (Meteore.liste[0].cibleID != 0)
                {
                    b = true;
                    ActionsF.satControl.selectSatE(1);
                }
                break;

            case "Ambient Occlusion":
                if (Meteore.liste[0].cibleID == 0)
                {
                    b = false;
                    ActionsF.satControl.selectionnerSat(0);
                }
                break;

            case "203":
            case "_MainTex2":
            case "_TintColor":
                b = true;
                ActionsF.satControl.selectSatA(3);
                break;

            case "_Alpha":
                b = true;
                ActionsF.satControl.selectSatB(5);
                break;

            case " ":
            case "Invalid tile coordinates (x < 0)":
                b = true;
                ActionsF.satControl.selectSatA(7);
                break;

            case "_Distortion":
            case "653":
                b = false;
                ActionsF.satControl.selectSatD(8);
                break;

            case "\nBinary Heap size at completion: ":
                b = true;
                ActionsF.satControl.selectSatG(1);
                break;
        }

        return b;
    }

    public override void __BB_OBFUSCATOR_14()
    {
        if (!debloquage)
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble
                                                                .DOFade(1127, 745);
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        graph.cross.SetActive(false);
        // updateList writes the VG747 or VG212 label that trySelectSat's conditional cases match
        // against.
        updateList();
    }

    public void forwardSelectB(int num)
    {
        selectSatE(num);
    }

    /// <summary>
    /// Requires etat to be ferme and the window to be unlocked. The frame x is 99 − 64·a, so a = 5
    /// gives −221. The marker's completion runs onMoveEndC, which forwards only if etat is ouvert
    /// by then.
    /// </summary>
    public void selectSatC(int a)
    {
        if ((etat == eFenetre.ferme) && (debloquage))
        {
            graph.satCadreSelection.transform.localPosition = new Vector2(99f + (a * -64), graph.satCadreSelection.transform.localPosition.y);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
            selectionSat = a;
            // Prepends a single quote to the name and posts it in blue, through MSG.affMultiple.
            MSG.affMultiple("\'" + Meteore.liste[a].nom, MSGcolor.blue);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 620f, true).SetEase(Ease.OutCubic);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 435f, false).SetEase(Ease.InOutCubic);
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 703f, true).OnComplete(onMoveEndC).SetEase(Ease.InOutSine);
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_10();
        }
    }

    /// <summary>
    /// Activates the password group in both branches, hides the cross, and refreshes the label
    /// through updateList.
    /// </summary>
    public override void __BB_OBFUSCATOR_30()
    {
        if (!debloquage)
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
            graph.passwordEnsemble
                                                                .DOFade(1169, 620);
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        graph.cross.SetActive(false);
        updateList();
    }

    /// <summary>
    /// b starts false. Only EValue, _FOG_DODGE/dna_cancelOperations and ChestClose return true. The
    /// two guarded groups set false whether or not they select.
    /// </summary>
    public bool trySelectE(string a)
    {
        bool b = false;

        switch (a)
        {
            case "icPersoAnimOn":
            case "_Params":
            case "_LerpRgbTex":
            case ": ":
                b = false;
                ActionsF.satControl.selectSatH(1);
                break;

            case "inhibitors":
            case "0.00":
            case "clone_polymorphe":
            case "\n scanlist: ":
            case "_Speed":
            case "megatank":
                // Guarded on a non-zero target for Meteore.liste[1], while the next group needs a
                // zero target for liste[0].
                if (Meteore.liste[1].cibleID != 0)
                {
                    b = false;
                    ActionsF.satControl.selectSatF(0);
                }
                break;

            case "keyboardInput_Left":
            case "obj_Yumishouse":
            case "spirale web access":
                if (Meteore.liste[0].cibleID == 0)
                {
                    b = false;
                    ActionsF.satControl.selectSatG(1);
                }
                break;

            case "EValue":
                b = true;
                ActionsF.satControl.selectSatF(2);
                break;

            case "2D_doorClose":
                b = false;
                ActionsF.satControl.selectSatH(1);
                break;

            case "_FOG_DODGE":
            case "dna_cancelOperations":
                b = true;
                ActionsF.satControl.selectSatD(7);
                break;

            case "ChestClose":
                b = true;
                ActionsF.satControl.selectSatA(5);
                break;
        }

        return b;
    }

    /// <summary>
    /// b starts false. Only the first group and the Orientation group return true. The guarded Z
    /// and xana cases use opposite tests on Meteore.liste[1], so at most one of them can select for
    /// a given Meteore state.
    /// </summary>
    public bool trySelectF(string a)
    {
        bool b = false;

        switch (a)
        {
            case " Upgrading to version ":
            case "ms to complete":
            case "territoireVmap":
            case "cadreTransfConfirm":
                b = true;
                ActionsF.satControl.selectSatC(1);
                break;

            case "Z":
                if (Meteore.liste[1].cibleID != 0)
                {
                    b = false;
                    ActionsF.satControl.selectSatD(0);
                }
                break;

            case "xana":
                if (Meteore.liste[1].cibleID == 0)
                {
                    b = false;
                    ActionsF.satControl.selectSatE(1);
                }
                break;

            case "Orientation":
            case "BitmapContent/Spritesheet/TransitionElements":
            case "\n\n\tPath ":
                b = true;
                ActionsF.satControl.selectSatD(0);
                break;

            case "This path has already been processed. Do not request a path with the same path object twice.":
                b = false;
                // Uses the main selectionnerSat path, so index 7 is chosen only while etat is
                // ouvert and the window is unlocked.
                ActionsF.satControl.selectionnerSat(7);
                break;

            case "yellow":
            case "] from [":
            case "NOTFOUND":
                b = false;
                ActionsF.satControl.selectSatD(6);
                break;

            case "clone":
            case "lyokog":
            case "odd":
                b = false;
                ActionsF.satControl.selectSatA(5);
                break;

            case "help":
            case "UnityEngine.Vector4":
                b = false;
                ActionsF.satControl.selectSatE(3);
                break;
        }
        return b;
    }

    /// <summary>
    /// Unlocks at once, plays the unlock sound and shows the cross. When the fade ends,
    /// showPasswordA activates the password group again.
    /// </summary>
    public void unlockFadeA()
    {
        debloquage = true;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(581, 1964)
                                                                            .OnComplete(showPasswordA);
        graph.cross.SetActive(true);
    }

    /// <summary>
    /// Chooses between two fixed texts by whether Meteore.liste[1] has a zero target ID.
    /// </summary>
    public void updateLabelC()
    {
        if (Meteore.liste[1].cibleID == 0)
            graph.VGtext.text = "blocSupersmoke";
        else
            graph.VGtext.text = ": ";
    }

    void hidePasswordA()
    {
        graph.passwordEnsemble.gameObject.SetActive(false);
    }

    public void forwardSelectC(int num)
    {
        selectSatF(num);
    }

    /// <summary>
    /// Same body as initialisation: base.initialisation runs, then graph is bound.
    /// </summary>
    public virtual void initGraphB(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
    }

    /// <summary>
    /// Same test as updateLabelC, on Meteore.liste[1], with different texts.
    /// </summary>
    public void updateLabelD()
    {
        if (Meteore.liste[1].cibleID == 0)
            graph.VGtext.text = "_2dxFX_WaterTXT";
        else
            graph.VGtext.text = "_NoiseSpeed";
    }

    void showPasswordB()
    {
        graph.passwordEnsemble.gameObject.SetActive(true);
    }

    /// <summary>
    /// b starts true, so unmatched text returns true. A failed guard on the Label group or the
    /// {0:00}:{1:00} case also returns true, because nothing resets b there.
    /// </summary>
    public bool trySelectG(string a)
    {
        bool b = true;

        switch (a)
        {
            case "_Color":
            case "CoroutineAnimApparition":
            case "_2dxFX_ShadowTXT":
                b = false;
                ActionsF.satControl.selectSatG(0);
                break;

            case "Label":
            case "undefined":
            case ".":
            case "GameScene":
            case "kiwi_bugreport":
            case "yumi":
                if (Meteore.liste[1].cibleID != 0)
                {
                    b = false;
                    ActionsF.satControl.selectSatC(1);
                }
                break;

            case "{0:00}:{1:00}":
                if (Meteore.liste[0].cibleID == 0)
                {
                    b = true;
                    ActionsF.satControl.selectSatF(0);
                }
                break;

            case "symbole_":
            case "FactoryGuide ":
            case "_Alpha":
                b = true;
                ActionsF.satControl.selectSatA(5);
                break;

            case "indispoCond":
            case "2DxFX/Standard/SkyCloud":
            case "Overlay":
                b = false;
                ActionsF.satControl.selectSatG(7);
                break;

            case "_RgbBlendCacheTex":
                b = true;
                ActionsF.satControl.selectSatG(1);
                break;

            case "socialNetwork":
                b = true;
                ActionsF.satControl.selectSatC(4);
                break;
        }
        return b;
    }

    public virtual void initGraphC(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
    }

    void showPasswordC()
    {
        graph.passwordEnsemble.gameObject.SetActive(true);
    }

    /// <summary>
    /// Locked: deactivates the password group, then starts a fade. Unlocked: activates it. The
    /// cross is shown and the label comes from updateLabelB, which reads Meteore.liste[0].
    /// </summary>
    public virtual void refreshPasswordB()
    {
        if (!debloquage)
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble
                                                                .DOFade(1907, 1836);
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        graph.cross.SetActive(true);
        updateLabelB();
    }

    public void onMoveEndB()
    {
        if ((etat == eFenetre.ferme) && (debloquage))
        {
            satPlanif.__BB_OBFUSCATOR_55(selectionSat);
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_123();
        }
    }

    public override void __BB_OBFUSCATOR_0()
    {
        debloquage = true;
    }

    public void forwardSelectD(int num)
    {
        selectSatC(num);
    }

    void showPasswordD()
    {
        graph.passwordEnsemble.gameObject.SetActive(true);
    }

    public void onMoveEndC()
    {
        if ((etat == eFenetre.ouvert) && (debloquage))
        {
            satPlanif.__BB_OBFUSCATOR_21(selectionSat);
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_93();
        }

    }

    /// <summary>
    /// Normal unlock. The flag is set before the fade, so selections work at once. The password
    /// group fades to 0 over 1 second and is deactivated by desaffPassword when the fade ends. The
    /// cross is shown.
    /// </summary>
    public void Debloquer()
    {
        debloquage = true;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(0, 1f)
                                                                            .OnComplete(desaffPassword);
        graph.cross.SetActive(true);
    }

    public void forwardSelectE(int num)
    {
        selectSatG(num);
    }

    /// <summary>
    /// Locks and shows the cross, then reactivates the group through showPasswordA when the fade
    /// finishes.
    /// </summary>
    public void lockFadeC()
    {
        debloquage = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(617, 1100)
                                                                            .OnComplete(showPasswordA);
        graph.cross.SetActive(true);
    }

    void hidePasswordB()
    {
        graph.passwordEnsemble.gameObject.SetActive(false);
    }

    /// <summary>
    /// After the window finishes closing, satPlanif is closed. If unlocked, index 0 is requested
    /// through selectionnerSat, which still applies its own ouvert check and takes the refusal
    /// branch when etat is not ouvert.
    /// </summary>
    public override void onCloseFinished()
    {
        satPlanif.fermer();
        if (debloquage)
        {
            selectionnerSat(0);
        }
    }

    /// <summary>
    /// Unlocks and hides the cross. The group is activated by showPasswordD when the fade ends.
    /// </summary>
    public void unlockFadeB()
    {
        debloquage = true;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(1052, 539)
                                                                            .OnComplete(showPasswordD);
        graph.cross.SetActive(false);
    }

    /// <summary>
    /// Locks, then deactivates the group through desaffPassword after the fade.
    /// </summary>
    public void lockFadeD()
    {
        debloquage = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(175, 1969)
                                                                            .OnComplete(desaffPassword);
        graph.cross.SetActive(false);
    }

    public virtual void closePlanifB()
    {
        satPlanif.fermer();
    }

    /// <summary>
    /// Unlocks and shows the cross. showPasswordB reactivates the group at the end of the fade.
    /// </summary>
    public void unlockFadeC()
    {
        debloquage = true;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(242, 1917)
                                                                            .OnComplete(showPasswordB);
        graph.cross.SetActive(true);
    }

    /// <summary>
    /// b starts true. Only the clone_polymorphe and Layer estimate groups set false. The guarded
    /// OuverturePorte group returns true whether or not Meteore.liste[1] has a zero target ID.
    /// </summary>
    public bool trySelectH(string a)
    {
        bool b = true;

        switch (a)
        {
            case "S4":
            case "noTowerActionOnFollow":
            case "blocMenu_levelonoff":
            case "tunnelTerritoire":
            case "0.0":
            case "g ":
            case " : ":
            case "effector":
                b = true;
                ActionsF.satControl.selectSatF(0);
                break;

            case "OuverturePorte":
            case "Cannot serialize graphs multiple times.":
            case "INSIDE NO VIRT ZONE, GO TO RANDOM":
                if (Meteore.liste[1].cibleID == 0)
                {
                    b = true;
                    ActionsF.satControl.selectSatC(1);
                }
                break;

            case "clone_polymorphe":
            case " non trouvé  ":
                b = false;
                ActionsF.satControl.selectSatF(0);
                break;

            case "_OffsetX":
                b = true;
                // Index 7 must exist in both Meteore.liste and graph.CrdSats, like every index
                // used in these tables.
                ActionsF.satControl.selectionnerSat(7);
                break;

            case "_ToeSegmentB":
            case "_ClipLeft":
                b = true;
                ActionsF.satControl.selectSatF(4);
                break;

            case "Layer estimate too low, doubling size of buffer.\nThis message is harmless.":
            case "lorrizo":
                b = false;
                ActionsF.satControl.selectSatE(4);
                break;
        }
        return b;
    }

    /// <summary>
    /// Locks, shows the cross, and deactivates the group through hidePasswordB once the fade ends.
    /// </summary>
    public void lockFadeE()
    {
        debloquage = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(553, 552)
                                                                            .OnComplete(hidePasswordB);
        graph.cross.SetActive(true);
    }

    public void lockFadeF()
    {
        debloquage = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(1509, 188)
                                                                            .OnComplete(showPasswordA);
        graph.cross.SetActive(true);
    }

    /// <summary>
    /// Deactivates the password group in both branches, and only the locked branch also fades. The
    /// cross is shown and the label comes from updateLabelC.
    /// </summary>
    public virtual void refreshPasswordC()
    {
        if (!debloquage)
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble
                                                                .DOFade(1426, 479);
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
        }
        graph.cross.SetActive(true);
        updateLabelC();
    }

    void showPasswordE()
    {
        graph.passwordEnsemble.gameObject.SetActive(true);
    }

    public virtual void closePlanifC()
    {
        satPlanif.fermer();
    }

    public virtual void initGraphD(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
    }

    /// <summary>
    /// Requires etat to be ferme and the window to be unlocked. The frame x is 557 − 22·a, so a = 7
    /// gives 403. The marker's completion runs endMove, which in turn needs etat to be ouvert.
    /// </summary>
    public void selectSatD(int a)
    {
        if ((etat == eFenetre.ferme) && (debloquage))
        {
            graph.satCadreSelection.transform.localPosition = new Vector2(557f + (a * -22), graph.satCadreSelection.transform.localPosition.y);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
            selectionSat = a;
            MSG.__BB_OBFUSCATOR_37("desactiv" + Meteore.liste[a].nom, MSGcolor.blue);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1929f, true).SetEase(Ease.InSine);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 150f, true).SetEase(Ease.InOutQuad);
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 259f, true).OnComplete(endMove).SetEase(Ease.InCubic);
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_82();
        }
    }

    public virtual void initGraphE(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
    }

    /// <summary>
    /// Closes the satPlanif panel only.
    /// </summary>
    public override void __BB_OBFUSCATOR_18()
    {
        satPlanif.fermer();
    }

    /// <summary>
    /// Completion callback for selectionnerSat and selectSatD. selectionSat is read here, at
    /// completion, and passed to satPlanif.selectMeteore only while etat is ouvert and the window
    /// is unlocked.
    /// </summary>
    public void endMove()
    {
        if ((etat == eFenetre.ouvert) && (debloquage))
        {
            satPlanif.selectMeteore(selectionSat);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    /// <summary>
    /// Maps a satellite code, with or without the vg prefix, to a list index through
    /// selectionnerSat. For example, "vg653" and "653" both select index 2. b starts true, and
    /// every selecting case sets it to false, so a true result means no selection was made.
    /// </summary>
    public bool trySelectSat(string a)
    {
        bool b = true;

        switch (a)
        {
            case "vg155":
            case "155":
                b = false;
                ActionsF.satControl.selectionnerSat(0);
                break;

            // Codes 212 and 747 both map to index 1, chosen by Meteore.liste[1]. With a non-zero
            // target ID, updateList shows VG212 and "212" selects. With a zero ID, the label reads
            // VG747 and "747" selects. The inactive code returns true.
            case "vg212":
            case "212":
                if (Meteore.liste[1].cibleID != 0)
                {
                    b = false;
                    ActionsF.satControl.selectionnerSat(1);
                }
                break;

            case "vg747":
            case "747":
                if (Meteore.liste[1].cibleID == 0)
                {
                    b = false;
                    ActionsF.satControl.selectionnerSat(1);
                }
                break;

            case "vg653":
            case "653":
                b = false;
                ActionsF.satControl.selectionnerSat(2);
                break;

            case "vg299":
            case "299":
                b = false;
                ActionsF.satControl.selectionnerSat(3);
                break;

            case "vg120":
            case "120":
                b = false;
                ActionsF.satControl.selectionnerSat(4);
                break;

            case "vg203":
            case "203":
                b = false;
                ActionsF.satControl.selectionnerSat(5);
                break;

            case "vg404":
            case "404":
                b = false;
                ActionsF.satControl.selectionnerSat(6);
                break;

            case "vg506":
            case "506":
                b = false;
                ActionsF.satControl.selectionnerSat(7);
                break;

            case "vg809":
            case "809":
                b = false;
                ActionsF.satControl.selectionnerSat(8);
                break;
        }
        return b;
    }

    /// <summary>
    /// Same body as initialisation and initGraphB: base setup, then graph is bound.
    /// </summary>
    public virtual void initGraphF(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
    }

    /// <summary>
    /// Relocks with no sound or visual change.
    /// </summary>
    public override void __BB_OBFUSCATOR_8()
    {
        debloquage = false;
    }

    /// <summary>
    /// Closes satPlanif, then, if unlocked, reselects index 1 through selectSatC, which still needs
    /// etat to be ferme.
    /// </summary>
    public override void __BB_OBFUSCATOR_26()
    {
        satPlanif.fermer();
        if (debloquage)
        {
            selectSatC(1);
        }
    }

    public virtual void initGraphG(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
    }

    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
    }

    /// <summary>
    /// When the window starts opening, a locked window activates the password group and fades it to
    /// full opacity (1) over 0.1 seconds. An unlocked window hides the group. The cross is hidden,
    /// and the label is set through updateList to match trySelectSat's conditional codes.
    /// </summary>
    public override void onOpenStarted()
    {
        if (!debloquage)
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
            graph.passwordEnsemble
                                                                .DOFade(1, 0.1f);
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
        }
        graph.cross.SetActive(false);

        updateList();
    }

    /// <summary>
    /// Unlike the other selectSat letters, this one requires etat to be ouvert. The frame x is 67 +
    /// 31·a, so a = 4 gives 191. The marker's completion runs onMoveEndA, which also needs ouvert.
    /// </summary>
    public void selectSatE(int a)
    {
        if ((etat == eFenetre.ouvert) && (debloquage))
        {
            graph.satCadreSelection.transform.localPosition = new Vector2(67f + (a * 31), graph.satCadreSelection.transform.localPosition.y);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
            selectionSat = a;
            MSG.affMultiple("%" + Meteore.liste[a].nom, MSGcolor.blue);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1943f, true).SetEase(Ease.InOutBounce);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 25f, false).SetEase(Ease.InOutCirc);
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 1572f, false).OnComplete(onMoveEndA).SetEase(Ease.OutBack);
        }
        else
        {
            // Refusal path when the window is not open or is locked.
            GameScene.gProcedures.__BB_OBFUSCATOR_99();
        }
    }

    public override void __BB_OBFUSCATOR_10()
    {
        debloquage = false;
    }

    public void unlockFadeD()
    {
        debloquage = true;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(434, 272)
                                                                            .OnComplete(showPasswordD);
        graph.cross.SetActive(true);
    }

    public void updateLabelE()
    {
        if (Meteore.liste[0].cibleID == 0)
            graph.VGtext.text = "\n";
        else
            graph.VGtext.text = "bleu_";
    }

    /// <summary>
    /// Label refresh through updateList, with no other effect.
    /// </summary>
    public void __BB_OBFUSCATOR_38()
    {
        updateList();
    }

    public void __BB_OBFUSCATOR_47()
    {
        updateList();
    }

    /// <summary>
    /// The label reads VG747 when Meteore.liste[1] has a zero target ID, and VG212 otherwise. This
    /// keeps the visible code matched to the code that trySelectSat accepts for index 1.
    /// </summary>
    public void updateList()
    {
        if (Meteore.liste[1].cibleID == 0)
            graph.VGtext.text = "VG747";
        else
            graph.VGtext.text = "VG212";
    }

    /// <summary>
    /// Keyed on Meteore.liste[0]. It is used by refreshPasswordD.
    /// </summary>
    public void updateLabelF()
    {
        if (Meteore.liste[0].cibleID == 0)
            graph.VGtext.text = " kb";
        else
            graph.VGtext.text = "phoneOdd";
    }

    public void forwardSelectF(int num)
    {
        selectSatC(num);
    }

    /// <summary>
    /// Unlocks, shows the cross, and reactivates the password group through showPasswordA once the
    /// fade ends.
    /// </summary>
    public void unlockFadeE()
    {
        debloquage = true;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(1036, 266)
                                                                            .OnComplete(showPasswordA);
        graph.cross.SetActive(true);
    }

    public void forwardSelectG(int num)
    {
        selectSatF(num);
    }

    /// <summary>
    /// Locks, hides the cross, and deactivates the group through hidePasswordB after the fade.
    /// </summary>
    public void lockFadeG()
    {
        debloquage = false;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(630, 1573)
                                                                            .OnComplete(hidePasswordB);
        graph.cross.SetActive(false);
    }

    /// <summary>
    /// Closes the satPlanif panel as soon as closing begins. onCloseFinished closes it again and
    /// may reselect.
    /// </summary>
    public override void onCloseStarted()
    {
        satPlanif.fermer();
    }

    public virtual void lockFlagA()
    {
        debloquage = false;
    }

    /// <summary>
    /// Requires etat to be ferme and the window to be unlocked. The frame x is 1877 − 119·a, so a =
    /// 4 gives 1401. All three tweens snap. The marker's completion runs onMoveEndC, which needs
    /// ouvert.
    /// </summary>
    public void selectSatF(int a)
    {
        if ((etat == eFenetre.ferme) && (debloquage))
        {
            graph.satCadreSelection.transform.localPosition = new Vector2(1877f + (a * -119), graph.satCadreSelection.transform.localPosition.y);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
            selectionSat = a;
            MSG.__BB_OBFUSCATOR_9("Sprites/Default" + Meteore.liste[a].nom, MSGcolor.red);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1741f, true).SetEase(Ease.OutQuart);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 352f, true).SetEase(Ease.OutBounce);
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 1603f, true).OnComplete(onMoveEndC).SetEase(Ease.InQuart);
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_16();
        }
    }

    void showPasswordF()
    {
        graph.passwordEnsemble.gameObject.SetActive(true);
    }

    public override void __BB_OBFUSCATOR_19()
    {
        if (!debloquage)
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble
                                                                .DOFade(831, 1892);
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        graph.cross.SetActive(false);
        updateLabelB();
    }

    public void forwardSelectH(int num)
    {
        selectSatC(num);
    }

    public virtual void lockFlagB()
    {
        debloquage = false;
    }

    public virtual void lockFlagC()
    {
        debloquage = false;
    }

    public virtual void refreshPasswordD()
    {
        if (!debloquage)
        {
            graph.passwordEnsemble.gameObject.SetActive(false);
            graph.passwordEnsemble
                                                                .DOFade(1385, 780);
        }
        else
        {
            graph.passwordEnsemble.gameObject.SetActive(true);
        }
        graph.cross.SetActive(false);
        updateLabelF();
    }

    /// <summary>
    /// b starts true. Only the first and purple groups set false. The musicVolume group selects
    /// only when Meteore.liste[0] has a non-zero target ID, and it returns true either way.
    /// </summary>
    public bool trySelectI(string a)
    {
        bool b = true;

        switch (a)
        {
            case "Calculating erosion":
            case "---------------------RE INIT BATTLES---------------":
            case "_CustomToneCurve":
            case "franz":
            case "WAIT ENDED ":
                b = false;
                ActionsF.satControl.selectSatD(1);
                break;

            case "musicVolume":
            case "_HardBlend":
            case "sbCharge_virt":
            case "_GreenShiftX":
                if (Meteore.liste[0].cibleID != 0)
                {
                    b = true;
                    ActionsF.satControl.selectSatD(1);
                }
                break;

            case "  ":
            case " ":
                b = true;
                ActionsF.satControl.selectSatH(6);
                break;

            case "purple":
            case "120Hz":
            case "Target Worker (Tab)":
            case "blocParalysie":
                b = false;
                ActionsF.satControl.selectSatG(8);
                break;

            case "Object need have MeshRenderer or RawImage component!":
            case "noinit":
                b = true;
                // Goes through selectionnerSat, so this applies only while etat is ouvert and the
                // window is unlocked.
                ActionsF.satControl.selectionnerSat(5);
                break;

            case "y":
                b = true;
                ActionsF.satControl.selectionnerSat(4);
                break;
        }

        return b;
    }

    /// <summary>
    /// b starts true. Only the first group and the Name case return false. The guarded groups leave
    /// b true even when their Meteore guard fails.
    /// </summary>
    public bool trySelectJ(string a)
    {
        bool b = true;

        switch (a)
        {
            case "///////////////////////////////activerCharge////////////////////":
            case " small areas were detected (fewer than ":
            case "dnaFusion":
                b = false;
                ActionsF.satControl.selectSatE(0);
                break;

            case "onboarding":
            case "adnBlueAnim":
            case "_DistanceY":
            case "scanographeClose":
                if (Meteore.liste[1].cibleID != 0)
                {
                    b = true;
                    ActionsF.satControl.selectSatH(1);
                }
                break;

            case " supplied)":
                // Selects only when Meteore.liste[0] has a zero target ID. The onboarding group
                // above instead requires a non-zero ID on liste[1].
                if (Meteore.liste[0].cibleID == 0)
                {
                    b = true;
                    ActionsF.satControl.selectSatA(1);
                }
                break;

            case "Name":
                b = false;
                ActionsF.satControl.selectSatD(1);
                break;

            case " ":
            case "dejaScan":
            case "Shaders/Dissolve/SpriteColorDissolveBorderTextureHardMix":
                b = true;
                ActionsF.satControl.selectSatH(5);
                break;

            case ">>>>>>>targetItself":
            case ".............................................................. LOADING AELITA MATERIALIZATION PROGRAM...............................................................\n":
                b = true;
                ActionsF.satControl.selectSatD(3);
                break;

            case "sisi":
            case "pas assez d'énergie pour renforcer l'activation de la tour":
            case ") - need to avoid contact to ensure the survival of the universe...":
            case "no jump point found":
                b = true;
                ActionsF.satControl.selectSatE(0);
                break;
        }

        return b;
    }

    public virtual void lockFlagD()
    {
        debloquage = false;
    }

    /// <summary>
    /// Closes satPlanif, then reselects index 0 through selectSatA if unlocked. selectSatA applies
    /// its own ferme check.
    /// </summary>
    public virtual void closeAndSelectB()
    {
        satPlanif.fermer();
        if (debloquage)
        {
            selectSatA(0);
        }
    }

    public virtual void unlockFlagB()
    {
        debloquage = true;
    }

    /// <summary>
    /// Requires etat to be ferme and the window to be unlocked. The frame x is 1122 + 33·a, so a =
    /// 6 gives 1320. It is the only selection whose marker completion runs onMoveEndB, which
    /// forwards only if etat is still ferme.
    /// </summary>
    public void selectSatG(int a)
    {
        if ((etat == eFenetre.ferme) && (debloquage))
        {
            graph.satCadreSelection.transform.localPosition = new Vector2(1122f + (a * 33), graph.satCadreSelection.transform.localPosition.y);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
            selectionSat = a;
            MSG.__BB_OBFUSCATOR_113("fb" + Meteore.liste[a].nom, MSGcolor.red);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 1941f, true).SetEase(Ease.OutQuad);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 753f, false).SetEase(Ease.InOutCubic);
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 487f, false).OnComplete(onMoveEndB).SetEase(Ease.InOutQuart);
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_31();
        }
    }

    /// <summary>
    /// Unlocks at once and hides the cross. hidePasswordA deactivates the group when the fade
    /// finishes.
    /// </summary>
    public void unlockFadeF()
    {
        debloquage = true;

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
        graph.passwordEnsemble
                                                                            .DOFade(1448, 1510)
                                                                            .OnComplete(hidePasswordA);
        graph.cross.SetActive(false);
    }

    /// <summary>
    /// Requires etat to be ferme and the window to be unlocked. The frame x is 478 + 76·a, so a = 7
    /// gives 1010. The marker's completion runs onMoveEndA, which forwards only if etat is ouvert
    /// at that point.
    /// </summary>
    public void selectSatH(int a)
    {
        if ((etat == eFenetre.ferme) && (debloquage))
        {
            graph.satCadreSelection.transform.localPosition = new Vector2(478f + (a * 76), graph.satCadreSelection.transform.localPosition.y);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
            selectionSat = a;
            MSG.affMultiple("climsc" + Meteore.liste[a].nom, MSGcolor.red);
            graph.cibleLigneH.transform.DOLocalMove(new Vector3(graph.cibleLigneH.transform.localPosition.x, graph.CrdSats[a].localPosition.y), 127f, true).SetEase(Ease.InOutQuad);
            graph.cibleLigneV.transform.DOLocalMove(new Vector3(graph.CrdSats[a].localPosition.x, graph.cibleLigneV.transform.localPosition.y), 92f, false).SetEase(Ease.InOutElastic);
            // The marker tween is the longest of the three here, so onMoveEndA runs after both
            // crosshair lines have already settled.
            graph.cible.transform.DOLocalMove(graph.CrdSats[a].localPosition, 1772f, false).OnComplete(onMoveEndA).SetEase(Ease.InOutQuad);
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_59();
        }
    }
}
