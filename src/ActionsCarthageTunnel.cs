/*
 * Runs the Carthage tunnel window: a Lyoko sector is picked, its tunnel is opened for a timed
 * period paid for with energy, and it is closed again when the countdown runs out or the window
 * starts closing. initialisation binds the window's FCarthageTunnelPrefab, an EnergieNeeder built
 * from DepensesEnergy.activationTunnelLyoko, and the MainTimer T_countdown; the methods that use
 * them read them without null checks. The usual path is SelectTunnel, which sets tunnelTarget,
 * then OpenSelectedTunnel, which spends energy and plays the open animation, then
 * OnOpenAnimFinshed, which opens the target and starts the timers. UpdateTimersFast ticks the
 * countdown, and CloseTunnel refunds the energy and clears tunnelTarget. Many further methods
 * repeat these shapes with other members, strings and numbers.
 */
using UnityEngine;
using System;
using DG.Tweening;

/// <summary>
/// Window controller built on ActionsF; it overrides the base lifecycle hooks (open and close
/// started or finished, raz, Execution, AskForEnergy) and keeps the tunnel state in the four public
/// fields below.
/// </summary>
public class ActionsCarthageTunnel : ActionsF
{
    /// <summary>
    /// Prefab component read from the window object in initialisation; it gives access to the
    /// animator, the sector name field and the countdown widget.
    /// </summary>
    public FCarthageTunnelPrefab graph;
    /// <summary>
    /// Energy contract for keeping a tunnel open; OpenSelectedTunnel passes it to the energy
    /// manager, and CloseTunnel hands the energy back through rendreEnergie.
    /// </summary>
    public EnergieNeeder energieProfile;
    /// <summary>
    /// Tunnel element chosen by SelectTunnel, or null when none is chosen; CloseTunnel resets it to
    /// null, so a non-null value means a tunnel is selected and has not been closed since.
    /// </summary>
    public CarthageTunnelElement tunnelTarget;
    /// <summary>
    /// Drives the countdown ticks: UpdateTimersFast decrements the on-screen countdown each time
    /// this timer reports an increment; it is started in OnOpenAnimFinshed and stopped by
    /// CloseTunnel and raz.
    /// </summary>
    public MainTimer T_countdown;

    /// <summary>
    /// Passes the window position, name, connection requirement and size straight to ActionsF; the
    /// tunnel fields stay unset until initialisation runs.
    /// </summary>
    public ActionsCarthageTunnel(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Must run before any other member is used, because graph, energieProfile and T_countdown are
    /// only assigned here, and the later methods dereference them directly.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // The base setup runs first so that the inherited window state exists before the
        // tunnel-specific fields are bound.
        base.initialisation(fenetreGameObject);
        // Unity's GetComponent returns null when the object lacks an FCarthageTunnelPrefab, and
        // every later graph access would then throw.
        graph = fenetreGameObject.GetComponent<FCarthageTunnelPrefab>();
        // The energy profile is rebuilt on each initialisation, so any energy tied to a previous
        // profile object is no longer reachable through this field.
        energieProfile = new EnergieNeeder(DepensesEnergy.activationTunnelLyoko, 0, string.Empty);
        T_countdown = new MainTimer(0.0f);
    }
    /// <summary>
    /// Repeats initialisation through a different base call, with other EnergieNeeder and MainTimer
    /// arguments.
    /// </summary>
    public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageTunnelPrefab>();
        energieProfile = new EnergieNeeder(DepensesEnergy.activationTunnelLyoko, 1, string.Empty);
        T_countdown = new MainTimer(1642f);
    }
    /// <summary>
    /// Close-animation hook with no body; closing work happens in onCloseStarted instead.
    /// </summary>
    public void OnCloseAnimFinished()
    {
    }
    /// <summary>
    /// Completes an opening that OpenSelectedTunnel began. It relies on tunnelTarget being
    /// non-null, because the target is opened without a check, and only after that are T_countdown
    /// and the countdown animation started.
    /// </summary>
    public void OnOpenAnimFinshed()
    {
        tunnelTarget.Open();
        T_countdown.Start();
        graph.countdown.startTimerAnm();
    }
    /// <summary>
    /// Follows the same three steps as OnOpenAnimFinshed, through other members of the target,
    /// timer and countdown.
    /// </summary>
    public void OnOpenAnimFinishedAlt()
    {
        tunnelTarget.__BB_OBFUSCATOR_84();
        T_countdown.__BB_OBFUSCATOR_37();
        graph.countdown.__BB_OBFUSCATOR_30();
    }
    /// <summary>
    /// Unity's Animator.Play with layer -1 and normalized time 1 jumps to the end of the close
    /// clip. The window therefore appears with the tunnel panel already in its closed pose, and
    /// graph.raz then resets the prefab's display.
    /// </summary>
    public override void onOpenStarted()
    {
        graph.animator.Play("carthageTunnel_Close", -1, 1f);
        graph.raz();
    }

    /// <summary>
    /// Closing the window also shuts any open tunnel. The false argument suppresses the "no tunnel
    /// defined" message when nothing was selected.
    /// </summary>
    public override void onCloseStarted()
    {
        CloseTunnel(false);
    }
    /// <summary>
    /// Only logs; all tunnel cleanup has already been done in onCloseStarted.
    /// </summary>
    public override void onCloseFinished()
    {
        Debug.Log("CLOSE FINISHED");
    }
    /// <summary>
    /// Resets the window. The countdown widget is ended and the tick timer stopped so that no
    /// further decrements reach UpdateTimersFast. tunnelTarget and the spent energy are left
    /// untouched here.
    /// </summary>
    public override void raz()
    {
        base.raz();
        graph.countdown.endAll(false, true);
        T_countdown.Stop();
    }
    /// <summary>
    /// Checks the maintenance cost (maintien) of the tunnel activation against the energy held by
    /// the manager reached through Camps.lorrizo; it reserves nothing, and OpenSelectedTunnel
    /// spends the energy separately.
    /// </summary>
    public override bool AskForEnergy()
    {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.activationTunnelLyoko.maintien);
    }
    /// <summary>
    /// Opens the window only when it is closed and the virtual access procedure is active.
    /// Otherwise it shows either the "not initialised" message or the "already open" message in
    /// blue. withErrorMessage is not read.
    /// </summary>
    public override void Execution(bool withErrorMessage = true)
    {
        // The state check comes first, so an already open window reports that it is open even when
        // virtual access is inactive.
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
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }


    //##################################################################################################################
    //------------------------------------------------ NORMAL UPDATES ------------------------------------------------
    //##################################################################################################################
    public override void UpdateTimersFast()
    {
        // The countdown advances only on the ticks that T_countdown reports, not on every call of
        // this update method.
        if (T_countdown.incrementReach())
        {
            graph.countdown.decrement();
            // Unity's Vector3 equality is approximate, so the tunnel closes once every component
            // of the countdown has reached, or come within rounding error of, zero.
            if (graph.countdown.timer == Vector3.zero)
            {
                // Expiry closes the tunnel silently; CloseTunnel also stops T_countdown, so this
                // branch runs at most once per opening.
                CloseTunnel(false);
            }
        }
    }

    //##################################################################################################################
    //--------------------------------------------------- ALL BUTTONS ------------------------------------------------
    //##################################################################################################################
    public override void __BB_OBFUSCATOR_18()
    {
        // This handler and the next ones only write a fixed line to the Unity console and change
        // no state.
        Debug.Log("fillToileReverse");
    }
    public virtual void LogClone()
    {
        Debug.Log("clone");
    }
    public override void __BB_OBFUSCATOR_16()
    {
        Debug.Log("Oct");
    }
    public override void __BB_OBFUSCATOR_24()
    {
        Debug.Log("...");
    }
    public override void __BB_OBFUSCATOR_9()
    {
        Debug.Log("init Attaque Tour - call ENERGIE NEEDER");
    }
    public virtual void LogAnomalyCaused()
    {
        Debug.Log("anomalyCaused");
    }
    /// <summary>
    /// Closes the tunnel through CloseTunnelAlt1 with the message enabled, so a missing target is
    /// reported to the user.
    /// </summary>
    public virtual void CloseTunnelAltReported()
    {
        CloseTunnelAlt1(true);
    }
    /// <summary>
    /// Same call as CloseTunnelAltReported.
    /// </summary>
    public override void __BB_OBFUSCATOR_2()
    {
        CloseTunnelAlt1(true);
    }
    /// <summary>
    /// Same tick-then-check-zero pattern as UpdateTimersFast, but expiry goes through
    /// CloseTunnelAlt1 with the message enabled.
    /// </summary>
    public virtual void UpdateTimersAlt1()
    {
        if (T_countdown.__BB_OBFUSCATOR_47())
        {
            graph.countdown.__BB_OBFUSCATOR_10();
            if (graph.countdown.timer == Vector3.zero)
            {
                CloseTunnelAlt1(true);
            }
        }
    }
    /// <summary>
    /// Same open-or-report decision as Execution; only the already-open message call differs.
    /// </summary>
    public virtual void ExecutionAlt1(bool withErrorMessage = true)
    {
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
            MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);
        }
    }
    /// <summary>
    /// Resets like raz: base reset, end of the countdown widget, then stopping T_countdown, using
    /// other member calls and flags.
    /// </summary>
    public virtual void RazAlt1()
    {
        base.__BB_OBFUSCATOR_14();
        graph.countdown.__BB_OBFUSCATOR_47(true, true);
        T_countdown.__BB_OBFUSCATOR_57();
    }
    /// <summary>
    /// Same three reset steps as RazAlt1, with different flags on the countdown call.
    /// </summary>
    public override void __BB_OBFUSCATOR_8()
    {
        base.__BB_OBFUSCATOR_14();
        graph.countdown.__BB_OBFUSCATOR_48(true, false);
        T_countdown.__BB_OBFUSCATOR_57();
    }
    /// <summary>
    /// Same decision as Execution, reporting an already open window in red.
    /// </summary>
    public virtual void ExecutionAlt2(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_14();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.red);
        }
    }
    /// <summary>
    /// Tick-then-check-zero pattern whose expiry goes through CloseTunnelAlt2.
    /// </summary>
    public virtual void UpdateTimersAlt2()
    {
        if (T_countdown.__BB_OBFUSCATOR_69())
        {
            graph.countdown.__BB_OBFUSCATOR_108();
            if (graph.countdown.timer == Vector3.zero)
            {
                CloseTunnelAlt2(withErrorMessage: true);
            }
        }
    }
    /// <summary>
    /// Plays a named state at a fixed normalized time on any layer, then calls a graph member, in
    /// the same shape as onOpenStarted.
    /// </summary>
    public virtual void ReplayAnimAlt1()
    {
        graph.animator.Play("0", -1, 849f);
        graph.__BB_OBFUSCATOR_21();
    }
    /// <summary>
    /// Same shape as AskForEnergy: it asks the energy manager about the maintenance cost of the
    /// tunnel activation through another member.
    /// </summary>
    public virtual bool AskForEnergyAlt1()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_40(DepensesEnergy.activationTunnelLyoko.maintien);
    }
    public virtual bool AskForEnergyAlt2()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.activationTunnelLyoko.maintien);
    }
    /// <summary>
    /// Identical in body to AskForEnergyAlt2.
    /// </summary>
    public virtual bool __BB_OBFUSCATOR_7()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_24(DepensesEnergy.activationTunnelLyoko.maintien);
    }
    /// <summary>
    /// Same animate-then-call-graph shape as ReplayAnimAlt1, with another state name and time.
    /// </summary>
    public virtual void ReplayAnimAlt2()
    {
        graph.animator.Play("noLwSelected", -1, 1883f);
        graph.__BB_OBFUSCATOR_0();
    }
    public virtual void ReplayAnimAlt3()
    {
        graph.animator.Play("missing battleGuide on polymorphing", -1, 973f);
        graph.__BB_OBFUSCATOR_0();
    }
    public override void __BB_OBFUSCATOR_17()
    {
        graph.animator.Play(" ", -1, 854f);
        graph.__BB_OBFUSCATOR_7();
    }
    /// <summary>
    /// Reset in the same order as raz, with both countdown flags false.
    /// </summary>
    public virtual void RazAlt2()
    {
        base.__BB_OBFUSCATOR_14();
        graph.countdown.__BB_OBFUSCATOR_44(false, false);
        T_countdown.__BB_OBFUSCATOR_45();
    }
    /// <summary>
    /// Execution shape with another inactive-access message and a red already-open message.
    /// </summary>
    public virtual void ExecutionAlt3(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_0();
            }
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.red);
        }
    }
    /// <summary>
    /// Execution shape; it differs only in the member used for the inactive-access message.
    /// </summary>
    public virtual void ExecutionAlt4(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_13();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.red);
        }
    }
    /// <summary>
    /// Chooses which sector tunnel the window controls. Any tunnel already open is closed first,
    /// and then the territory is validated. The target is assigned only for the four sector
    /// territories listed below.
    /// </summary>
    public void SelectTunnel(Territoire a)
    {
        // Without active virtual access nothing changes at all, not even the current tunnel.
        if (GameScene.gProcedures.virtualAccess.etat)
        {
            // The current tunnel is closed before validation, so even a rejected territory leaves
            // the window with no tunnel selected.
            CloseTunnel(false);
            // Accepted territories are available, are not Carthage itself, and belong to a world
            // whose name compares case-insensitively to "lyoko".
            if (a.getIndispo() == false && a != VarG.carthage && a.getMondeVName().ToLower() == "lyoko")
            {
                // The tunnel procedure is initialised before the target is set; CloseTunnel ends
                // it again with terminer.
                GameScene.gProcedures.tunnel.initialiser();

                // A valid Lyoko territory outside these four leaves tunnelTarget null, because
                // CloseTunnel just cleared it. The UI still shows the selection, but
                // OpenSelectedTunnel will then report "tunnelpasdef".
                if (a == VarG.desert) tunnelTarget = LyokoElement.unique_TunnelDesert;
                else if (a == VarG.montagne) tunnelTarget = LyokoElement.unique_TunnelMontagne;
                else if (a == VarG.banquise) tunnelTarget = LyokoElement.unique_TunnelBanquise;
                else if (a == VarG.foret) tunnelTarget = LyokoElement.unique_TunnelForet;

                // Shows the translated territory name in upper case.
                graph.sectorNameField.text = a.getNomTraduit().ToUpper();
                // Normalized time 0 starts the select clip from its beginning.
                graph.animator.Play("carthageTunnel_Select", -1, 0f);

                // Confirms the choice by combining the "tunneldef" word with the translated name,
                // separated by a space.
                MSG.affMultiple(MSG.getWord("tunneldef") + " " + a.getNomTraduit(), MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else
            {
                // Rejected territories give a grey message, and the previous tunnel stays closed.
                MSG.aff("territoireIndispo", MSGcolor.grey);
            }
        }
        else
        {
            // The same inactive-access message that Execution uses.
            GameScene.gProcedures.virtualAccess.msg_pas_init();
        }
    }
    /// <summary>
    /// Execution shape with other message members in blue.
    /// </summary>
    public override void __BB_OBFUSCATOR_28(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_22();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.blue);
        }
    }
    /// <summary>
    /// Execution shape with red already-open message.
    /// </summary>
    public override void __BB_OBFUSCATOR_11(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_0();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.red);
        }
    }
    public override void __BB_OBFUSCATOR_22(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_22();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.blue);
        }
    }
    /// <summary>
    /// Execution shape with another inactive-access message member.
    /// </summary>
    public override void __BB_OBFUSCATOR_14(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            if (GameScene.gProcedures.virtualAccess.etat)
            {
                ouvrir();
            }
            else
            {
                GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_10();
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.blue);
        }
    }
    /// <summary>
    /// Tick-then-check-zero pattern, expiring through CloseTunnelAlt2 with the message enabled.
    /// </summary>
    public virtual void UpdateTimersAlt3()
    {
        if (T_countdown.__BB_OBFUSCATOR_48())
        {
            graph.countdown.__BB_OBFUSCATOR_68();
            if (graph.countdown.timer == Vector3.zero)
            {
                CloseTunnelAlt2(withErrorMessage: true);
            }
        }
    }
    /// <summary>
    /// Energy check shape with another energy manager member.
    /// </summary>
    public virtual bool AskForEnergyAlt3()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_113(DepensesEnergy.activationTunnelLyoko.maintien);
    }
    public virtual void InitialisationAlt(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageTunnelPrefab>();
        energieProfile = new EnergieNeeder(DepensesEnergy.activationTunnelLyoko, 1, string.Empty);
        T_countdown = new MainTimer(445.0f);
    }
    /// <summary>
    /// SelectTunnel steps: closes through CloseTunnelAlt2, validates with other members and a
    /// different world name string, then assigns one of the same four tunnel targets.
    /// </summary>
    public void SelectTunnelAlt1(Territoire a)
    {
        if (GameScene.gProcedures.virtualAccess.etat)
        {
            CloseTunnelAlt2(false);
            if (a.__BB_OBFUSCATOR_24() == false && a != VarG.carthage && a.getMondeVName().ToLower() == "Show Options")
            {
                GameScene.gProcedures.tunnel.initialiser();

                if (a == VarG.desert) tunnelTarget = LyokoElement.unique_TunnelDesert;
                else if (a == VarG.montagne) tunnelTarget = LyokoElement.unique_TunnelMontagne;
                else if (a == VarG.banquise) tunnelTarget = LyokoElement.unique_TunnelBanquise;
                else if (a == VarG.foret) tunnelTarget = LyokoElement.unique_TunnelForet;

                graph.sectorNameField.text = a.getNomTraduit().ToUpper();
                graph.animator.Play("coreIsUnderAttack", -1, 125f);

                MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_132("$") + "keyboardInput_Left" + a.getNomTraduit(), MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_122("deja", MSGcolor.black);
            }
        }
        else
        {
            GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_10();
        }
    }
    /// <summary>
    /// SelectTunnel steps with CloseTunnel first and another world name string, animation and
    /// message.
    /// </summary>
    public void SelectTunnelAlt2(Territoire a)
    {
        if (GameScene.gProcedures.virtualAccess.etat)
        {
            CloseTunnel(false);
            if (a.__BB_OBFUSCATOR_24() == false && a != VarG.carthage && a.getMondeVName().ToLower() == "activTableauBleu")
            {
                GameScene.gProcedures.tunnel.initialiser();

                if (a == VarG.desert) tunnelTarget = LyokoElement.unique_TunnelDesert;
                else if (a == VarG.montagne) tunnelTarget = LyokoElement.unique_TunnelMontagne;
                else if (a == VarG.banquise) tunnelTarget = LyokoElement.unique_TunnelBanquise;
                else if (a == VarG.foret) tunnelTarget = LyokoElement.unique_TunnelForet;

                graph.sectorNameField.text = a.getNomTraduit().ToUpper();
                graph.animator.Play("BitmapContent/Spritesheet/sps_telephoneFaces", -1, 470f);

                MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_104("\n") + "_Alpha" + a.getNomTraduit(), MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_122("aelita", MSGcolor.purple);
            }
        }
        else
        {
            GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_28();
        }
    }
    /// <summary>
    /// OpenSelectedTunnel steps: it reports a missing target, returns if the target is already
    /// open, and otherwise spends energy, sets the countdown, formats the field and animates, using
    /// other members and values.
    /// </summary>
    public void OpenTunnelAlt1()
    {
        if (tunnelTarget == null)
        {
            MSG.__BB_OBFUSCATOR_131("AGIT AVEC INTERFACE", MSGcolor.black);
        }
        else
        {
            // An already open tunnel is left as it is, with no message and no energy spent.
            if (tunnelTarget.isOpen) return;

            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_115(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, true);
                graph.countdown.__BB_OBFUSCATOR_83(475f, false, this);
                graph.countdown.timerField.text = string.Format("obj_AscenseurScanners", graph.countdown.timer.y, graph.countdown.timer.z);
                graph.animator.Play("Autres/FactoryGuidePrefab", -1, 1598f);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_91("g is not a NavGraph", MSGcolor.purple);
            }
        }
    }
    /// <summary>
    /// OpenSelectedTunnel steps with another energy call, countdown value and animation.
    /// </summary>
    public void OpenTunnelAlt2()
    {
        if (tunnelTarget == null)
        {
            MSG.__BB_OBFUSCATOR_122("LdrColorGradingLut", MSGcolor.black);
        }
        else
        {
            if (tunnelTarget.isOpen) return;

            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_27(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, false);
                graph.countdown.__BB_OBFUSCATOR_96(1296f, false, this);
                graph.countdown.timerField.text = string.Format(@" ", graph.countdown.timer.y, graph.countdown.timer.z);
                graph.animator.Play("sps_superscan_", -1, 1494f);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_97("Checking Node ", MSGcolor.white);
            }
        }
    }
    /// <summary>
    /// Animate-then-call-graph shape, as in the ReplayAnim methods.
    /// </summary>
    public override void __BB_OBFUSCATOR_6()
    {
        graph.animator.Play("meduse", -1, 1279f);
        graph.__BB_OBFUSCATOR_20();
    }
    /// <summary>
    /// OpenSelectedTunnel steps with other energy, countdown and animation arguments.
    /// </summary>
    public void OpenTunnelAlt3()
    {
        if (tunnelTarget == null)
        {
            MSG.__BB_OBFUSCATOR_18("carteGraph_distributeEnd", MSGcolor.white);
        }
        else
        {
            if (tunnelTarget.isOpen) return;

            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_115(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, false);
                graph.countdown.__BB_OBFUSCATOR_120(1888f, false, this);
                graph.countdown.timerField.text = string.Format(@">>>>>>>>>>>>>>attendre encore un peu avant d'envoyer des monstres sur la tour", graph.countdown.timer.y, graph.countdown.timer.z);
                graph.animator.Play("week", -1, 739f);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_64("meduse", MSGcolor.green);
            }
        }
    }
    /// <summary>
    /// OpenSelectedTunnel steps; the energy call here passes true as its last flag.
    /// </summary>
    public void OpenTunnelAlt4()
    {
        if (tunnelTarget == null)
        {
            MSG.__BB_OBFUSCATOR_56("Invalid pivot nodes (destroyed or unwalkable)", MSGcolor.white);
        }
        else
        {
            if (tunnelTarget.isOpen) return;

            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_138(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, true);
                graph.countdown.__BB_OBFUSCATOR_61(1737f, false, this);
                graph.countdown.timerField.text = string.Format("A*Pathfinding classique non trouvé", graph.countdown.timer.y, graph.countdown.timer.z);
                graph.animator.Play("UHDidle", -1, 1201f);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_129("purple", MSGcolor.white);
            }
        }
    }
    /// <summary>
    /// OpenSelectedTunnel steps; here the countdown call passes true as its second argument.
    /// </summary>
    public void OpenTunnelAlt5()
    {
        if (tunnelTarget == null)
        {
            MSG.__BB_OBFUSCATOR_18("_", MSGcolor.blue);
        }
        else
        {
            if (tunnelTarget.isOpen) return;

            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_7(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, false);
                graph.countdown.__BB_OBFUSCATOR_120(222f, true, this);
                graph.countdown.timerField.text = string.Format("escapeToQuit", graph.countdown.timer.y, graph.countdown.timer.z);
                graph.animator.Play("FxNoVirtanm", -1, 1366f);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_82("PointerEnter ", MSGcolor.orange);
            }
        }
    }
    /// <summary>
    /// OpenSelectedTunnel steps with another countdown value and animation.
    /// </summary>
    public void OpenTunnelAlt6()
    {
        if (tunnelTarget == null)
        {
            MSG.__BB_OBFUSCATOR_97("william", MSGcolor.black);
        }
        else
        {
            if (tunnelTarget.isOpen) return;

            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_27(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, true);
                graph.countdown.__BB_OBFUSCATOR_91(192f, false, this);
                graph.countdown.timerField.text = string.Format("RedToGreen", graph.countdown.timer.y, graph.countdown.timer.z);
                graph.animator.Play("2x AA", -1, 464f);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_129("_Speed", MSGcolor.red);
            }
        }
    }
    /// <summary>
    /// OpenSelectedTunnel steps; both the energy flag and the countdown flag are true.
    /// </summary>
    public void OpenTunnelAlt7()
    {
        if (tunnelTarget == null)
        {
            MSG.__BB_OBFUSCATOR_77("PushBoxAction / islocked:", MSGcolor.grey);
        }
        else
        {
            if (tunnelTarget.isOpen) return;

            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_27(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, true);
                graph.countdown.__BB_OBFUSCATOR_120(613f, true, this);
                graph.countdown.timerField.text = string.Format(" ", graph.countdown.timer.y, graph.countdown.timer.z);
                graph.animator.Play("_", -1, 1634f);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_56("_From", MSGcolor.yellow);
            }
        }
    }
    /// <summary>
    /// SelectTunnel steps, but the current tunnel is closed through CloseTunnelAlt1 with the
    /// message enabled, so having no previous tunnel is reported.
    /// </summary>
    public void SelectTunnelAlt3(Territoire a)
    {
        if (GameScene.gProcedures.virtualAccess.etat)
        {
            CloseTunnelAlt1(true);
            if (a.__BB_OBFUSCATOR_24() == false && a != VarG.carthage && a.getMondeVName().ToLower() == "MONTE SUR")
            {
                GameScene.gProcedures.tunnel.initialiser();

                if (a == VarG.desert) tunnelTarget = LyokoElement.unique_TunnelDesert;
                else if (a == VarG.montagne) tunnelTarget = LyokoElement.unique_TunnelMontagne;
                else if (a == VarG.banquise) tunnelTarget = LyokoElement.unique_TunnelBanquise;
                else if (a == VarG.foret) tunnelTarget = LyokoElement.unique_TunnelForet;

                graph.sectorNameField.text = a.getNomTraduit().ToUpper();
                graph.animator.Play("Agent must not be null", -1, 1146f);

                MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_67("</") + "Sprites/Default" + a.getNomTraduit(), MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_93(" kb", MSGcolor.red);
            }
        }
        else
        {
            GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_0();
        }
    }
    /// <summary>
    /// SelectTunnel steps; the availability and world name checks use other territory members.
    /// </summary>
    public void SelectTunnelAlt4(Territoire a)
    {
        if (GameScene.gProcedures.virtualAccess.etat)
        {
            CloseTunnelAlt1(false);
            if (a.__BB_OBFUSCATOR_31() == false && a != VarG.carthage && a.__BB_OBFUSCATOR_26().ToLower() == "NodeLink2 path length greater than two (2) nodes. ")
            {
                GameScene.gProcedures.tunnel.initialiser();

                if (a == VarG.desert) tunnelTarget = LyokoElement.unique_TunnelDesert;
                else if (a == VarG.montagne) tunnelTarget = LyokoElement.unique_TunnelMontagne;
                else if (a == VarG.banquise) tunnelTarget = LyokoElement.unique_TunnelBanquise;
                else if (a == VarG.foret) tunnelTarget = LyokoElement.unique_TunnelForet;

                graph.sectorNameField.text = a.getNomTraduit().ToUpper();
                graph.animator.Play("combat annulé, franz contre meduse, seul, la méduse est donc détruite", -1, 915f);

                MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_67("LyokoVN Editor") + ")" + a.getNomTraduit(), MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_18("difficulty", MSGcolor.black);
            }
        }
        else
        {
            GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_7();
        }
    }
    /// <summary>
    /// SelectTunnel steps, with the confirmation shown in red.
    /// </summary>
    public void SelectTunnelAlt5(Territoire a)
    {
        if (GameScene.gProcedures.virtualAccess.etat)
        {
            CloseTunnelAlt2(false);
            if (a.__BB_OBFUSCATOR_31() == false && a != VarG.carthage && a.getMondeVName().ToLower() == "_NeighborMaxTex")
            {
                GameScene.gProcedures.tunnel.initialiser();

                if (a == VarG.desert) tunnelTarget = LyokoElement.unique_TunnelDesert;
                else if (a == VarG.montagne) tunnelTarget = LyokoElement.unique_TunnelMontagne;
                else if (a == VarG.banquise) tunnelTarget = LyokoElement.unique_TunnelBanquise;
                else if (a == VarG.foret) tunnelTarget = LyokoElement.unique_TunnelForet;

                graph.sectorNameField.text = a.getNomTraduit().ToUpper();
                graph.animator.Play(" / Z= ", -1, 1182f);

                MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_132("Sprites/Default") + " " + a.getNomTraduit(), MSGcolor.red);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_77("_Deep", MSGcolor.white);
            }
        }
        else
        {
            GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_21();
        }
    }
    /// <summary>
    /// SelectTunnel steps with CloseTunnel first and other message members.
    /// </summary>
    public void SelectTunnelAlt6(Territoire a)
    {
        if (GameScene.gProcedures.virtualAccess.etat)
        {
            CloseTunnel(false);
            if (a.__BB_OBFUSCATOR_24() == false && a != VarG.carthage && a.getMondeVName().ToLower() == "_SF_MainRamp")
            {
                GameScene.gProcedures.tunnel.initialiser();

                if (a == VarG.desert) tunnelTarget = LyokoElement.unique_TunnelDesert;
                else if (a == VarG.montagne) tunnelTarget = LyokoElement.unique_TunnelMontagne;
                else if (a == VarG.banquise) tunnelTarget = LyokoElement.unique_TunnelBanquise;
                else if (a == VarG.foret) tunnelTarget = LyokoElement.unique_TunnelForet;

                graph.sectorNameField.text = a.getNomTraduit().ToUpper();
                graph.animator.Play("Shift+Middle", -1, 1910f);

                MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_104("Preset 1") + "]" + a.getNomTraduit(), MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_91("Closing", MSGcolor.orange);
            }
        }
        else
        {
            GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_13();
        }
    }
    /// <summary>
    /// SelectTunnel steps, with availability read through getIndispo and the world name through
    /// another member.
    /// </summary>
    public void SelectTunnelAlt7(Territoire a)
    {
        if (GameScene.gProcedures.virtualAccess.etat)
        {
            CloseTunnelAlt2(false);
            if (a.getIndispo() == false && a != VarG.carthage && a.__BB_OBFUSCATOR_26().ToLower() == "_RedShiftX")
            {
                GameScene.gProcedures.tunnel.initialiser();

                if (a == VarG.desert) tunnelTarget = LyokoElement.unique_TunnelDesert;
                else if (a == VarG.montagne) tunnelTarget = LyokoElement.unique_TunnelMontagne;
                else if (a == VarG.banquise) tunnelTarget = LyokoElement.unique_TunnelBanquise;
                else if (a == VarG.foret) tunnelTarget = LyokoElement.unique_TunnelForet;

                graph.sectorNameField.text = a.getNomTraduit().ToUpper();
                graph.animator.Play("No collider is attached to the GameObject. Canceling check", -1, 1888f);

                MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_84("franz") + "https://www.fanpage.example/project" + a.getNomTraduit(), MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_97("fullscreen", MSGcolor.green);
            }
        }
        else
        {
            GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_7();
        }
    }
    /// <summary>
    /// Empty methods; calling them has no effect.
    /// </summary>
    public void NoOp1()
    {
    }
    public void NoOp2()
    {
    }
    public void NoOp3()
    {
    }
    public void NoOp4()
    {
    }
    public void NoOp5()
    {
    }
    /// <summary>
    /// SelectTunnel steps that close through CloseTunnelAlt2, with a red confirmation built from
    /// three concatenated parts.
    /// </summary>
    public void SelectTunnelAlt8(Territoire a)
    {
        if (GameScene.gProcedures.virtualAccess.etat)
        {
            CloseTunnelAlt2(false);
            if (a.__BB_OBFUSCATOR_24() == false && a != VarG.carthage && a.getMondeVName().ToLower() == "arena")
            {
                GameScene.gProcedures.tunnel.initialiser();

                if (a == VarG.desert) tunnelTarget = LyokoElement.unique_TunnelDesert;
                else if (a == VarG.montagne) tunnelTarget = LyokoElement.unique_TunnelMontagne;
                else if (a == VarG.banquise) tunnelTarget = LyokoElement.unique_TunnelBanquise;
                else if (a == VarG.foret) tunnelTarget = LyokoElement.unique_TunnelForet;

                graph.sectorNameField.text = a.getNomTraduit().ToUpper();
                graph.animator.Play("ascenseurGarage_ToPrimary", -1, 297f);

                MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_132("dnaFusedError") + "\n" + "Search Iterations " + a.getNomTraduit(), MSGcolor.red);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_129("LineRenderer", MSGcolor.grey);
            }
        }
        else
        {
            GameScene.gProcedures.virtualAccess.__BB_OBFUSCATOR_5();
        }
    }
    /// <summary>
    /// SelectTunnel steps; the confirmation and the inactive-access message use the same calls as
    /// SelectTunnel.
    /// </summary>
    public void SelectTunnelAlt9(Territoire a)
    {
        if (GameScene.gProcedures.virtualAccess.etat)
        {
            CloseTunnelAlt2(false);
            if (a.__BB_OBFUSCATOR_24() == false && a != VarG.carthage && a.__BB_OBFUSCATOR_26().ToLower() == "manta_franz")
            {
                GameScene.gProcedures.tunnel.initialiser();

                if (a == VarG.desert) tunnelTarget = LyokoElement.unique_TunnelDesert;
                else if (a == VarG.montagne) tunnelTarget = LyokoElement.unique_TunnelMontagne;
                else if (a == VarG.banquise) tunnelTarget = LyokoElement.unique_TunnelBanquise;
                else if (a == VarG.foret) tunnelTarget = LyokoElement.unique_TunnelForet;

                graph.sectorNameField.text = a.getNomTraduit().ToUpper();
                graph.animator.Play("0%", -1, 754f);

                MSG.affMultiple(MSG.__BB_OBFUSCATOR_132("\n -") + "HumanoidIdle" + a.getNomTraduit(), MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else
            {
                MSG.__BB_OBFUSCATOR_131("cloneForGuardian", MSGcolor.green);
            }
        }
        else
        {
            GameScene.gProcedures.virtualAccess.msg_pas_init();
        }
    }
    /// <summary>
    /// Starts opening the selected tunnel. Energy is spent and the countdown is set here, but the
    /// tunnel element itself is opened only later, in OnOpenAnimFinshed.
    /// </summary>
    public void OpenSelectedTunnel()
    {
        // Nothing selected, or a territory outside the four sectors, gives the grey "tunnelpasdef"
        // message.
        if (tunnelTarget == null)
        {
            MSG.aff("tunnelpasdef", MSGcolor.grey);
        }
        else
        {
            // Returns silently when the target already reports open, so an open tunnel is not
            // charged twice.
            if (tunnelTarget.isOpen) return;
            // The check uses the same maintien amount that SendTo spends next.
            if (AskForEnergy())
            {
                // Sends the maintenance energy along with energieProfile; CloseTunnel later calls
                // rendreEnergie on that same profile to give it back.
                Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.activationTunnelLyoko.maintien, false);
                // Sets a fresh countdown on the widget; the widget receives this controller as its
                // third argument.
                graph.countdown.SetTimer(60.0f, false, this);
                // Writes the y and z components as two-digit fields joined by a colon; for
                // example, y = 1 and z = 5 display as "01:05".
                graph.countdown.timerField.text = string.Format(@"{0:00}:{1:00}", graph.countdown.timer.y, graph.countdown.timer.z);
                // The open clip starts at normalized time 0.
                graph.animator.Play("carthageTunnel_Open", -1, 0.0f);
            }
            else
            {
                // Not enough energy: grey message, and the tunnel, the timers and the energy stay
                // unchanged.
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        }
    }
    /// <summary>
    /// Shuts down the current tunnel and is safe to call repeatedly. The countdown is always
    /// stopped, but the animation, refund, procedure end and target close happen only while
    /// tunnelTarget is set.
    /// </summary>
    public void CloseTunnel(bool withErrorMessage)
    {
        // The timers are stopped before anything else, so UpdateTimersFast cannot reach zero again
        // and call back into this method.
        graph.countdown.endAll(false, true);
        T_countdown.Stop();
        // With no target, only the optional grey message is shown; this is the path SelectTunnel
        // and onCloseStarted take when nothing is open.
        if (tunnelTarget == null)
        {
            if (withErrorMessage)
            {
                MSG.aff("tunnelpasdef", MSGcolor.grey);
            }
        }
        else
        {
            // The close clip restarts from the beginning.
            graph.animator.Play("carthageTunnel_Close", -1, 0.0f);
            // The energy is returned through the profile that OpenSelectedTunnel sent. It is
            // returned even when the tunnel was only selected and never paid for.
            energieProfile.rendreEnergie(true, true);
            // Ends the tunnel procedure that SelectTunnel initialised.
            GameScene.gProcedures.tunnel.terminer(true);
            tunnelTarget.Close();
            // Clearing the target makes a second call fall into the null branch, so the energy is
            // not refunded twice and the element is not closed twice.
            tunnelTarget = null;
        }
    }
    /// <summary>
    /// CloseTunnel steps with other countdown, timer, refund and target members; the target is
    /// still cleared at the end, so repeated calls stay harmless.
    /// </summary>
    public void CloseTunnelAlt1(bool withErrorMessage)
    {
        graph.countdown.__BB_OBFUSCATOR_62(true, false);
        T_countdown.__BB_OBFUSCATOR_8();
        if (tunnelTarget == null)
        {
            if (withErrorMessage)
            {
                MSG.__BB_OBFUSCATOR_122("graphicsSelected={0}", MSGcolor.orange);
            }
        }
        else
        {
            graph.animator.Play(" Data version: ", -1, 782f);
            energieProfile.__BB_OBFUSCATOR_84(false, true);
            GameScene.gProcedures.tunnel.terminer(true);
            tunnelTarget.__BB_OBFUSCATOR_3();
            tunnelTarget = null;
        }
    }
    /// <summary>
    /// CloseTunnel steps with other countdown, timer, refund and procedure members; the target's
    /// own Close is called, and the target is then cleared.
    /// </summary>
    public void CloseTunnelAlt2(bool withErrorMessage)
    {
        graph.countdown.__BB_OBFUSCATOR_40(false, true);
        T_countdown.__BB_OBFUSCATOR_24();
        if (tunnelTarget == null)
        {
            if (withErrorMessage)
            {
                MSG.__BB_OBFUSCATOR_56("william", MSGcolor.red);
            }
        }
        else
        {
            graph.animator.Play("tour", -1, 806f);
            energieProfile.__BB_OBFUSCATOR_84(true, false);
            GameScene.gProcedures.tunnel.__BB_OBFUSCATOR_15(true);
            tunnelTarget.Close();
            tunnelTarget = null;
        }
    }

}
