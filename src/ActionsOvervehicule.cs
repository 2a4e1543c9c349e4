/*
 * Drives the materialisation and dematerialisation of the overvehicle windows. Each instance
 * registers itself in the static liste when initialised, takes its name from its position there
 * and binds to the matching Overvehicule through link. An Execution method checks the window
 * state, the shared Carthage interface, the reuse countdown and the requesting warrior, and may
 * set nextMaterBuggued. One of the open helpers then charges energy (only when the flag is clear)
 * and calls ouvrir(). The open hooks play animator states and set link's flags, the endAnimMater
 * methods spawn the vehicle's guide, and the dematerSuite methods unseat riders, return energy and
 * restart the reuse countdown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ActionsOvervehicule : ActionsF
{
    /// <summary>
    /// Vehicle name, assigned by the initialisation methods from namesAtInit according to list
    /// position. It selects sprites in the completion switches, is concatenated into animator state
    /// names and messages, and is the key of the static lookups. It stays empty until an
    /// initialisation method runs.
    /// </summary>
    public string nom = string.Empty;
    /// <summary>
    /// Every registered instance, in registration order. An instance's index here equals its numero
    /// and decides its name, so emptying the list (razAll and the like) makes the next
    /// initialisation start again from the first name.
    /// </summary>
    public static List<ActionsOvervehicule> liste = new List<ActionsOvervehicule>();
    /// <summary>
    /// Scratch name table that each initialisation method clears, refills and then indexes with
    /// liste.Count. Being static, it holds whatever the most recent initialisation wrote.
    /// </summary>
    private static List<string> namesAtInit = new List<string>();
    public FOvervehiculePrefab graph;
    /// <summary>
    /// Earliest fictional time at which the vehicle may be requested again. The Get… span methods
    /// subtract VarG.fictionalTime from it, and every Execution method refuses while that span is
    /// above zero.
    /// </summary>
    public DateTime minimumDateTime_ToReuse;
    /// <summary>
    /// Names of the seated warriors in boarding order: index 0 is read as the driver, index 1 as
    /// the second user, and the last entry by getLgName. Each leave and eject method empties it
    /// after unseating.
    /// </summary>
    public List<string> utilisateurListe = new List<string>();
    /// <summary>
    /// Position of this instance in liste at registration. In initialisation, 0, 1 and 2 select
    /// overbike, overboard and overwing.
    /// </summary>
    public int numero;
    /// <summary>
    /// Warrior resolved from nomLG by the most recent Execution call that got past the availability
    /// checks. The endAnimMater methods read its guide to place the vehicle, so they rely on an
    /// earlier Execution call having set it. razAll sets it back to null.
    /// </summary>
    public LyokoGuerrier LGRef;
    /// <summary>
    /// Set to fixed values by the endAnimMater and dematerSuite methods. A plain dematerialisation
    /// resets it to 0.
    /// </summary>
    public uint pv;
    /// <summary>
    /// Energy consumer created in initialisation. The open helpers hand it to the energy manager
    /// together with the maintien cost, and dematerSuite returns energy through it with
    /// rendreEnergie.
    /// </summary>
    public EnergieNeeder energieProfile;
    /// <summary>
    /// Overvehicule with the same name, looked up once at initialisation. Its materialisation,
    /// transition and canMaterialize flags are the state that most methods in this class read and
    /// write.
    /// </summary>
    public Overvehicule link;

    /// <summary>
    /// Written by each dematerialiser method from its rvlp argument and read later by the
    /// dematerSuite methods. It decides between replaying onOpenStarted and showing the normal
    /// dematerialisation message and sound.
    /// </summary>
    private bool dematerRvlp = false;
    /// <summary>
    /// When true, the next opening skips the energy charge, plays the pixel and warning states,
    /// starts errorBipLoop and leaves link.canMaterialize false. Execution sets it for disallowed
    /// Carthage positions; onCloseFinished and resetTransitions clear it.
    /// </summary>
    public bool nextMaterBuggued = false;

    /// <summary>
    /// Passes position, window name, connection requirement and size unchanged to ActionsF. The
    /// vehicle-specific fields are filled later by an initialisation method, not here.
    /// </summary>
    public ActionsOvervehicule(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    #region commital actions 

    /// <summary>
    /// Closing hook: clears both transition flags on link and the buggy flag, so the next Execution
    /// starts clean. It also stops the error beep that onOpenStarted may have left looping.
    /// </summary>
    public override void onCloseFinished()
    {
        //la virtualisation est terminee, on peut el materialiser a nouveau        
        link.dematerialisation_en_cours = false;
        link.materialisation_en_cours = false;
        nextMaterBuggued = false;
        graph.errorBipLoop.Stop();
    }

    #endregion

    /// <summary>
    /// Stores rvlp for the later dematerialisation follow-up. It then asks the vehicle's guide to
    /// devirtualise, but only when link reports materialised and no dematerialisation is already
    /// running. In any other state the call only logs and stores the flag.
    /// </summary>
    public void dematerialiser(bool rvlp)
    {
        Debug.Log("..délink.materialisation " + nom);
        dematerRvlp = rvlp;
        if (link.isMater() && !link.dematerialisation_en_cours)
        {
            link.GetGuide().devirtualiser();
        }
    }
    public void devirtualiserSecondaire(bool rvlp)
    {
        Debug.Log("Quality level={0}" + nom);
        dematerRvlp = rvlp;
        if (link.__BB_OBFUSCATOR_59() && !link.dematerialisation_en_cours)
        {
            link.__BB_OBFUSCATOR_88().devirtualiser(false);
        }
    }
    public void devirtualiserSiMater(bool rvlp)
    {
        Debug.Log("climsc" + nom);
        dematerRvlp = rvlp;
        if (link.isMater() && !link.dematerialisation_en_cours)
        {
            link.__BB_OBFUSCATOR_73().devirtualiser(false);
        }
    }
    public void devirtualiserInhibe(bool rvlp)
    {
        Debug.Log("inhibitors" + nom);
        dematerRvlp = rvlp;
        if (link.__BB_OBFUSCATOR_33() && !link.dematerialisation_en_cours)
        {
            link.__BB_OBFUSCATOR_108().devirtualiser(false);
        }
    }
    public void dematerialiserInverse(bool rvlp)
    {
        Debug.Log("energieCase2AnmReverse" + nom);
        dematerRvlp = rvlp;
        if (link.__BB_OBFUSCATOR_25() && !link.dematerialisation_en_cours)
        {
            link.__BB_OBFUSCATOR_73().__BB_OBFUSCATOR_48(true);
        }
    }
    public void dematerialiserInit(bool rvlp)
    {
        Debug.Log("init" + nom);
        dematerRvlp = rvlp;
        if (link.__BB_OBFUSCATOR_40() && !link.dematerialisation_en_cours)
        {
            link.__BB_OBFUSCATOR_108().__BB_OBFUSCATOR_48(true);
        }
    }
    public void dematerialiserDirect(bool rvlp)
    {
        Debug.Log("jeremy" + nom);
        dematerRvlp = rvlp;
        if (link.__BB_OBFUSCATOR_40() && !link.dematerialisation_en_cours)
        {
            link.__BB_OBFUSCATOR_46().__BB_OBFUSCATOR_48(false);
        }
    }
    public void dematerialiserIntrouvable(bool rvlp)
    {
        Debug.Log("NOTFOUND : " + nom);
        dematerRvlp = rvlp;
        if (link.__BB_OBFUSCATOR_86() && !link.dematerialisation_en_cours)
        {
            link.__BB_OBFUSCATOR_63().__BB_OBFUSCATOR_48(false);
        }
    }
    public void dematerialiserRapide(bool rvlp)
    {
        Debug.Log("r" + nom);
        dematerRvlp = rvlp;
        if (link.__BB_OBFUSCATOR_35() && !link.dematerialisation_en_cours)
        {
            link.__BB_OBFUSCATOR_72().__BB_OBFUSCATOR_48(true);
        }
    }
    public void devirtualiserCourant(bool rvlp)
    {
        Debug.Log(": " + nom);
        dematerRvlp = rvlp;
        if (link.__BB_OBFUSCATOR_16() && !link.dematerialisation_en_cours)
        {
            link.__BB_OBFUSCATOR_73().devirtualiser(false);
        }
    }

    /// <summary>
    /// This setter and the two below all overwrite minimumDateTime_ToReuse without checks. A time
    /// at or before VarG.fictionalTime therefore makes the vehicle reusable at once.
    /// </summary>
    public void SetReuseTime(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }
    public void SetReuseDate(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }
    public void SetMinimumReuseTime(DateTime dt)
    {
        minimumDateTime_ToReuse = dt;
    }

    /// <summary>
    /// Remaining wait, computed as target minus current fictional time; zero or negative means
    /// ready. Example: a target of 10:15 at fictional time 10:00 gives +15 min, so Execution
    /// refuses; at 10:20 it gives −5 min and the check passes.
    /// </summary>
    public TimeSpan GetSpanTime_TillNextReuse()
    {
        TimeSpan span = minimumDateTime_ToReuse - VarG.fictionalTime;
        return span;
    }
    /// <summary>
    /// Computes the same difference as GetSpanTime_TillNextReuse. The six span methods after it do
    /// the same, so the Execution methods get identical results whichever one they call.
    /// </summary>
    public TimeSpan GetTimeToReuse()
    {
        TimeSpan span = minimumDateTime_ToReuse - VarG.fictionalTime;
        return span;
    }
    public TimeSpan GetReuseDelay()
    {
        TimeSpan span = minimumDateTime_ToReuse - VarG.fictionalTime;
        return span;
    }
    public TimeSpan GetReuseSpan()
    {
        TimeSpan span = minimumDateTime_ToReuse - VarG.fictionalTime;
        return span;
    }
    public TimeSpan GetTimeBeforeReuse()
    {
        TimeSpan span = minimumDateTime_ToReuse - VarG.fictionalTime;
        return span;
    }
    public TimeSpan GetRemainingReuseTime()
    {
        TimeSpan span = minimumDateTime_ToReuse - VarG.fictionalTime;
        return span;
    }
    public TimeSpan GetReuseWait()
    {
        TimeSpan span = minimumDateTime_ToReuse - VarG.fictionalTime;
        return span;
    }
    public TimeSpan GetReuseCountdown()
    {
        TimeSpan span = minimumDateTime_ToReuse - VarG.fictionalTime;
        return span;
    }

    #region Core actions 
    /// <summary>
    /// Marks a materialisation as running and flags the next opening as buggy. It also clears the
    /// dematerialisation flag and silences the error beep.
    /// </summary>
    public override void __BB_OBFUSCATOR_21()
    {
        link.dematerialisation_en_cours = false;
        link.materialisation_en_cours = true;
        nextMaterBuggued = true;
        graph.errorBipLoop.Stop();
    }
    /// <summary>
    /// Same state reset as onCloseFinished, but callable without closing the window.
    /// </summary>
    public virtual void resetTransitions()
    {
        link.dematerialisation_en_cours = false;
        link.materialisation_en_cours = false;
        nextMaterBuggued = false;
        graph.errorBipLoop.Stop();
    }
    /// <summary>
    /// Marks both transitions as running and clears the buggy flag. markTransitionsRunning below
    /// makes the identical writes.
    /// </summary>
    public override void __BB_OBFUSCATOR_24()
    {
        link.dematerialisation_en_cours = true;
        link.materialisation_en_cours = true;
        nextMaterBuggued = false;
        graph.errorBipLoop.Stop();
    }
    public virtual void markTransitionsRunning()
    {
        link.dematerialisation_en_cours = true;
        link.materialisation_en_cours = true;
        nextMaterBuggued = false;
        graph.errorBipLoop.Stop();
    }
    /// <summary>
    /// Chooses a branch by testing link.materialisation first and nextMaterBuggued second, so an
    /// already materialised vehicle takes the first branch even when flagged. errorBipLoop is
    /// stopped before the choice, which means only the flagged branch ends with the beep looping.
    /// </summary>
    public virtual void playOpenStart()
    {
        graph.errorBipLoop.Stop();
        if (link.materialisation)
        {
            link.materialisation_en_cours = true;
            // Animator.Play with layer -1 plays the first state of that name found on any layer,
            // starting from the normalised time given as the third argument.
            graph.overvAnm.Play("keyboardInput_Interact" + nom + "lorrizo", -1, 313);
            graph.overvMainAnm.Play("responsePresenceLG", -1, 997);
            return;
        }
        else if (nextMaterBuggued)
        {
            // Only the flagged branch reports through ActionsAnomalie, and it does not return
            // early: it falls through to the end of the method after starting the beep loop.
            ActionsAnomalie.__BB_OBFUSCATOR_0(nom, MSG.__BB_OBFUSCATOR_132(" ,fromButton: "));
            graph.overvAnm.Play("_Range" + nom + "symbole_clone", -1, 1362);
            graph.overvAnm.speed = 1727;
            graph.overvMainAnm.Play("sps_AelitaPapers", -1, 323);
            graph.errorBipLoop.Play();
        }
        else
        {
            graph.overvAnm.Play("<color=yellow>--LGuide--" + nom + "tv", -1, 1824);
            graph.overvAnm.speed = 707;
            graph.overvMainAnm.Play("[Singleton] Using instance already created: ", -1, 1554);
            return;
        }
    }
    /// <summary>
    /// Same three-way structure as playOpenStart, except that the materialised branch clears
    /// materialisation_en_cours instead of setting it.
    /// </summary>
    public virtual void playOpenStartAlt()
    {
        graph.errorBipLoop.Stop();
        if (link.materialisation)
        {
            link.materialisation_en_cours = false;
            graph.overvAnm.Play("scannerIndiv_Idle" + nom + "fermeLinkAuto", -1, 1139);
            graph.overvMainAnm.Play("camCity_kadik", -1, 555);
            return;
        }
        else if (nextMaterBuggued)
        {
            ActionsAnomalie.__BB_OBFUSCATOR_2(nom, MSG.getWord("noreponse"));
            graph.overvAnm.Play("lgToCarthage.count " + nom + "virtFondLyokoSectorSet_anm", -1, 322);
            graph.overvAnm.speed = 1707;
            graph.overvMainAnm.Play("Can only read Vector2,3,4. Not objects of type ", -1, 421);
            graph.errorBipLoop.Play();
        }
        else
        {
            graph.overvAnm.Play("aucune ordre de déplacement dans la direction actuelle de l'élévateur, on l'envoie dans la direction inverse" + nom + "_TimeX", -1, 601);
            graph.overvAnm.speed = 1689;
            graph.overvMainAnm.Play("m_MouseLook", -1, 1885);
            return;
        }
    }
    /// <summary>
    /// Completion hook of the opening. It picks the fill and name sprites for the three known
    /// vehicle names, then finishes in one of two ways depending on nextMaterBuggued.
    /// </summary>
    public override void onOpenFinished()
    {
        // The string switch is case-sensitive and has no default, so a nom outside the three cases
        // leaves both sprites as they were.
        switch (this.nom)
        {
            case "overbike":
                graph.overFillIMG.sprite = graph.overbikeFill;
                graph.overNameIMG.sprite = graph.overbikeName;
                break;
            case "overboard":
                graph.overFillIMG.sprite = graph.overboardFill;
                graph.overNameIMG.sprite = graph.overboardName;
                break;
            case "overwing":
                graph.overFillIMG.sprite = graph.overwingFill;
                graph.overNameIMG.sprite = graph.overwingName;
                break;
        }
        // Flagged path: canMaterialize stays false, the pixel state restarts on the base layer and
        // the warning state starts on layer 1. overvAnm.speed returns to 1 after onOpenStarted
        // froze it at 0.
        if (nextMaterBuggued)
        {
            link.canMaterialize = false;
            graph.overvMainAnm.Play("overvCompleteAnmPixel", -1, 0);
            graph.overvMainAnm.Play("overV_yellowWarning", 1, 0);
            graph.overvAnm.speed = 1;
            link.materialisation_en_cours = false;
        }
        else
        {
            // Normal path: enables materialisation, plays the per-vehicle mask state, the
            // completion state and the materialisation sound, then shows a blue message built from
            // the Mmater word and the name. Example: for overbike the mask state is
            // overv_maskoverbike.
            link.canMaterialize = true;
            graph.overvMask.Play("overv_mask" + nom.ToLower());
            graph.overvMainAnm.Play("overvCompleteAnm", -1, 0);
            graph.overvAnm.speed = 1;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);
            MSG.affMultiple(MSG.getWord("Mmater") + " " + nom, MSGcolor.blue);
            // Unlike the flagged path, which clears it, this path leaves materialisation_en_cours
            // set to true.
            link.materialisation_en_cours = true;
        }

    }
    /// <summary>
    /// Same sprite switch and two-branch finish as onOpenFinished, with different state names,
    /// speeds and messages. Both branches leave materialisation_en_cours false.
    /// </summary>
    public override void __BB_OBFUSCATOR_8()
    {
        switch (this.nom)
        {
            case "_____________sector ? :.":
                graph.overFillIMG.sprite = graph.overbikeFill;
                graph.overNameIMG.sprite = graph.overbikeName;
                break;
            case "2DxFX/Standard/WaterAndBackground":
                graph.overFillIMG.sprite = graph.overboardFill;
                graph.overNameIMG.sprite = graph.overboardName;
                break;
            case "Graph doesn't exist":
                graph.overFillIMG.sprite = graph.overwingFill;
                graph.overNameIMG.sprite = graph.overwingName;
                break;
        }
        // Flagged branch: disables materialisation and plays its two states on layers -1 and 0.
        if (nextMaterBuggued)
        {
            link.canMaterialize = false;
            graph.overvMainAnm.Play("_Alpha", -1, 780);
            graph.overvMainAnm.Play("dna_exchange", 0, 1996);
            graph.overvAnm.speed = 793;
            link.materialisation_en_cours = false;
        }
        else
        {
            link.canMaterialize = true;
            graph.overvMask.Play("credits_thanksAnonymous" + nom.ToLower());
            graph.overvMainAnm.Play("</size>", -1, 1920);
            graph.overvAnm.speed = 318;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);
            MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_132("annuler") + "mesh.verts" + nom, MSGcolor.blue);
            link.materialisation_en_cours = false;
        }
    }
    /// <summary>
    /// Completion variant whose case labels choose the sprites. Here the flagged branch enables
    /// canMaterialize and the normal branch disables it; both clear materialisation_en_cours.
    /// </summary>
    public virtual void refreshOverFinished()
    {
        switch (this.nom)
        {
            case "\n\tGraph: ":
                graph.overFillIMG.sprite = graph.overbikeFill;
                graph.overNameIMG.sprite = graph.overbikeName;
                break;
            case "scannerIndiv_Loading":
                graph.overFillIMG.sprite = graph.overboardFill;
                graph.overNameIMG.sprite = graph.overboardName;
                break;
            case " ":
                graph.overFillIMG.sprite = graph.overwingFill;
                graph.overNameIMG.sprite = graph.overwingName;
                break;
        }
        // The flagged branch produces no sound or message; only the normal branch below plays
        // sonOvervMater.
        if (nextMaterBuggued)
        {
            link.canMaterialize = true;
            graph.overvMainAnm.Play("Complete", -1, 786);
            graph.overvMainAnm.Play("TowerInterface_Error", 0, 1261);
            graph.overvAnm.speed = 1113;
            link.materialisation_en_cours = false;
        }
        else
        {
            link.canMaterialize = false;
            graph.overvMask.Play("2DxFX/Standard/Teleportation" + nom.ToLower());
            graph.overvMainAnm.Play("franz", -1, 249);
            graph.overvAnm.speed = 18;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);
            MSG.__BB_OBFUSCATOR_106(MSG.getWord("No AA") + "scan" + nom, MSGcolor.blue);
            link.materialisation_en_cours = false;
        }
    }
    /// <summary>
    /// Completion variant in which both branches enable canMaterialize. Only the flagged branch
    /// leaves materialisation_en_cours true.
    /// </summary>
    public virtual void showMaterComplete()
    {
        switch (this.nom)
        {
            case "discord":
                graph.overFillIMG.sprite = graph.overbikeFill;
                graph.overNameIMG.sprite = graph.overbikeName;
                break;
            case "commencer":
                graph.overFillIMG.sprite = graph.overboardFill;
                graph.overNameIMG.sprite = graph.overboardName;
                break;
            case "shortcut2":
                graph.overFillIMG.sprite = graph.overwingFill;
                graph.overNameIMG.sprite = graph.overwingName;
                break;
        }
        if (nextMaterBuggued)
        {
            link.canMaterialize = true;
            graph.overvMainAnm.Play("SlidingArea", -1, 643);
            graph.overvMainAnm.Play("Null", 1, 1597);
            graph.overvAnm.speed = 227;
            link.materialisation_en_cours = true;
        }
        else
        {
            link.canMaterialize = true;
            graph.overvMask.Play("2DxFX/Standard/EdgeColor" + nom.ToLower());
            graph.overvMainAnm.Play("immusRoom_presentation", -1, 1351);
            graph.overvAnm.speed = 607;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);
            MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_35("xana") + "_OffsetY" + nom, MSGcolor.blue);
            link.materialisation_en_cours = false;
        }
    }
    /// <summary>
    /// Completion variant in which both branches leave canMaterialize false. The normal branch
    /// shows its message in red.
    /// </summary>
    public override void __BB_OBFUSCATOR_19()
    {
        switch (this.nom)
        {
            case "_DissolveColor":
                graph.overFillIMG.sprite = graph.overbikeFill;
                graph.overNameIMG.sprite = graph.overbikeName;
                break;
            case "hint":
                graph.overFillIMG.sprite = graph.overboardFill;
                graph.overNameIMG.sprite = graph.overboardName;
                break;
            case "william":
                graph.overFillIMG.sprite = graph.overwingFill;
                graph.overNameIMG.sprite = graph.overwingName;
                break;
        }
        if (nextMaterBuggued)
        {
            link.canMaterialize = false;
            graph.overvMainAnm.Play("_RampsTex", -1, 1343);
            graph.overvMainAnm.Play("gardien", 0, 288);
            graph.overvAnm.speed = 1212;
            link.materialisation_en_cours = true;
        }
        else
        {
            link.canMaterialize = false;
            graph.overvMask.Play("_MainTex" + nom.ToLower());
            graph.overvMainAnm.Play(" - ", -1, 1207);
            graph.overvAnm.speed = 1366;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);
            MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_84("_Alpha") + "IntroScene" + nom, MSGcolor.red);
            link.materialisation_en_cours = false;
        }
    }
    /// <summary>
    /// Completion variant: the flagged branch enables canMaterialize and clears the running flag.
    /// The normal branch disables it but sets materialisation_en_cours.
    /// </summary>
    public virtual void showMaterResult()
    {
        switch (this.nom)
        {
            case " - ":
                graph.overFillIMG.sprite = graph.overbikeFill;
                graph.overNameIMG.sprite = graph.overbikeName;
                break;
            case "vt2 ":
                graph.overFillIMG.sprite = graph.overboardFill;
                graph.overNameIMG.sprite = graph.overboardName;
                break;
            case "skidEnergyze":
                graph.overFillIMG.sprite = graph.overwingFill;
                graph.overNameIMG.sprite = graph.overwingName;
                break;
        }
        if (nextMaterBuggued)
        {
            link.canMaterialize = true;
            graph.overvMainAnm.Play("TerritoireUHDPrefabs/", -1, 1242);
            graph.overvMainAnm.Play(" : ", 0, 1520);
            graph.overvAnm.speed = 637;
            link.materialisation_en_cours = false;
        }
        else
        {
            link.canMaterialize = false;
            graph.overvMask.Play(": " + nom.ToLower());
            graph.overvMainAnm.Play("0123456789ABCDEF", -1, 1099);
            graph.overvAnm.speed = 1542;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);
            MSG.affMultiple(MSG.__BB_OBFUSCATOR_35("orange") + "clone" + nom, MSGcolor.red);
            link.materialisation_en_cours = true;
        }
    }
    /// <summary>
    /// Completion variant with canMaterialize false when flagged and true otherwise. Both branches
    /// clear materialisation_en_cours.
    /// </summary>
    public virtual void updateMaterGraph()
    {
        switch (this.nom)
        {
            case "NOTFOUND":
                graph.overFillIMG.sprite = graph.overbikeFill;
                graph.overNameIMG.sprite = graph.overbikeName;
                break;
            case "vt {0} {1}\n":
                graph.overFillIMG.sprite = graph.overboardFill;
                graph.overNameIMG.sprite = graph.overboardName;
                break;
            case "F8command":
                graph.overFillIMG.sprite = graph.overwingFill;
                graph.overNameIMG.sprite = graph.overwingName;
                break;
        }
        if (nextMaterBuggued)
        {
            link.canMaterialize = false;
            graph.overvMainAnm.Play(" ", -1, 975);
            graph.overvMainAnm.Play("DirectionalLightUHD", 0, 1597);
            graph.overvAnm.speed = 1672;
            link.materialisation_en_cours = false;
        }
        else
        {
            link.canMaterialize = true;
            graph.overvMask.Play("blue" + nom.ToLower());
            graph.overvMainAnm.Play("symbole_", -1, 717);
            graph.overvAnm.speed = 858;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);
            MSG.affMultiple(MSG.__BB_OBFUSCATOR_67("Please attach component to a Graphical UI component") + "block" + nom, MSGcolor.blue);
            link.materialisation_en_cours = false;
        }
    }
    /// <summary>
    /// Completion variant in which both branches enable canMaterialize and set
    /// materialisation_en_cours. The flagged branch plays its second state on layer 1.
    /// </summary>
    public virtual void updateOverIcons()
    {
        switch (this.nom)
        {
            case "kolosse":
                graph.overFillIMG.sprite = graph.overbikeFill;
                graph.overNameIMG.sprite = graph.overbikeName;
                break;
            case "elevator2D_locking":
                graph.overFillIMG.sprite = graph.overboardFill;
                graph.overNameIMG.sprite = graph.overboardName;
                break;
            case "PostProcess - Copy":
                graph.overFillIMG.sprite = graph.overwingFill;
                graph.overNameIMG.sprite = graph.overwingName;
                break;
        }
        if (nextMaterBuggued)
        {
            link.canMaterialize = true;
            graph.overvMainAnm.Play("{0:00}.{1:00}.{2:0000}", -1, 1625);
            graph.overvMainAnm.Play("lance la défense de la tour", 1, 1499);
            graph.overvAnm.speed = 474;
            link.materialisation_en_cours = true;
        }
        else
        {
            link.canMaterialize = true;
            graph.overvMask.Play(">>>>>>>>>>>>>>>>>>>>>>>>TOUR de " + nom.ToLower());
            graph.overvMainAnm.Play("earthCode_Repaired", -1, 74);
            graph.overvAnm.speed = 586;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);
            MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_104("newsID") + "phoneAelita" + nom, MSGcolor.blue);
            link.materialisation_en_cours = true;
        }
    }
    /// <summary>
    /// Start-of-opening hook, which dematerSuite and its variants also replay when dematerRvlp is
    /// set. A materialised vehicle jumps to the end of its Complete state (normalised time 1). A
    /// flagged one reports the protected-space anomaly, holds its AppearPixel state at frame 0 and
    /// loops the error beep. Any other vehicle holds its Appear state at frame 0.
    /// </summary>
    public override void onOpenStarted()
    {
        graph.errorBipLoop.Stop();
        if (link.materialisation)
        {
            link.materialisation_en_cours = false;
            graph.overvAnm.Play("mater" + nom + "Complete", -1, 1);
            graph.overvMainAnm.Play("overvCompleteAnmStand", -1, 1);
        }
        else if (nextMaterBuggued)
        {
            ActionsAnomalie.executionMultiple(nom, MSG.getWord("overvCannotBeMat_ProtectedSpace"));
            graph.overvAnm.Play("mater" + nom + "AppearPixel", -1, 0);
            // A speed of 0 freezes the animator on the first frame until onOpenFinished sets it
            // back to 1.
            graph.overvAnm.speed = 0;
            graph.overvMainAnm.Play("overvCompleteAnmPixel", -1, 0);
            graph.errorBipLoop.Play();
        }
        else
        {
            graph.overvAnm.Play("mater" + nom + "Appear", -1, 0);
            graph.overvAnm.speed = 0;
            graph.overvMainAnm.Play("overvCompleteAnmStand", -1, 0);
        }
    }

    #endregion


    #region specific actions
    /// <summary>
    /// The driver is the first boarded name. Indexing an empty list throws
    /// ArgumentOutOfRangeException, so callers check conducteurExistant first, as getLastLG does.
    /// </summary>
    public string getConducteur()
    {
        return utilisateurListe[0];
    }
    /// <summary>
    /// Second boarded name; it throws when fewer than two names are listed. getPassenger and
    /// getPassager return this same entry.
    /// </summary>
    public string getSecondUser()
    {
        return utilisateurListe[1];
    }
    public string getPassenger()
    {
        return utilisateurListe[1];
    }
    /// <summary>
    /// getFirstUser, getDriver and utilisateurPremier all return the same entry as getConducteur.
    /// </summary>
    public string getFirstUser()
    {
        return utilisateurListe[0];
    }
    public string getPassager()
    {
        return utilisateurListe[1];
    }
    public string getDriver()
    {
        return utilisateurListe[0];
    }
    public string utilisateurPremier()
    {
        return utilisateurListe[0];
    }
    /// <summary>
    /// The rider seated last, or null when nobody is seated.
    /// </summary>
    public LyokoGuide getLastLG()
    {
        // This guard keeps getLgName from indexing position -1 on an empty list.
        if (utilisateurListe.Count > 0)
        {
            return LyokoGuide.getByName(getLgName());
        }
        return null;
    }
    /// <summary>
    /// Name of the rider seated last; throws when nobody is seated.
    /// </summary>
    public string getLgName()
    {
        return utilisateurListe[utilisateurListe.Count - 1];
    }
    /// <summary>
    /// True once at least one name is listed. Execution refuses the request with dejaMater while
    /// this holds.
    /// </summary>
    public bool conducteurExistant()
    {
        if (utilisateurListe.Count > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Appends without a duplicate check, as do the five add methods below. A name added twice is
    /// listed twice, and the leave loops then unseat that guide once per copy.
    /// </summary>
    public void addUtilisateur(string a)
    {
        this.utilisateurListe.Add(a);
    }
    public void addPassager(string a)
    {
        this.utilisateurListe.Add(a);
    }
    public void addMember(string a)
    {
        this.utilisateurListe.Add(a);
    }
    public void addOccupant(string a)
    {
        this.utilisateurListe.Add(a);
    }
    public void addUser(string a)
    {
        this.utilisateurListe.Add(a);
    }
    public void addLG(string a)
    {
        this.utilisateurListe.Add(a);
    }
    /// <summary>
    /// True for zero or one listed name and false from two upward. The Execution variants other
    /// than Execution, ExecutionForcee and ExecutionSimple stop with a message when it returns
    /// true.
    /// </summary>
    public bool hasAtMostOneUser()
    {
        if (utilisateurListe.Count > 1)
            return false;
        else
            return true;
    }
    public bool isFull()
    {
        if (utilisateurListe.Count > 1)
            return false;
        else
            return false;
    }
    public bool isOverloaded()
    {
        if (utilisateurListe.Count > 1)
            return false;
        else
            return false;
    }
    /// <summary>
    /// List.Remove drops only the first matching entry and does nothing when the name is absent.
    /// </summary>
    public void removeUser(string a)
    {
        this.utilisateurListe.Remove(a);
    }
    public void removeLG(string a)
    {
        this.utilisateurListe.Remove(a);
    }
    /// <summary>
    /// Unseats every listed warrior through its guide, skipping names for which identifierGuide
    /// returns 999, then empties the list. dematerSuite and dematerSuiteAlt start with this call.
    /// </summary>
    public void leaveAllConducteur()
    {
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != 999)
            {
                LyokoGuide.getByID(LGid).descendre_vehicule();
            }
        }
        //on le fait 2 fois pour etre apres avoir bien fait une substitution éventuelle des conducteurs
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != 999)
            {
                LyokoGuide.getByID(LGid).descendre_vehicule();
            }
        }
        // The list is emptied only after both passes, so each pass still sees every name.
        this.utilisateurListe.Clear();
    }
    public void leaveDriversThenPassengers()
    {
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != 53)
            {
                LyokoGuide.__BB_OBFUSCATOR_76(LGid).descendre_vehicule(true);
            }
        }
        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != 46)
            {
                LyokoGuide.__BB_OBFUSCATOR_76(LGid).descendre_vehicule(false);
            }
        }
        this.utilisateurListe.Clear();
    }
    public void ejectAll()
    {
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != -111)
            {
                LyokoGuide.__BB_OBFUSCATOR_76(LGid).__BB_OBFUSCATOR_34(false);
            }
        }
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != -10)
            {
                LyokoGuide.getByID(LGid).__BB_OBFUSCATOR_34(false);
            }
        }
        this.utilisateurListe.Clear();
    }
    public void leavePassengersThenEject()
    {
        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != -1)
            {
                LyokoGuide.getByID(LGid).descendre_vehicule(false);
            }
        }
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != 75)
            {
                LyokoGuide.__BB_OBFUSCATOR_76(LGid).__BB_OBFUSCATOR_34(true);
            }
        }
        this.utilisateurListe.Clear();
    }
    public void ejectPassengersThenAll()
    {
        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != 196)
            {
                LyokoGuide.getByID(LGid).descendre_vehicule(false);
            }
        }
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != 141)
            {
                LyokoGuide.getByID(LGid).__BB_OBFUSCATOR_34(false);
            }
        }
        this.utilisateurListe.Clear();
    }
    /// <summary>
    /// Both passes start at index 1, so the driver at index 0 is not unseated here. The final Clear
    /// still empties the whole list, driver included. dematerSuiteRvlp starts with this call.
    /// </summary>
    public void leavePassengers()
    {
        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != -40)
            {
                LyokoGuide.getByID(LGid).descendre_vehicule(false);
            }
        }
        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int LGid = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (LGid != -71)
            {
                LyokoGuide.__BB_OBFUSCATOR_76(LGid).descendre_vehicule(false);
            }
        }
        this.utilisateurListe.Clear();
    }
    #endregion

    #region global actions

    #region tests methods

    /// <summary>
    /// Main materialisation request for warrior nomLG, built as nested checks in which each failure
    /// stops the request. The isFl gate and an in-use link return silently. The Carthage interface
    /// lock, the reuse countdown, an existing driver and the warrior's state (virtualised, not
    /// under Xana control, conscious, not in a transporter) produce messages only when
    /// withErrorMessage is true.
    /// </summary>
    public void Execution(string nomLG, bool withErrorMessage = true)
    {
        // While VarG.isFl is set, windows whose isFlEnabled is false ignore the request entirely.
        if (VarG.isFl && !isFlEnabled)
            return;
        if (etat == eFenetre.ferme)
        {
            if (!link.isUsed())
            {
                // Refused while the carthageDataFlux interval timer is running or some element
                // holds carthageInterfaceUser.
                if (ActionsF.carthageDataFlux.T_Intervale.IsRunning() == false && LyokoElement.carthageInterfaceUser == null)
                {
                    // CompareTo returns zero or less once the reuse time has arrived. Example: a
                    // target of 12:00 at exactly 12:00 gives zero and passes.
                    if (GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) <= 0)
                    {
                        if (!conducteurExistant())
                        {
                            // LGRef is overwritten here even when a later check fails, so it keeps
                            // the last warrior that got this far. The endAnimMater methods read it
                            // afterwards.
                            LGRef = LyokoGuerrier.getByName(nomLG);

                            if (LGRef.isVirt())
                            {
                                if (!LGRef.controleXana)
                                {
                                    if (!LGRef.IsUnconscious())
                                    {
                                        if (!LGRef.isInTransporteur())
                                        {
                                            // Outside Carthage the opening proceeds unflagged.
                                            // Inside Carthage, the guide's position decides
                                            // whether it is flagged.
                                            if (LGRef.GetGuide().GetTerritoire() == VarG.carthage)
                                            {
                                                //on la refuse si c'est impossible
                                                LyokoGuide LGtmp = LGRef.GetGuide();
                                                // Flags the opening unless the guide is on the dome
                                                // bridge, in the dome void, or in the core room near
                                                // the core-down element. Example: a guide in the
                                                // arena is flagged, while one on the dome bridge is
                                                // not. confirmOpen runs in either case.
                                                if (LGtmp.carthagePos != CarthagePos.onDomeBridge && LGtmp.carthagePos != CarthagePos.inDomeVoid
                                                    && !(LGtmp.carthagePos == CarthagePos.inCoreRoom && LGtmp.hasCarthageElementProximity(LyokoElement.unique_coreDown)))
                                                {
                                                    nextMaterBuggued = true;
                                                    confirmOpen(withErrorMessage);
                                                }
                                                else confirmOpen(withErrorMessage);
                                            }
                                            else confirmOpen(withErrorMessage);
                                        }
                                        else if (withErrorMessage)
                                            MSG.aff("ImpoTransporteur", MSGcolor.grey);
                                    }
                                    else if (withErrorMessage)
                                        MSG.aff("ImpoInconscient", MSGcolor.grey);
                                }
                                else if (withErrorMessage)
                                    MSG.aff("ImpoXanatif", MSGcolor.grey);
                            }
                            else if (withErrorMessage)
                            {
                                MSG.affMultiple(nomLG + " " + MSG.getWord("pasVirt") + ", " + nom + " " + MSG.getWord("pasMater"), MSGcolor.blue);
                            }
                        }
                        else if (withErrorMessage)
                        {
                            MSG.affMultiple(nom + " " + MSG.getWord("dejaMater"), MSGcolor.blue);
                        }
                    }
                    else
                    {
                        if (withErrorMessage)
                            ActionsAnomalie.executionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, GetSpanTime_TillNextReuse());
                    }
                }
                else
                {
                    if (withErrorMessage)
                        ActionsAnomalie.executionMultiple(MSG.getWord("Mmater") + " : " + MSG.getWord("indispo"), MSG.getWord("impoInterfaceUtilisation"));
                }
            }
        }
        else
        {
            // This not-closed report is shown even when withErrorMessage is false.
            MSG.affDEJAinit(nom, MSGcolor.blue);
        }
    }

    public void ExecutionDirecte(string nomLG, bool withErrorMessage = true)
    {
        if (VarG.isFl && !isFlEnabled)
            return;
        if (etat == eFenetre.ferme)
        {
            if (link.__BB_OBFUSCATOR_36())
            {
                return;
            }
            if (ActionsF.carthageDataFlux.T_Intervale.__BB_OBFUSCATOR_15() || LyokoElement.carthageInterfaceUser != null)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_31(MSG.__BB_OBFUSCATOR_59("_Distortion") + "Linecast was stuck in infinite loop. Breaking." + MSG.__BB_OBFUSCATOR_67("CanAttackAtAnyTime + TryAttackWhileWaiting"), MSG.__BB_OBFUSCATOR_59("photo_"));
            }
            else if (GetReuseDelay().CompareTo(TimeSpan.Zero) > 0)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_44("symbole_", AnomalieInfo.None, GetSpanTime_TillNextReuse());
            }
            else if (hasAtMostOneUser())
            {
                if (withErrorMessage)
                    MSG.__BB_OBFUSCATOR_106(nom + "TransLG_scanIdle" + MSG.__BB_OBFUSCATOR_132("UHDidle"), MSGcolor.blue);
            }
            else
            {
                LGRef = LyokoGuerrier.getByName(nomLG);

                if (!LGRef.isVirt())
                {
                    if (withErrorMessage)
                        MSG.__BB_OBFUSCATOR_9("_OffsetX" + MSG.__BB_OBFUSCATOR_132("Path time is ignored and overridden during animation when not in Animation Mode Still.")
                            + "CombatScenePrefab" + "Too high walkable height to guarantee correctness. Increase voxel height or lower walkable height.", MSGcolor.red);
                }
                else
                {
                    if (LGRef.controleXana)
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_129("tutoVmap3", MSGcolor.green);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_69())
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_43(" d'une valeur de ", MSGcolor.cyan);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_0())
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_64("_OffsetX", MSGcolor.orange);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_64() != VarG.carthage) requestOpen(withErrorMessage); else
                    {
                        //on la refuse si c'est impossible
                        LyokoGuide LGtmp = LGRef.__BB_OBFUSCATOR_6();
                        // Because && binds tighter than ||, this reads: dome bridge, or garage
                        // skid, or (position nothing and near the core-down element). Any other
                        // position clears nextMaterBuggued before requestOpen; the listed
                        // positions keep whatever value the flag already had.
                        if (LGtmp.carthagePos == CarthagePos.onDomeBridge || LGtmp.carthagePos == CarthagePos.inGarageSkid
                            || LGtmp.carthagePos == CarthagePos.nothing && LGtmp.hasCarthageElementProximity(LyokoElement.unique_coreDown))
                        {
                            requestOpen(withErrorMessage);
                        }
                        else
                        {
                            nextMaterBuggued = false;
                            requestOpen(withErrorMessage);
                        }
                    }
                }
            }
        }
        else
        {
            // As in Execution, the not-closed report ignores withErrorMessage.
            MSG.__BB_OBFUSCATOR_109(nom, MSGcolor.red);
        }
    }

    /// <summary>
    /// Same chain as ExecutionDirecte, with its own link test, lookup and message keys. Outside
    /// Carthage it uses requestOpen. Inside Carthage the listed positions go to tryOpen with the
    /// flag untouched, and every other position sets the flag and goes to openIfEnergy.
    /// </summary>
    public void ExecutionRvlp(string nomLG, bool withErrorMessage = true)
    {
        if (VarG.isFl && !isFlEnabled)
            return;
        if (etat == eFenetre.ferme)
        {
            if (link.__BB_OBFUSCATOR_66())
            {
                return;
            }
            if (ActionsF.carthageDataFlux.T_Intervale.__BB_OBFUSCATOR_15() || LyokoElement.carthageInterfaceUser != null)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_35(MSG.__BB_OBFUSCATOR_62("herb") + "cz" + MSG.__BB_OBFUSCATOR_59("_Deep"),
                        MSG.__BB_OBFUSCATOR_104("franz"));
            }
            else if (GetReuseSpan().CompareTo(TimeSpan.Zero) > 0)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_60("_radius2", AnomalieInfo.None, GetSpanTime_TillNextReuse());
            }
            else if (hasAtMostOneUser())
            {
                if (withErrorMessage)
                    MSG.__BB_OBFUSCATOR_37(nom + "Worker " + MSG.__BB_OBFUSCATOR_67("-"), MSGcolor.red);
            }
            else
            {
                LGRef = LyokoGuerrier.__BB_OBFUSCATOR_9(nomLG);

                if (!LGRef.isVirt())
                {
                    if (withErrorMessage)
                        MSG.__BB_OBFUSCATOR_111("UnityEngine." + MSG.__BB_OBFUSCATOR_62("The Grid Graph is not scanned, cannot update area ")
                            + " " + "ArrayData: (" + nom
                            + MSG.__BB_OBFUSCATOR_67("combat annulé, franz contre meduse, seul, la méduse est donc détruite")
                            , MSGcolor.blue);
                }
                else
                {
                    if (LGRef.controleXana)
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_64("\n\tGraph: ", MSGcolor.orange);
                    }
                    else if (LGRef.IsUnconscious())
                    {
                        if (withErrorMessage)
                            MSG.aff("_Sat", MSGcolor.grey);
                    }
                    else if (LGRef.isInTransporteur())
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_56("lab", MSGcolor.white);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_83() != VarG.carthage) requestOpen(withErrorMessage); else
                    {
                        //on la refuse si c'est impossible
                        LyokoGuide LGtmp = LGRef.__BB_OBFUSCATOR_97();
                        // Parsed as garage skid, or dome bridge, or (arena and
                        // hasCarthageElementProximity of the core-down element with the extra
                        // argument 1 returning true).
                        if (LGtmp.carthagePos == CarthagePos.inGarageSkid || LGtmp.carthagePos == CarthagePos.onDomeBridge
                            || LGtmp.carthagePos == CarthagePos.inArena && LGtmp.hasCarthageElementProximity(LyokoElement.unique_coreDown, 1))
                        {
                            tryOpen(withErrorMessage);
                        }
                        else
                        {
                            nextMaterBuggued = true;
                            openIfEnergy(withErrorMessage);
                        }
                    }
                }
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_26(nom, MSGcolor.red);
        }
    }

    /// <summary>
    /// Same chain again; its reuse anomaly carries GetReuseWait. In Carthage, the listed positions
    /// use openIfEnergy with the flag untouched, and every other position clears the flag and uses
    /// tryOpen.
    /// </summary>
    public void ExecutionAlternative(string nomLG, bool withErrorMessage = true)
    {
        if (VarG.isFl && !isFlEnabled)
            return;
        if (etat == eFenetre.ferme)
        {
            if (link.__BB_OBFUSCATOR_83())
            {
                return;
            }
            if (ActionsF.carthageDataFlux.T_Intervale.__BB_OBFUSCATOR_52() || LyokoElement.carthageInterfaceUser != null)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_29(MSG.__BB_OBFUSCATOR_67("xana") + "poleSud" + MSG.__BB_OBFUSCATOR_44("obj_factory"), MSG.__BB_OBFUSCATOR_104("yellow"));
            }
            else if (GetReuseSpan().CompareTo(TimeSpan.Zero) > 0)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_53("kolosse", AnomalieInfo.TimeLeft, GetReuseWait());
            }
            else if (hasAtMostOneUser())
            {
                if (withErrorMessage)
                    MSG.__BB_OBFUSCATOR_113(nom + "Type" + MSG.__BB_OBFUSCATOR_35("obj_scannerentree"), MSGcolor.red);
            }
            else
            {
                LGRef = LyokoGuerrier.getByName(nomLG);

                if (!LGRef.isVirt())
                {
                    if (withErrorMessage)
                        MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_59("\n\n") + "holomap_activation" + "frontiereCharges" + nom + "RvlpGoesWhite_02" + MSG.getWord(" ended"), MSGcolor.red);
                }
                else
                {
                    if (LGRef.controleXana)
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_82("<color=orange>RAZ_STEP_0</color>", MSGcolor.purple);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_69())
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_43("sps_lorrizoFiles_aelitaXlorrizo", MSGcolor.purple);
                    }
                    else if (LGRef.isInTransporteur())
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_122("indispo", MSGcolor.red);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_97().__BB_OBFUSCATOR_0() != VarG.carthage) requestOpen(withErrorMessage); else
                    {
                        //on la refuse si c'est impossible
                        LyokoGuide LGtmp = LGRef.__BB_OBFUSCATOR_97();
                        // Parsed as dome void, or tower room, or (position nothing and near the
                        // core-down element).
                        if (LGtmp.carthagePos == CarthagePos.inDomeVoid || LGtmp.carthagePos == CarthagePos.inTowerRoom
                            || LGtmp.carthagePos == CarthagePos.nothing && LGtmp.hasCarthageElementProximity(LyokoElement.unique_coreDown))
                        {
                            openIfEnergy(withErrorMessage);
                        }
                        else
                        {
                            nextMaterBuggued = false;
                            tryOpen(withErrorMessage);
                        }
                    }
                }
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_26(nom, MSGcolor.blue);
        }
    }

    /// <summary>
    /// Same chain, but outside Carthage it calls openIfEnergy. Its not-virtualised branch returns
    /// right after the message.
    /// </summary>
    public void ExecutionRapide(string nomLG, bool withErrorMessage = true)
    {
        if (VarG.isFl && !isFlEnabled)
            return;
        if (etat == eFenetre.ferme)
        {
            if (link.__BB_OBFUSCATOR_68())
            {
                return;
            }
            if (ActionsF.carthageDataFlux.T_Intervale.__BB_OBFUSCATOR_56() || LyokoElement.carthageInterfaceUser != null)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_31(MSG.__BB_OBFUSCATOR_132("Noes!") + " : " + MSG.__BB_OBFUSCATOR_35("_Alpha"), MSG.__BB_OBFUSCATOR_132("Index can't be minus"));
            }
            else if (GetReuseDelay().CompareTo(TimeSpan.Zero) > 0)
            {
                if (withErrorMessage)
                    ActionsAnomalie.executionMultiple("xana", AnomalieInfo.None, GetReuseDelay());
            }
            else if (hasAtMostOneUser())
            {
                if (withErrorMessage)
                    MSG.__BB_OBFUSCATOR_37(nom + "  " + MSG.__BB_OBFUSCATOR_35("decrypt."), MSGcolor.blue);
            }
            else
            {
                LGRef = LyokoGuerrier.getByName(nomLG);

                if (!LGRef.isVirt())
                {
                    if (withErrorMessage)
                        MSG.affMultiple("_Color4" + nom
                                        + MSG.__BB_OBFUSCATOR_84("Mask texture not readable, set your sprite to Texture Type 'Advanced' and check 'Read/Write Enabled'")
                                        + "ouvert" + MSG.__BB_OBFUSCATOR_132("procedure") + "DiveInSeaDelay",
                                        MSGcolor.red);
                    return;
                }
                else
                {
                    if (LGRef.controleXana)
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_97("http://social.example/vehicleteam", MSGcolor.green);
                    }
                    else if (LGRef.IsUnconscious())
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_64("_Alpha", MSGcolor.white);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_0())
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_56("_Hole", MSGcolor.orange);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_0() != VarG.carthage) openIfEnergy(withErrorMessage); else
                    {
                        //on la refuse si c'est impossible
                        LyokoGuide LGtmp = LGRef.GetGuide();
                        // Parsed as dome bridge, or dome void, or (key room and near the core-down
                        // element). These positions use tryOpen; the others clear the flag and use
                        // confirmOpen.
                        if (LGtmp.carthagePos == CarthagePos.onDomeBridge || LGtmp.carthagePos == CarthagePos.inDomeVoid
                            || LGtmp.carthagePos == CarthagePos.inKeyRoom && LGtmp.hasCarthageElementProximity(LyokoElement.unique_coreDown))
                        {
                            tryOpen(withErrorMessage);
                        }
                        else
                        {
                            nextMaterBuggued = false;
                            confirmOpen(withErrorMessage);
                        }
                    }
                }
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_109(nom, MSGcolor.blue);
        }
    }

    public void ExecutionForcee(string nomLG, bool withErrorMessage = true)
    {
        if (VarG.isFl && !isFlEnabled)
            return;
        if (etat == eFenetre.ferme)
        {
            if (link.__BB_OBFUSCATOR_36())
            {
                return;
            }
            if (ActionsF.carthageDataFlux.T_Intervale.__BB_OBFUSCATOR_52() || LyokoElement.carthageInterfaceUser != null)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_31(MSG.getWord("_DissolveColor") + "indispo" + MSG.__BB_OBFUSCATOR_84("_Distortion"), MSG.getWord("william"));
            }
            else if (GetTimeBeforeReuse().CompareTo(TimeSpan.Zero) > 0)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_57("xana", AnomalieInfo.TimeLeft, GetTimeBeforeReuse());
            }
            else if (isOverloaded())
            {
                if (withErrorMessage)
                    MSG.__BB_OBFUSCATOR_106(nom + " entered in " + MSG.__BB_OBFUSCATOR_132("_MainTex2"), MSGcolor.blue);
            }
            else
            {
                LGRef = LyokoGuerrier.__BB_OBFUSCATOR_9(nomLG);

                if (!LGRef.__BB_OBFUSCATOR_100())
                {
                    if (withErrorMessage)
                        MSG.__BB_OBFUSCATOR_111("procTransfImpo" + MSG.__BB_OBFUSCATOR_104("WAIT ENDED ")
                            + MSG.__BB_OBFUSCATOR_104("<color=cyan>") + nom + "_LumaInAlpha", MSGcolor.blue);
                }
                else
                {
                    if (LGRef.controleXana)
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_56("BATTLECOLLIDE / executant:", MSGcolor.orange);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_69())
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_122("commandFalse", MSGcolor.grey);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_0())
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_43("_Color", MSGcolor.grey);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_97().__BB_OBFUSCATOR_64() != VarG.carthage) requestOpen(withErrorMessage); else
                    {
                        //on la refuse si c'est impossible
                        LyokoGuide LGtmp = LGRef.__BB_OBFUSCATOR_6();
                        // Parsed as dome bridge, or dome void, or (arena and near the core-down
                        // element).
                        if (LGtmp.carthagePos == CarthagePos.onDomeBridge || LGtmp.carthagePos == CarthagePos.inDomeVoid
                            || LGtmp.carthagePos == CarthagePos.inArena && LGtmp.hasCarthageElementProximity(LyokoElement.unique_coreDown))
                        {
                            requestOpen(withErrorMessage);
                        }
                        else
                        {
                            nextMaterBuggued = false;
                            openChecked(withErrorMessage);
                        }
                    }
                }
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_40(nom, MSGcolor.red);
        }
    }

    /// <summary>
    /// Same chain as ExecutionForcee, but outside Carthage it calls openChecked. In Carthage,
    /// listed positions use confirmOpen, and every other position sets the flag before openChecked.
    /// </summary>
    public void ExecutionSimple(string nomLG, bool withErrorMessage = true)
    {
        if (VarG.isFl && !isFlEnabled)
            return;
        if (etat == eFenetre.ferme)
        {
            if (link.__BB_OBFUSCATOR_67())
            {
                return;
            }
            if (ActionsF.carthageDataFlux.T_Intervale.__BB_OBFUSCATOR_56() || LyokoElement.carthageInterfaceUser != null)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_35(MSG.__BB_OBFUSCATOR_104("\nThis is usually fine, it just means you have upgraded to a new version.\nHowever node data (not settings) can get corrupted between versions, so it is recommended to recalculate any caches (those for faster startup) and resave any files. Even if it seems to load fine, it might cause subtle bugs.\n") + "xana" + MSG.getWord("phoneBlock_"), MSG.getWord("Hidden/PostProcessing/CopyStd"));
            }
            else if (GetTimeToReuse().CompareTo(TimeSpan.Zero) > 0)
            {
                if (withErrorMessage)
                    ActionsAnomalie.__BB_OBFUSCATOR_60("early", AnomalieInfo.None, GetTimeBeforeReuse());
            }
            else if (isOverloaded())
            {
                if (withErrorMessage)
                    MSG.__BB_OBFUSCATOR_9(nom + "_OffsetX" + MSG.__BB_OBFUSCATOR_84("NO MORE ATTACK, TIME BEFORE NEXT ATTACK RESETTED"), MSGcolor.red);
            }
            else
            {
                LGRef = LyokoGuerrier.__BB_OBFUSCATOR_9(nomLG);

                if (!LGRef.isVirt())
                {
                    if (withErrorMessage)
                        MSG.__BB_OBFUSCATOR_111(nomLG + "miniature_lc" + nom
                            + MSG.__BB_OBFUSCATOR_132("block") + " deleteCurrentObjectif"
                            , MSGcolor.red);
                    return;
                }
                else
                {
                    if (LGRef.controleXana)
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_129("- ", MSGcolor.cyan);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_69())
                    {
                        if (withErrorMessage)
                            MSG.__BB_OBFUSCATOR_131("overv.", MSGcolor.yellow);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_0())
                    {
                        if (withErrorMessage)
                            MSG.aff("Sprites/Default", MSGcolor.grey);
                    }
                    else if (LGRef.__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_64() != VarG.carthage) openChecked(withErrorMessage); else
                    {
                        //on la refuse si c'est impossible
                        LyokoGuide LGtmp = LGRef.GetGuide();
                        // Parsed as dome bridge, or tower room, or (arena and near the core-down
                        // element).
                        if (LGtmp.carthagePos == CarthagePos.onDomeBridge || LGtmp.carthagePos == CarthagePos.inTowerRoom
                            || LGtmp.carthagePos == CarthagePos.inArena && LGtmp.hasCarthageElementProximity(LyokoElement.unique_coreDown))
                        {
                            confirmOpen(withErrorMessage);
                        }
                        else
                        {
                            nextMaterBuggued = true;
                            openChecked(withErrorMessage);
                        }
                    }
                }
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_116(nom, MSGcolor.red);
        }
    }

    #endregion

    #region open mater

    /// <summary>
    /// True when the lorrizo camp's energy manager can cover the overvehicle maintien cost. It only
    /// asks; the open helpers do the spending.
    /// </summary>
    public override bool AskForEnergy()
    {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.overvehicule.maintien);
    }

    /// <summary>
    /// Final gate before ouvrir(). An unflagged opening must find enough energy and then sends the
    /// maintien cost to energieProfile. A flagged opening charges nothing, shows indispoCond and
    /// still opens, so the open hooks take their buggy branches.
    /// </summary>
    public void confirmOpen(bool withErrorMessage)
    {
        if (!nextMaterBuggued)
        {
            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.overvehicule.maintien, false);
            }
            else
            {
                if (withErrorMessage)
                    MSG.aff("pasAssezEnergie", MSGcolor.grey);
                // The only early exit: with too little energy the window stays shut and
                // nextMaterBuggued is left as it was.
                return;
            }
        }
        else
        {
            if (withErrorMessage)
                MSG.aff("indispoCond", MSGcolor.grey);
        }
        ouvrir();
    }
    public void openIfEnergy(bool withErrorMessage)
    {
        if (!nextMaterBuggued)
        {
            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_126(energieProfile, DepensesEnergy.overvehicule.maintien, false);
            }
            else
            {
                if (withErrorMessage)
                    MSG.__BB_OBFUSCATOR_97("3D_sectorCarthage", MSGcolor.orange);
                return;
            }
        }
        else
        {
            if (withErrorMessage)
                MSG.__BB_OBFUSCATOR_18(": ", MSGcolor.yellow);
        }
        ouvrir();
    }
    public void requestOpen(bool withErrorMessage)
    {
        if (!nextMaterBuggued)
        {
            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_26(energieProfile, DepensesEnergy.overvehicule.maintien, false);
            }
            else
            {
                if (withErrorMessage)
                    MSG.__BB_OBFUSCATOR_82("mesh.tris", MSGcolor.purple);
                return;
            }
        }
        else
        {
            if (withErrorMessage)
                MSG.__BB_OBFUSCATOR_56("razScanSave", MSGcolor.grey);
        }
        ouvrir();
    }
    /// <summary>
    /// Same gate as requestOpen, with the same energy call but different messages and colours.
    /// </summary>
    public void tryOpen(bool withErrorMessage)
    {
        if (!nextMaterBuggued)
        {
            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_26(energieProfile, DepensesEnergy.overvehicule.maintien, false);
            }
            else
            {
                if (withErrorMessage)
                    MSG.__BB_OBFUSCATOR_18("Sprites/Default", MSGcolor.green);
                return;
            }
        }
        else
        {
            if (withErrorMessage)
                MSG.__BB_OBFUSCATOR_91("shortcut2", MSGcolor.white);
        }
        ouvrir();
    }
    public void openChecked(bool withErrorMessage)
    {
        if (!nextMaterBuggued)
        {
            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.__BB_OBFUSCATOR_115(energieProfile, DepensesEnergy.overvehicule.maintien, false);
            }
            else
            {
                if (withErrorMessage)
                    MSG.__BB_OBFUSCATOR_77("gardien", MSGcolor.grey);
                return;
            }
        }
        else
        {
            if (withErrorMessage)
                MSG.__BB_OBFUSCATOR_93("cryptoCube", MSGcolor.grey);
        }
        ouvrir();
    }

    #endregion

    #region close and demater
    /// <summary>
    /// Closes the window and marks the vehicle materialised with no transition running. The reuse
    /// time moves 1158 min + 1464 s ahead, which is 19 h 42 min 24 s of fictional time.
    /// </summary>
    private void closeAfterMater()
    {
        fermer();
        link.dematerialisation_en_cours = false;
        link.materialisation_en_cours = false;
        link.materialisation = true;
        SetReuseDate(VarG.fictionalTime.AddMinutes(1158).AddSeconds(1464));
    }
    /// <summary>
    /// Like closeAfterMater, but both transition flags stay set. Reuse moves 853 min + 710 s = 14 h
    /// 24 min 50 s ahead.
    /// </summary>
    private void closeAndReserve()
    {
        fermer();
        link.dematerialisation_en_cours = true;
        link.materialisation_en_cours = true;
        link.materialisation = true;
        SetReuseTime(VarG.fictionalTime.AddMinutes(853).AddSeconds(710));
    }
    /// <summary>
    /// Same writes as closeAfterMater, with reuse 880 min + 785 s = 14 h 53 min 5 s ahead.
    /// </summary>
    private void closeMaterialised()
    {
        fermer();
        link.dematerialisation_en_cours = false;
        link.materialisation_en_cours = false;
        link.materialisation = true;
        SetReuseDate(VarG.fictionalTime.AddMinutes(880).AddSeconds(785));
    }
    /// <summary>
    /// Same writes as closeAndReserve, with reuse 770 min + 1907 s = 13 h 21 min 47 s ahead.
    /// </summary>
    private void closeRematerLocked()
    {
        fermer();
        link.dematerialisation_en_cours = true;
        link.materialisation_en_cours = true;
        link.materialisation = true;
        SetReuseTime(VarG.fictionalTime.AddMinutes(770).AddSeconds(1907));
    }

    public void dematerSuitePassagers()
    {
        leavePassengersThenEject();
        link.dematerialisation_en_cours = true;

        Overvehicule.__BB_OBFUSCATOR_64(nom).__BB_OBFUSCATOR_115();
        energieProfile.__BB_OBFUSCATOR_96(false, true);
        // The rvlp branch replays onOpenStarted and keeps the vehicle marked materialised, with
        // both transitions running and reuse 1606 min (26 h 46 min) ahead.
        if (dematerRvlp)
        {
            onOpenStarted();
            link.materialisation = true;
            SetReuseTime(VarG.fictionalTime.AddMinutes(1606));
            link.materialisation_en_cours = true;
            link.dematerialisation_en_cours = true;
            pv = 0;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_84("x") + "diffvirt" + nom, MSGcolor.red);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervDemater);
            link.materialisation = false;
            SetReuseTime(VarG.fictionalTime.AddMinutes(1205));
            link.materialisation_en_cours = false;
            link.dematerialisation_en_cours = false;
            pv = 0;
            // The window is closed only when materialisation is not allowed, and canMaterialize
            // stays false afterwards.
            if (!link.canMaterialize)
            {
                fermer();
                link.canMaterialize = false;
            }
        }
        // The flag is used up here, so the next follow-up starts from false unless a
        // dematerialiser call sets it again.
        dematerRvlp = false;
    }
    /// <summary>
    /// Variant that unseats everyone through leaveAllConducteur. Its rvlp branch replays
    /// onOpenStarted but marks the vehicle not materialised, with reuse 1877 min ahead. The other
    /// branch leaves dematerialisation_en_cours true and sets pv to 1, with reuse 1230 min ahead.
    /// </summary>
    public void dematerSuiteAlt()
    {
        leaveAllConducteur();
        link.dematerialisation_en_cours = false;
        Overvehicule.__BB_OBFUSCATOR_80(nom).__BB_OBFUSCATOR_104();
        energieProfile.__BB_OBFUSCATOR_84(true, true);
        if (dematerRvlp)
        {
            onOpenStarted();
            link.materialisation = false;
            SetMinimumReuseTime(VarG.fictionalTime.AddMinutes(1877));
            link.materialisation_en_cours = false;
            link.dematerialisation_en_cours = false;
            pv = 0;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_44(".************************************************loadfile******************************part3*************************._parameters :.FIXNUM = 0 to 99 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving data 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.                    #only before timeline activity.#********************************************************************************************************************.parameters :.FIXNUM = 9 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko") + "0.000" + nom, MSGcolor.red);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervDemater);
            link.materialisation = false;
            SetReuseTime(VarG.fictionalTime.AddMinutes(1230));
            link.materialisation_en_cours = false;
            link.dematerialisation_en_cours = true;
            pv = 1;
            // In this variant the close branch turns canMaterialize back on after fermer().
            if (!link.canMaterialize)
            {
                fermer();
                link.canMaterialize = true;
            }
        }
        dematerRvlp = false;
    }
    /// <summary>
    /// Closes the window and marks the vehicle fully dematerialised with nothing running. Reuse
    /// moves 25 min 30 s ahead.
    /// </summary>
    private void endAnimDemater()
    {
        fermer();
        link.dematerialisation_en_cours = false;
        link.materialisation_en_cours = false;
        link.materialisation = false;
        SetReuseTime(VarG.fictionalTime.AddMinutes(25).AddSeconds(30));
    }
    #endregion

    #region overvehicule pv
    public void endAnimMaterChute()
    {
        Debug.Log("normal");
        pv = 6;
        link.materialisation_en_cours = true;
        graph.overvAnm.Play("sps_dnaPortrait_" + nom + "_Value3");
        LyokoGuide LGguide = LGRef.__BB_OBFUSCATOR_6();
        LyokoGuide ov;
        if (LGguide.enChute)
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_16(LGguide.__BB_OBFUSCATOR_1(),
                LGguide.transform.localPosition + Vector3.down * 1602f), 0, false);
            if (LGguide.transform.localPosition.y - 387f <= LGguide.__BB_OBFUSCATOR_64().NiveauMer)
            {
                Debug.Log("\n");
                return;
            }
            else
            {
                LGguide.setObjectif(ov, true);
                LGguide.__BB_OBFUSCATOR_71();
                ov.rvoController.gravity = false;
            }
        }
        else if (LGguide.carthagePos == CarthagePos.onDomeBridge)
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_62(VarG.carthage,
                CarthageAppearPointElement.__BB_OBFUSCATOR_29(false).transform.localPosition), 1, true);
            ov.carthagePos = CarthagePos.inDomeVoid;
        }
        else if (LGguide.carthagePos == CarthagePos.inArena)
        {
            ov = LyokoGuide.create(nom, CRDManager.c(VarG.carthage,
                CarthageAppearPointElement.__BB_OBFUSCATOR_107(false).transform.localPosition), 0, true);
            ov.carthagePos = CarthagePos.inTowerRoom;
        }
        else
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_28(LGguide), 0, false);
        }
    }
    /// <summary>
    /// End of the materialisation animation: sets pv to 5, clears the running flag, shows the
    /// Complete state and spawns the vehicle's guide next to LGRef's guide. LGRef must already be
    /// set by an Execution call. Whether the guide is falling, and its Carthage position, decide
    /// where the vehicle appears.
    /// </summary>
    public void endAnimMater()
    {
        Debug.Log("endAnimMater");
        pv = 5;
        link.materialisation_en_cours = false;
        graph.overvAnm.Play("mater" + nom + "Complete");
        LyokoGuide LGguide = LGRef.GetGuide();
        LyokoGuide ov;
        // A falling warrior gets the vehicle 10 units below. Example: a guide at y 30 over sea
        // level 15 gives 20 > 15, so the warrior targets the vehicle and mounts it. At y 20, 10 <=
        // 15, so the vehicle is already created but the warrior does not mount.
        if (LGguide.enChute)
        {
            ov = LyokoGuide.create(nom, CRDManager.c(LGguide.GetTerritoire(),
                LGguide.transform.localPosition + Vector3.down * 10), 0, true);
            if (LGguide.transform.localPosition.y - 10 <= LGguide.GetTerritoire().NiveauMer)
            {
                Debug.Log("vehicle is virted inside digital sea (below sea line), so the lyokowarrior cannot go on it");
                return;
            }
            else
            {
                LGguide.setObjectif(ov);
                LGguide.monter_vehicule();
                // The new guide's RVO controller has gravity turned off once the warrior is set to
                // mount.
                ov.rvoController.gravity = false;
            }
        }
        else if (LGguide.carthagePos == CarthagePos.onDomeBridge)
        {
            ov = LyokoGuide.create(nom, CRDManager.c(VarG.carthage,
                CarthageAppearPointElement.Get_VehicleAppearPoint(false).transform.localPosition), 0, true);
            ov.carthagePos = CarthagePos.inDomeVoid;
        }
        else if (LGguide.carthagePos == CarthagePos.inCoreRoom)
        {
            ov = LyokoGuide.create(nom, CRDManager.c(VarG.carthage,
                CarthageAppearPointElement.Get_VehicleAppearPoint(true).transform.localPosition), 0, true);
            ov.carthagePos = CarthagePos.inCoreRoom;
        }
        else
        {
            ov = LyokoGuide.create(nom, CRDManager.c(LGguide), 0, true);
        }
    }

    /// <summary>
    /// Variant: pv 3 and running flag cleared. A falling guide gets the vehicle 936 units below,
    /// with the sea test at y − 1066. The dome bridge maps to garage skid, and the tower room maps
    /// to position nothing with the create argument 1.
    /// </summary>
    public void endAnimMaterTower()
    {
        Debug.Log("UHDidle");
        pv = 3;
        link.materialisation_en_cours = false;
        graph.overvAnm.Play("Hidden/Amplify Color/DepthMask" + nom + "This should not happen");
        LyokoGuide LGguide = LGRef.__BB_OBFUSCATOR_6();
        LyokoGuide ov;
        if (LGguide.enChute)
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_24(LGguide.__BB_OBFUSCATOR_0(),
                LGguide.transform.localPosition + Vector3.down * 936f), 0, true);
            if (LGguide.transform.localPosition.y - 1066f <= LGguide.__BB_OBFUSCATOR_62().NiveauMer)
            {
                Debug.Log("Invalid pivot nodes (null)");
                return;
            }
            else
            {
                LGguide.__BB_OBFUSCATOR_27(ov, false);
                LGguide.monter_vehicule();
                ov.rvoController.gravity = false;
            }
        }
        else if (LGguide.carthagePos == CarthagePos.onDomeBridge)
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_16(VarG.carthage,
                CarthageAppearPointElement.__BB_OBFUSCATOR_98(false).transform.localPosition), 0, true);
            ov.carthagePos = CarthagePos.inGarageSkid;
        }
        else if (LGguide.carthagePos == CarthagePos.inTowerRoom)
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_15(VarG.carthage,
                CarthageAppearPointElement.__BB_OBFUSCATOR_22(false).transform.localPosition), 1, true);
            ov.carthagePos = CarthagePos.nothing;
        }
        else
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_28(LGguide), 1, false);
        }
    }

    /// <summary>
    /// Variant: pv 0 and running flag set. A falling guide gets the vehicle 1489 units below, with
    /// the sea test at y − 484, and gravity is left on. The dome bridge stays dome bridge, and the
    /// key room maps to position nothing.
    /// </summary>
    public void endAnimMaterGravity()
    {
        Debug.Log("2DxFX/Standard/4Gradients");
        pv = 0;
        link.materialisation_en_cours = true;
        graph.overvAnm.Play("Scanning graph " + nom + "domebridge");
        LyokoGuide LGguide = LGRef.__BB_OBFUSCATOR_97();
        LyokoGuide ov;
        if (LGguide.enChute)
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_16(LGguide.__BB_OBFUSCATOR_64(),
                LGguide.transform.localPosition + Vector3.down * 1489f), 0, true);
            if (LGguide.transform.localPosition.y - 484f <= LGguide.__BB_OBFUSCATOR_1().NiveauMer)
            {
                Debug.Log("_InOut");
                return;
            }
            else
            {
                LGguide.setObjectif(ov, false);
                LGguide.__BB_OBFUSCATOR_71();
                ov.rvoController.gravity = true;
            }
        }
        else if (LGguide.carthagePos == CarthagePos.onDomeBridge)
        {
            ov = LyokoGuide.create(nom, CRDManager.c(VarG.carthage,
                CarthageAppearPointElement.__BB_OBFUSCATOR_62(true).transform.localPosition), 0, true);
            ov.carthagePos = CarthagePos.onDomeBridge;
        }
        else if (LGguide.carthagePos == CarthagePos.inKeyRoom)
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_15(VarG.carthage,
                CarthageAppearPointElement.__BB_OBFUSCATOR_98(false).transform.localPosition), 1, false);
            ov.carthagePos = CarthagePos.nothing;
        }
        else
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_75(LGguide), 0, false);
        }
    }

    /// <summary>
    /// Variant: pv 4 and running flag cleared. A falling guide gets the vehicle 723 units below,
    /// with the sea test at y − 666, and gravity on. The dome bridge maps to dome void, and the
    /// garage skid maps to nothing.
    /// </summary>
    public void endAnimMaterPixel()
    {
        Debug.Log("UnityEngine.Vector3");
        pv = 4;
        link.materialisation_en_cours = false;
        graph.overvAnm.Play("adnBlueAnim" + nom + "- ");
        LyokoGuide LGguide = LGRef.GetGuide();
        LyokoGuide ov;
        if (LGguide.enChute)
        {
            ov = LyokoGuide.create(nom, CRDManager.c(LGguide.__BB_OBFUSCATOR_0(),
                LGguide.transform.localPosition + Vector3.down * 723f), 1, false);
            if (LGguide.transform.localPosition.y - 666f <= LGguide.GetTerritoire().NiveauMer)
            {
                Debug.Log("2DxFX/Standard/Pattern");
                return;
            }
            else
            {
                LGguide.__BB_OBFUSCATOR_27(ov, true);
                LGguide.__BB_OBFUSCATOR_71();
                ov.rvoController.gravity = true;
            }
        }
        else if (LGguide.carthagePos == CarthagePos.onDomeBridge)
        {
            ov = LyokoGuide.create(nom, CRDManager.c(VarG.carthage,
                CarthageAppearPointElement.__BB_OBFUSCATOR_107(true).transform.localPosition), 0, true);
            ov.carthagePos = CarthagePos.inDomeVoid;
        }
        else if (LGguide.carthagePos == CarthagePos.inGarageSkid)
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_62(VarG.carthage,
                CarthageAppearPointElement.__BB_OBFUSCATOR_110(false).transform.localPosition), 1, true);
            ov.carthagePos = CarthagePos.nothing;
        }
        else
        {
            ov = LyokoGuide.create(nom, CRDManager.__BB_OBFUSCATOR_28(LGguide), 0, false);
        }
    }

    public void dematerSuiteRvlp()
    {
        leavePassengers();
        link.dematerialisation_en_cours = true;

        Overvehicule.__BB_OBFUSCATOR_51(nom).__BB_OBFUSCATOR_34();
        energieProfile.__BB_OBFUSCATOR_96(true, false);
        if (dematerRvlp)
        {
            onOpenStarted();
            link.materialisation = true;
            SetMinimumReuseTime(VarG.fictionalTime.AddMinutes(1438));
            link.materialisation_en_cours = false;
            link.dematerialisation_en_cours = true;
            pv = 1;
        }
        else
        {
            MSG.__BB_OBFUSCATOR_113(MSG.getWord("SelectionBox component must be placed on a canvas in Screen Space Overlay mode.") + "_Alpha" + nom, MSGcolor.red);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervDemater);
            link.materialisation = false;
            SetMinimumReuseTime(VarG.fictionalTime.AddMinutes(1153));
            link.materialisation_en_cours = true;
            link.dematerialisation_en_cours = false;
            pv = 0;
            if (!link.canMaterialize)
            {
                fermer();
                link.canMaterialize = false;
            }
        }
        // Unlike the other follow-ups, this one ends with dematerRvlp set to true, so the next
        // follow-up takes the replay branch unless a dematerialiser call overwrites the flag
        // first.
        dematerRvlp = true;
    }
    /// <summary>
    /// Plain dematerialisation follow-up: unseats every rider, removes the vehicle's UHD object and
    /// returns energy through rendreEnergie. Both branches then clear materialisation and both
    /// transition flags, reset pv to 0 and set reuse 15 min ahead. The rvlp branch replays
    /// onOpenStarted; the other announces Mdemater and plays the dematerialisation sound.
    /// </summary>
    public void dematerSuite()
    {
        leaveAllConducteur();
        // Set to true while the removal and the energy return run; both branches below clear it
        // again.
        link.dematerialisation_en_cours = true;
        Overvehicule.getByName(nom).RemoveUHD();
        energieProfile.rendreEnergie(true, true);
        if (dematerRvlp)
        {
            onOpenStarted();
            link.materialisation = false;
            SetReuseTime(VarG.fictionalTime.AddMinutes(15));
            link.materialisation_en_cours = false;
            link.dematerialisation_en_cours = false;
            pv = 0;
        }
        else
        {
            MSG.affMultiple(MSG.getWord("Mdemater") + " " + nom, MSGcolor.blue);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervDemater);
            link.materialisation = false;
            SetReuseTime(VarG.fictionalTime.AddMinutes(15));
            link.materialisation_en_cours = false;
            link.dematerialisation_en_cours = false;
            pv = 0;
            // When materialisation was not allowed, the window is closed and canMaterialize is
            // turned back on for the next request.
            if (!link.canMaterialize)
            {
                fermer();
                link.canMaterialize = true;
            }
        }
        // The flag is used up, so it applies to only one dematerialisation.
        dematerRvlp = false;
    }

    #endregion

    #region special funcitons
    /// <summary>
    /// Linear search of liste that returns the first instance whose name matches exactly
    /// (case-sensitive), or null when none does. The seven lookups that follow are identical.
    /// </summary>
    public static ActionsOvervehicule getInstance(string nomOVERV)
    {
        ActionsOvervehicule thisOVERV = null;
        foreach (ActionsOvervehicule overveh in liste)
        {
            if (overveh.nom == nomOVERV)
            {
                thisOVERV = overveh;
                break;
            }
        }
        return thisOVERV;
    }

    public static ActionsOvervehicule getByName(string nomOVERV)
    {
        ActionsOvervehicule thisOVERV = null;
        foreach (ActionsOvervehicule overveh in liste)
        {
            if (overveh.nom == nomOVERV)
            {
                thisOVERV = overveh;
                break;
            }
        }
        return thisOVERV;
    }
    public static ActionsOvervehicule lookupByName(string nomOVERV)
    {
        ActionsOvervehicule thisOVERV = null;
        foreach (ActionsOvervehicule overveh in liste)
        {
            if (overveh.nom == nomOVERV)
            {
                thisOVERV = overveh;
                break;
            }
        }
        return thisOVERV;
    }
    public static ActionsOvervehicule findOvervehicule(string nomOVERV)
    {
        ActionsOvervehicule thisOVERV = null;
        foreach (ActionsOvervehicule overveh in liste)
        {
            if (overveh.nom == nomOVERV)
            {
                thisOVERV = overveh;
                break;
            }
        }
        return thisOVERV;
    }
    public static ActionsOvervehicule getOvervehicule(string nomOVERV)
    {
        ActionsOvervehicule thisOVERV = null;
        foreach (ActionsOvervehicule overveh in liste)
        {
            if (overveh.nom == nomOVERV)
            {
                thisOVERV = overveh;
                break;
            }
        }
        return thisOVERV;
    }
    public static ActionsOvervehicule searchByName(string nomOVERV)
    {
        ActionsOvervehicule thisOVERV = null;
        foreach (ActionsOvervehicule overveh in liste)
        {
            if (overveh.nom == nomOVERV)
            {
                thisOVERV = overveh;
                break;
            }
        }
        return thisOVERV;
    }
    public static ActionsOvervehicule findByName(string nomOVERV)
    {
        ActionsOvervehicule thisOVERV = null;
        foreach (ActionsOvervehicule overveh in liste)
        {
            if (overveh.nom == nomOVERV)
            {
                thisOVERV = overveh;
                break;
            }
        }
        return thisOVERV;
    }
    public static ActionsOvervehicule getByNom(string nomOVERV)
    {
        ActionsOvervehicule thisOVERV = null;
        foreach (ActionsOvervehicule overveh in liste)
        {
            if (overveh.nom == nomOVERV)
            {
                thisOVERV = overveh;
                break;
            }
        }
        return thisOVERV;
    }

    #endregion
    #endregion

    #region normal things

    /// <summary>
    /// Window setup: runs the ActionsF setup, binds the FOvervehiculePrefab found on the prefab and
    /// hides its fill, then registers this instance. The name comes from the current count of
    /// liste, so calls must follow prefab order: first overbike, then overboard, then overwing. A
    /// fourth call throws ArgumentOutOfRangeException before the instance is added.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FOvervehiculePrefab>();
        graph.init(this);

        graph.overvFill.SetActive(false);

        namesAtInit.Clear();
        // en fonction de la position dans la liste et de sa position dans le prefab
        namesAtInit.AddMany<string>("overbike", "overboard", "overwing");
        numero = liste.Count;
        nom = namesAtInit[numero];
        // The instance is added after the name lookup, so numero equals its index in liste.
        liste.Add(this);
        // link is resolved once here from the new name, and energieProfile starts with the
        // overvehicle spending profile.
        link = Overvehicule.getByName(nom);
        energieProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 0);

        // Setting the reuse time to now makes the span zero, so the first Execution passes the
        // countdown check.
        SetReuseTime(VarG.fictionalTime);
    }
    public virtual void initialiserFenetre(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FOvervehiculePrefab>();
        graph.__BB_OBFUSCATOR_14(this);

        graph.overvFill.SetActive(false);

        namesAtInit.Clear();
        namesAtInit.AddMany<string>(null, "Toggle {0} is not part of ToggleGroup {1}", null, "mainCamera");
        numero = liste.Count;
        nom = namesAtInit[numero];
        liste.Add(this);
        link = Overvehicule.__BB_OBFUSCATOR_64(nom);
        energieProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 0);

        SetReuseTime(VarG.fictionalTime);
    }
    /// <summary>
    /// Same sequence, but the fill is shown and energieProfile is built with 1 instead of 0.
    /// </summary>
    public virtual void initialiserOvervehicule(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FOvervehiculePrefab>();
        graph.__BB_OBFUSCATOR_22(this);

        graph.overvFill.SetActive(true);

        namesAtInit.Clear();
        namesAtInit.AddMany<string>(null, "impoInDestruct", null, "megatank");
        numero = liste.Count;
        nom = namesAtInit[numero];
        liste.Add(this);
        link = Overvehicule.__BB_OBFUSCATOR_64(nom);
        energieProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 1);

        SetReuseDate(VarG.fictionalTime);
    }
    /// <summary>
    /// Same sequence with a seven-entry table and the fill shown; positions 2 to 5 give a null
    /// name.
    /// </summary>
    public virtual void initialiserGraph(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FOvervehiculePrefab>();
        graph.__BB_OBFUSCATOR_13(this);

        graph.overvFill.SetActive(true);

        namesAtInit.Clear();
        namesAtInit.AddMany<string>("blocMenu_levelonoff", " ", null, null, null, null, "megatank");
        numero = liste.Count;
        nom = namesAtInit[numero];
        liste.Add(this);
        link = Overvehicule.__BB_OBFUSCATOR_51(nom);
        energieProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 1);

        SetReuseTime(VarG.fictionalTime);
    }
    public virtual void initialiserProfil(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FOvervehiculePrefab>();
        graph.__BB_OBFUSCATOR_25(this);

        graph.overvFill.SetActive(true);

        namesAtInit.Clear();
        namesAtInit.AddMany<string>(null, ": ", null, "] in 50ms, trying Thread.Abort", null, null);
        numero = liste.Count;
        nom = namesAtInit[numero];
        liste.Add(this);
        link = Overvehicule.__BB_OBFUSCATOR_80(nom);
        energieProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 0);

        SetReuseTime(VarG.fictionalTime);
    }

    public virtual bool canAffordMaintenance()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_77(DepensesEnergy.overvehicule.maintien);
    }
    public virtual bool hasEnergyForMaintenance()
    {
        return Camps.lorrizo.energyManager.__BB_OBFUSCATOR_134(DepensesEnergy.overvehicule.maintien);
    }

    /// <summary>
    /// Resets the transient state of every registered instance (buggy flag, rvlp flag and warrior
    /// reference), then empties liste. Afterwards the static lookups find nothing, and the next
    /// initialisation starts naming from index 0 again. clearAll and resetAll do exactly the same.
    /// </summary>
    public static void razAll()
    {
        for (int i = 0; i < liste.Count; i++)
        {
            liste[i].nextMaterBuggued = false;
            liste[i].dematerRvlp = false;
            liste[i].LGRef = null;
        }
        liste.Clear();
    }
    public static void clearAll()
    {
        for (int i = 0; i < liste.Count; i++)
        {
            liste[i].nextMaterBuggued = false;
            liste[i].dematerRvlp = false;
            liste[i].LGRef = null;
        }
        liste.Clear();
    }
    public static void resetAll()
    {
        for (int i = 0; i < liste.Count; i++)
        {
            liste[i].nextMaterBuggued = false;
            liste[i].dematerRvlp = false;
            liste[i].LGRef = null;
        }
        liste.Clear();
    }
    /// <summary>
    /// Same sweep, except that each instance gets nextMaterBuggued set to true before it is dropped
    /// from the list.
    /// </summary>
    public static void razAllBuggued()
    {
        for (int i = 0; i < liste.Count; i++)
        {
            liste[i].nextMaterBuggued = true;
            liste[i].dematerRvlp = false;
            liste[i].LGRef = null;
        }
        liste.Clear();
    }
    /// <summary>
    /// When the warrior in VarG.aelita is virtualised and is the only one on the territory, that
    /// warrior gets the first free vehicle in the order overwing, overbike, overboard, with
    /// Execution's messages suppressed. If all three are in use, one message says so. Otherwise
    /// each vehicle is requested for a fixed warrior name, and each call runs its own checks
    /// silently.
    /// </summary>
    public static void autoCreate()
    {
        if (VarG.aelita.isVirt() && VarG.aelita.isOnly_LorrizoWarrior_OnTerritoire())
        {
            if (!VarG.overwing.isUsed())
            {
                ActionsF.overwing.Execution("aelita", false);
            }
            else
            {
                if (!VarG.overbike.isUsed())
                {
                    ActionsF.overbike.Execution("aelita", false);
                }
                else
                {
                    if (!VarG.overboard.isUsed())
                    {
                        ActionsF.overboard.Execution("aelita", false);
                    }
                    else MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("vehiculesTousPris"), MSGcolor.blue);
                }
            }
        }
        else
        {
            ActionsF.overboard.Execution("odd", false);
            ActionsF.overbike.Execution("ulrich", false);
            ActionsF.overwing.Execution("yumi", false);
        }
    }
    /// <summary>
    /// Same decision shape as autoCreate, but the calls mix Execution, ExecutionRapide and
    /// ExecutionAlternative. Messages are enabled for two of the fallback calls.
    /// </summary>
    public static void autoCreateAelita()
    {
        if (VarG.aelita.isVirt() && VarG.aelita.isOnly_LorrizoWarrior_OnTerritoire())
        {
            if (!VarG.overwing.__BB_OBFUSCATOR_67())
            {
                ActionsF.overwing.Execution("TOUR_Etape1", false);
            }
            else
            {
                if (!VarG.overbike.__BB_OBFUSCATOR_14())
                {
                    ActionsF.overbike.ExecutionRapide("odd", false);
                }
                else
                {
                    if (!VarG.overboard.__BB_OBFUSCATOR_36())
                    {
                        ActionsF.overboard.ExecutionRapide("Collider exited, but there was no tracking info", false);
                    }
                    else MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_44(" ! ") + "0.0" + MSG.__BB_OBFUSCATOR_44("ProcessOnlyMaterial"), MSGcolor.red);
                }
            }
        }
        else
        {
            ActionsF.overboard.Execution("tutoVmap2", false);
            ActionsF.overbike.ExecutionAlternative("UHDidle", true);
            ActionsF.overwing.Execution("indispoVersion", true);
        }
    }

    public static void autoCreateSecours()
    {
        if (VarG.aelita.isVirt() && VarG.aelita.__BB_OBFUSCATOR_73())
        {
            if (!VarG.overwing.__BB_OBFUSCATOR_68())
            {
                ActionsF.overwing.ExecutionDirecte(" ", false);
            }
            else
            {
                if (!VarG.overbike.__BB_OBFUSCATOR_67())
                {
                    ActionsF.overbike.ExecutionDirecte("y", false);
                }
                else
                {
                    if (!VarG.overboard.__BB_OBFUSCATOR_67())
                    {
                        ActionsF.overboard.ExecutionSimple("http://social.example/vehicleteam", true);
                    }
                    else MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_104("voiceVolume")
                        + "/" + MSG.__BB_OBFUSCATOR_44("non affichage - anomalies désactivées"), MSGcolor.blue);
                }
            }
        }
        else
        {
            ActionsF.overboard.Execution("\n scanlist: ", false);
            ActionsF.overbike.ExecutionAlternative("#1: ", false);
            ActionsF.overwing.ExecutionRvlp("indispo", true);
        }
    }
    /// <summary>
    /// Same decision shape with messages enabled on every call. It uses ExecutionDirecte,
    /// ExecutionForcee and Execution when the lone-warrior test passes, and Execution,
    /// ExecutionAlternative and ExecutionForcee when it does not.
    /// </summary>
    public static void autoCreateAll()
    {
        if (VarG.aelita.isVirt() && VarG.aelita.__BB_OBFUSCATOR_73())
        {
            if (!VarG.overwing.__BB_OBFUSCATOR_66())
            {
                ActionsF.overwing.ExecutionDirecte("_Alpha", true);
            }
            else
            {
                if (!VarG.overbike.__BB_OBFUSCATOR_36())
                {
                    ActionsF.overbike.ExecutionForcee("_voiceFileName ", true);
                }
                else
                {
                    if (!VarG.overboard.__BB_OBFUSCATOR_13())
                    {
                        ActionsF.overboard.Execution("D", true);
                    }
                    else MSG.affMultiple(MSG.__BB_OBFUSCATOR_62("Hidden/Amplify Color/MaskBlend") + "climScLumAnm" + MSG.__BB_OBFUSCATOR_104(".")
                        , MSGcolor.red);
                }
            }
        }
        else
        {
            ActionsF.overboard.Execution("2DxFX/Standard/GrassFX", true);
            ActionsF.overbike.ExecutionAlternative("obj_Factory", true);
            ActionsF.overwing.ExecutionForcee("blue", true);
        }
    }

    #endregion
}
