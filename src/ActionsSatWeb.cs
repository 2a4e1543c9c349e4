/*
 * Runs a window whose content object carries an FSatWebPrefab, and links three things: a
 * RectTransform reached through graph.contentToScroll, the shared spiraleWeb procedure on
 * GameScene.gProcedures, and the static ActionsF.satControl window. Setup methods that take an
 * FContentPrefab first call a base setup, then cache the prefab component in graph, then tween the
 * content size, so every later tween depends on one of them having run. The window lifecycle
 * overrides reset positionID and start or stop spiraleWeb. Guarded handlers test etat and
 * positionID together. On a full match they open satControl, call a spiraleWeb method with a flag,
 * and close this window. When etat does not match they forward to a gProcedures method instead,
 * and when etat matches but positionID does not they do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActionsSatWeb : ActionsF
{
    /// <summary>
    /// Holds the FSatWebPrefab component cached from the content object; only the methods taking an
    /// FContentPrefab assign it. Every size tween reads graph.contentToScroll, so those calls need
    /// a setup method to have run first. If the object has no such component, Unity's GetComponent
    /// leaves this null.
    /// </summary>
    public FSatWebPrefab graph;
    /// <summary>
    /// Step value read by the guarded handlers, which compare it with values from 0 through 8; the
    /// methods here only ever write 0 or 1. It starts at 0, and onOpenStarted and onCloseFinished
    /// both put it back to 0.
    /// </summary>
    public int positionID = 0;

    /// <summary>
    /// Makes the same reset as onCloseFinished: positionID goes to 0 and spiraleWeb.stopper is
    /// called with true.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_86()
    {
        positionID = 0;
        GameScene.gProcedures.spiraleWeb.stopper(true);
    }
    public virtual void __BB_OBFUSCATOR_90()
    {
        // DOSizeDelta returns as soon as the tween is created, so positionID becomes 1 at once
        // rather than when the 406-second tween to (1742, 1111) ends.
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1742f, 1111f), 406f, false);
        this.positionID = 1;
    }
    public void __BB_OBFUSCATOR_33()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 3)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.terminer(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_47();
        }
    }
    public void __BB_OBFUSCATOR_97()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 5)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_34(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_47();
        }
    }
    public void __BB_OBFUSCATOR_57()
    {
        if (this.etat == eFenetre.ouvert)
        {
            if (this.positionID == 7)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_3(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_115();
        }
    }
    /// <summary>
    /// Only re-runs spiraleWeb.initialiser, the same call onOpenFinished makes, and changes no
    /// state in this class.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_51()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    public virtual void __BB_OBFUSCATOR_43()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    public virtual void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1275f, 1681f), 1581f, true);
    }
    public void __BB_OBFUSCATOR_102()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 0)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_3(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_42();
        }
    }
    public void __BB_OBFUSCATOR_31()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 1)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_3(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_99();
        }
    }
    public void __BB_OBFUSCATOR_62()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 2)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.terminer(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_52();
        }
    }
    public void __BB_OBFUSCATOR_6()
    {
        if (this.etat == eFenetre.ouvert)
        {
            if (this.positionID == 2)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_3(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_84();
        }
    }
    public virtual void __BB_OBFUSCATOR_77()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    public void __BB_OBFUSCATOR_3()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 2)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_34(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_51();
        }
    }
    /// <summary>
    /// Size-only tweens like this one leave positionID unchanged. This one goes to (1105, 1826)
    /// over 1212 seconds without snapping, and graph must already be set.
    /// </summary>
    public void __BB_OBFUSCATOR_48()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1105f, 1826f), 1212f, false);
    }
    public void __BB_OBFUSCATOR_44()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1578f, 1319f), 1509f, false);
    }
    public virtual void __BB_OBFUSCATOR_36()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1999f, 1456f), 1016f, false);
        this.positionID = 1;
    }
    public void __BB_OBFUSCATOR_22()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1752f, 963f), 563f, false);
    }
    public void __BB_OBFUSCATOR_63()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 5)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_34(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_16();
        }
    }
    /// <summary>
    /// Snapping is on, so width and height step through integer values on the way to (118, 1380)
    /// over 1809 seconds.
    /// </summary>
    public void __BB_OBFUSCATOR_71()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(118f, 1380f), 1809f, true);
    }
    public void __BB_OBFUSCATOR_95()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1665f, 360f), 1745f, true);
    }
    public void __BB_OBFUSCATOR_74()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 8)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.terminer(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_51();
        }
    }
    public void __BB_OBFUSCATOR_15()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 2)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_41(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_17();
        }
    }
    /// <summary>
    /// Follows the same guard pattern with etat ouvert and positionID 2. It opens satControl, ends
    /// the spiral with terminer(true) and closes this window. With any other etat it calls
    /// gProcedures.msg_pas_init_sansNom. With etat ouvert but a different positionID it does
    /// nothing.
    /// </summary>
    public void ouvrirControleSatellite()
    {
        if (this.etat == eFenetre.ouvert)
        {
            if (this.positionID == 2)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.terminer(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }
    public virtual void __BB_OBFUSCATOR_53()
    {
        this.positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_12(true);
    }
    public virtual void __BB_OBFUSCATOR_78()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(737f, 526f), 904f, false);
        this.positionID = 0;
    }
    public virtual void __BB_OBFUSCATOR_83()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    public virtual void __BB_OBFUSCATOR_54()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    public void __BB_OBFUSCATOR_108()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 4)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_41(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_49();
        }
    }
    public void __BB_OBFUSCATOR_1()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1836f, 1614f), 963f, false);
    }
    public void __BB_OBFUSCATOR_0()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 3)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.terminer(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_95();
        }
    }
    public virtual void __BB_OBFUSCATOR_109()
    {
        this.positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_20(true);
    }
    public virtual void __BB_OBFUSCATOR_105()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    public void __BB_OBFUSCATOR_87()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 8)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.terminer(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_47();
        }
    }
    public virtual void __BB_OBFUSCATOR_64()
    {
        this.positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_23(true);
    }
    public virtual void __BB_OBFUSCATOR_103(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(978f, 1755f), 1196f, true);
    }
    public void __BB_OBFUSCATOR_91()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 3)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_3(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_77();
        }
    }
    /// <summary>
    /// Empty virtual member; calling it does nothing unless a subclass overrides it.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_55()
    {
    }
    public virtual void __BB_OBFUSCATOR_59()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    public void __BB_OBFUSCATOR_42()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 8)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_15(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_59();
        }
    }
    public virtual void __BB_OBFUSCATOR_34()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    /// <summary>
    /// When opening starts, a zero-duration tween sets sizeDelta to (0, 0) instead of animating
    /// from the old size, and positionID goes back to 0. This reads graph, so a setup method must
    /// have run before the window first opens.
    /// </summary>
    public override void onOpenStarted()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(0f, 0f), 0f, false);
        this.positionID = 0;
    }
    public void __BB_OBFUSCATOR_20()
    {
        if (this.etat == eFenetre.ouvert)
        {
            if (this.positionID == 8)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_3(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_49();
        }
    }
    public virtual void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1705f, 147f), 1382f, false);
    }
    public override void __BB_OBFUSCATOR_10()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1125f, 1462f), 1293f, false);
        this.positionID = 1;
    }
    /// <summary>
    /// Overrides the base member with an empty body and does not call base, so the base version
    /// never runs for this window.
    /// </summary>
    public override void __BB_OBFUSCATOR_28()
    {
    }
    public override void __BB_OBFUSCATOR_4()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    public void __BB_OBFUSCATOR_11()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1116f, 685f), 886f, false);
    }
    public virtual void __BB_OBFUSCATOR_80()
    {
    }
    public virtual void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(145f, 1414f), 538f, true);
    }
    public void __BB_OBFUSCATOR_45()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 5)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_15(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_96();
        }
    }
    public override void __BB_OBFUSCATOR_18()
    {
        this.positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_12(false);
    }
    public virtual void __BB_OBFUSCATOR_84()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(802f, 1683f), 665f, true);
        this.positionID = 1;
    }
    public virtual void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(723f, 1799f), 847f, false);
    }
    public virtual void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(377f, 1026f), 1510f, false);
    }
    public void __BB_OBFUSCATOR_96()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 6)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_15(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_63();
        }
    }
    public virtual void __BB_OBFUSCATOR_61()
    {
        this.positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_40(true);
    }
    public void __BB_OBFUSCATOR_82()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 3)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_34(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_93();
        }
    }
    public virtual void __BB_OBFUSCATOR_41()
    {
    }
    public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1867f, 1154f), 533f, true);
    }
    /// <summary>
    /// Same two steps as onCloseFinished: positionID goes to 0, then spiraleWeb.stopper(true) is
    /// called.
    /// </summary>
    public override void __BB_OBFUSCATOR_23()
    {
        this.positionID = 0;
        GameScene.gProcedures.spiraleWeb.stopper(true);
    }

    public override void __BB_OBFUSCATOR_27()
    {
        this.positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_12(false);
    }
    public virtual void __BB_OBFUSCATOR_69()
    {
        this.positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_20(false);
    }
    public override void __BB_OBFUSCATOR_14()
    {
        this.positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_40(false);
    }
    public void __BB_OBFUSCATOR_8()
    {
        if (this.etat == eFenetre.ferme)
        {
            if (this.positionID == 3)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_15(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_78();
        }
    }
    public override void __BB_OBFUSCATOR_30()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1781f, 542f), 256f, true);
        this.positionID = 0;
    }
    /// <summary>
    /// A 35-second snapped tween to (518, 520); positionID is set to 1 at once, not when the tween
    /// ends.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_50()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(518f, 520f), 35f, true);
        this.positionID = 1;
    }
    /// <summary>
    /// Main setup. It hands the content object to base.initialisation, caches its FSatWebPrefab in
    /// graph, and sets the content to (0, 0) with a zero-length tween. onOpenStarted and every size
    /// tween rely on graph being assigned here or by another setup overload.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(0f, 0f), 0f, false);
    }
    public virtual void __BB_OBFUSCATOR_60()
    {
    }
    /// <summary>
    /// Once opening completes, spiraleWeb.initialiser is called; onCloseFinished later stops it.
    /// </summary>
    public override void onOpenFinished()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    /// <summary>
    /// After closing completes, positionID goes back to 0 and spiraleWeb.stopper(true) is called,
    /// so the counter is already 0 before the next onOpenStarted.
    /// </summary>
    public override void onCloseFinished()
    {
        this.positionID = 0;
        GameScene.gProcedures.spiraleWeb.stopper(true);
    }
    public void __BB_OBFUSCATOR_100()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(43f, 425f), 1466f, true);
    }
    public override void __BB_OBFUSCATOR_5()
    {
        this.positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_23(true);
    }
    public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1975f, 1260f), 147f, true);
    }
    public void __BB_OBFUSCATOR_85()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(643f, 1854f), 1832f, false);
    }
    /// <summary>
    /// Nothing happens when closing starts; all close handling is done in onCloseFinished.
    /// </summary>
    public override void onCloseStarted()
    {
    }
    public override void __BB_OBFUSCATOR_19()
    {
        this.positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_40(false);
    }
    public virtual void __BB_OBFUSCATOR_98()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1700f, 1868f), 998f, true);
        this.positionID = 0;
    }
    public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1796f, 1451f), 1111f, true);
    }
    public void __BB_OBFUSCATOR_2()
    {
        if (this.etat == eFenetre.ouvert)
        {
            if (this.positionID == 5)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_3(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_47();
        }
    }
    public void __BB_OBFUSCATOR_76()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1116f, 265f), 842f, false);
    }
    public virtual void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1171f, 1468f), 663f, true);
    }
    public virtual void __BB_OBFUSCATOR_81()
    {
        this.positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_40(true);
    }
    public void __BB_OBFUSCATOR_39()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1123f, 1260f), 748f, true);
    }
    public override void __BB_OBFUSCATOR_29()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(247f, 802f), 1926f, false);
        this.positionID = 0;
    }
    public virtual void __BB_OBFUSCATOR_88()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }
    public void __BB_OBFUSCATOR_106()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(106f, 567f), 1277f, false);
    }
    public virtual void __BB_OBFUSCATOR_38()
    {
        this.positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_40(true);
    }

    /// <summary>
    /// Passes every argument unchanged to the ActionsF constructor. The defaults are position (0,
    /// 0), size (0, 0), the name "unnamed" and LYOKOCONNECTneed false. No field is set here, so
    /// graph stays null until a setup method runs.
    /// </summary>
    public ActionsSatWeb(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    /// <summary>
    /// Empty override that skips the base version entirely.
    /// </summary>
    public override void __BB_OBFUSCATOR_13()
    {
    }

    public override void __BB_OBFUSCATOR_25()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(816f, 884f), 860f, true);
        this.positionID = 0;
    }

    public void __BB_OBFUSCATOR_79()
    {
        if (this.etat == eFenetre.ouvert)
        {
            if (this.positionID == 4)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_3(false);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_28();
        }
    }

    public override void __BB_OBFUSCATOR_9()
    {
        this.positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_23(true);
    }

    public override void __BB_OBFUSCATOR_17()
    {
    }

    public void __BB_OBFUSCATOR_92()
    {
        if (this.etat == eFenetre.ouvert)
        {
            if (this.positionID == 0)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_15(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_10();
        }
    }

    public void __BB_OBFUSCATOR_24()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(696f, 1144f), 1489f, true);
    }

    public virtual void __BB_OBFUSCATOR_93()
    {
        GameScene.gProcedures.spiraleWeb.initialiser();
    }

    public virtual void __BB_OBFUSCATOR_104()
    {
        this.positionID = 1;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_20(true);
    }

    public void __BB_OBFUSCATOR_73()
    {
        if (this.etat == eFenetre.ouvert)
        {
            if (this.positionID == 4)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_41(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_31();
        }
    }

    public virtual void __BB_OBFUSCATOR_32()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(321f, 767f), 1601f, true);
        this.positionID = 1;
    }

    public void __BB_OBFUSCATOR_107()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1351f, 1482f), 1481f, true);
    }

    public virtual void __BB_OBFUSCATOR_94(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(736f, 1479f), 1434f, true);
    }

    public void __BB_OBFUSCATOR_110()
    {
        if (this.etat == eFenetre.ouvert)
        {
            if (this.positionID == 1)
            {
                ActionsF.satControl.ouvrir();
                GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_41(true);
                base.fermer();
            }
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_17();
        }
    }

    public virtual void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(1433f, 1478f), 833f, true);
    }

    public virtual void __BB_OBFUSCATOR_56()
    {
    }

    /// <summary>
    /// Tweens sizeDelta to width 0 and height 2100 over 1.5 seconds without snapping. Because both
    /// axes are set, any earlier width is replaced by 0 as well.
    /// </summary>
    public void ScrollAutoDown()
    {
        this.graph.contentToScroll.DOSizeDelta(new UnityEngine.Vector2(0f, 2100f), 1.5f, false);
    }

    public virtual void __BB_OBFUSCATOR_58()
    {
    }

    public virtual void __BB_OBFUSCATOR_99()
    {
        this.positionID = 0;
        GameScene.gProcedures.spiraleWeb.__BB_OBFUSCATOR_23(true);
    }
}
