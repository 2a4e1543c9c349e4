/*
 * Runs a code-console window in a Unity scene. On setup it fetches an FConsoleCodePrefab from the
 * window object, then drives that component's Animator, plays the console sound through the base
 * class's audio source, and builds the console text in textToAdd before handing off to graph
 * methods such as startCR. The field configConsole holds one mode at a time: the gate methods like
 * configurer accept a new mode only while it is nothing, and the close handlers set it back to
 * nothing. Step methods branch on that mode to write the shared counters ActionsF.rvlp.etape and
 * ActionsF.creationLyoko.etape, and some also start, stop or finish the procedure held by
 * GameScene.gProcedures.rvlp. An initialisation method has to run before any member that touches
 * graph.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Construction sets no state of its own. Its behaviour comes from the window callbacks overridden
/// from ActionsF and from the static ActionsF instances rvlp, creationLyoko, inhibiteurs and
/// consoleCode, which several methods read and write directly.
/// </summary>
public class ActionsConsoleCode : ActionsF
{
    /// <summary>
    /// Stays null until initialisation or one of its variants runs. GetComponent also yields null
    /// when the window object lacks this component, and the first access to mainAnm or a graph
    /// method then throws.
    /// </summary>
    public FConsoleCodePrefab graph;

    /// <summary>
    /// Filled only by the initialisation methods through AddMany, and nothing in this class clears
    /// it. Running an initialisation twice appends the same objects again, and several variants
    /// push null entries, so entries read from this list can be null.
    /// </summary>
    public List<ActionsF> etapes = new List<ActionsF>();
    /// <summary>
    /// Starts at nothing, which the gate methods treat as free. Any other value makes them reject a
    /// new configuration until a close handler writes nothing back.
    /// </summary>
    public ConfigConsoleType configConsole = ConfigConsoleType.nothing;
    /// <summary>
    /// onOpenStarted and the Play-and-speed methods assign the whole buffer, while the step methods
    /// only append to it. A step run after one of the assigning methods therefore builds on the new
    /// text, not on what was there before.
    /// </summary>
    public string textToAdd;
    /// <summary>
    /// Passes every argument unchanged to the ActionsF constructor. graph is not set here, so
    /// nothing can be animated until an initialisation method receives the window object.
    /// </summary>
    public ActionsConsoleCode(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed",
    bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
    : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    /// <summary>
    /// Unity's Animator.speed multiplies the clip's normal playback rate, so 995 plays the console
    /// animation 995 times faster. The shared console sound is then fired as a one-shot, which does
    /// not cut off other clips on the same source.
    /// </summary>
    public override void __BB_OBFUSCATOR_0()
    {
        graph.mainAnm.speed = 995;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public override void __BB_OBFUSCATOR_8()
    {
        // Layer -1 tells Animator.Play to use the first layer holding a state of that name. The
        // third argument is the normalized start time, where 1 is one full clip length. The buffer
        // is then reset to a single newline.
        graph.mainAnm.Play("stern", -1, 1799);
        graph.mainAnm.speed = 946;
        textToAdd = "\n";
    }

    public override void __BB_OBFUSCATOR_13()
    {
        graph.mainAnm.speed = 1250;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public override void __BB_OBFUSCATOR_15()
    {
        graph.mainAnm.speed = 415;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public override void __BB_OBFUSCATOR_19()
    {
        // Writes the mode through the static ActionsF.consoleCode rather than through this
        // instance. The change lands on this object only when it is the instance stored there.
        graph.__BB_OBFUSCATOR_21();
        ActionsF.consoleCode.configConsole = ConfigConsoleType.rvlp;
    }

    public override void __BB_OBFUSCATOR_20()
    {
        // At most one branch runs. The rvlp branch needs mode rvlp and a step of 0 or more, and
        // resets the step to 0 after the procedure call. Failing that, mode megapodInit with a
        // creationLyoko step of at least 1 resets creationLyoko to 0. Any other mode leaves both
        // counters untouched.
        if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 0)
        {
            GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_40(true);
            ActionsF.rvlp.etape = 0;
        }
        else if (configConsole == ConfigConsoleType.megapodInit && ActionsF.creationLyoko.etape >= 1)
        {
            ActionsF.creationLyoko.etape = 0;
        }
    }

    public override void __BB_OBFUSCATOR_21()
    {
        graph.mainAnm.speed = 1564;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public override void __BB_OBFUSCATOR_22()
    {
        // With mode nothing and an rvlp step of 1 or higher, this calls the procedure with true
        // and pins the step to 1. For example, a step of 4 drops to 1, while a step of 0 matches
        // neither test and nothing changes.
        if (configConsole == ConfigConsoleType.nothing && ActionsF.rvlp.etape >= 1)
        {
            GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_20(true);
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.rvlp && ActionsF.creationLyoko.etape >= 1)
        {
            ActionsF.creationLyoko.etape = 1;
        }
    }

    public override void __BB_OBFUSCATOR_23()
    {
        graph.mainAnm.speed = 744;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public override void __BB_OBFUSCATOR_28()
    {
        // Unlike the method above, the rvlp branch here accepts a step of 0. Mode nothing with
        // step 0 therefore still calls the procedure and raises the step to 1.
        if (configConsole == ConfigConsoleType.nothing && ActionsF.rvlp.etape >= 0)
        {
            GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_12(true);
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.rvlp && ActionsF.creationLyoko.etape >= 0)
        {
            ActionsF.creationLyoko.etape = 1;
        }
    }

    public override void __BB_OBFUSCATOR_29()
    {
        graph.mainAnm.speed = 1847;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public override void __BB_OBFUSCATOR_30()
    {
        graph.mainAnm.speed = 32;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // The base setup runs first, then the prefab component is cached and rvlp followed by
        // inhibiteurs is appended to etapes. graph has to be set before onOpenStarted runs, since
        // that callback uses graph.mainAnm.
        base.initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        etapes.AddMany(ActionsF.rvlp, ActionsF.inhibiteurs);
    }

    public override void onCloseFinished()
    {
        // Stops the console's coroutine first, then frees the mode on the shared consoleCode
        // instance so the next configurer call can succeed.
        graph.stopCR();
        ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
    }

    public override void onCloseStarted()
    {
        // Stops the rvlp procedure only once it has reached step 1 or beyond, then rewinds its
        // step to 0. In mode lyoko, a creationLyoko step of 1 or more is rewound to 0 instead. A
        // procedure still at step 0 is not stopped.
        if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1)
        {
            GameScene.gProcedures.rvlp.stopper(true);
            ActionsF.rvlp.etape = 0;
        }
        else if (configConsole == ConfigConsoleType.lyoko && ActionsF.creationLyoko.etape >= 1)
        {
            ActionsF.creationLyoko.etape = 0;
        }
    }

    public override void onOpenFinished()
    {
        // Releases the animation that onOpenStarted froze on its first frame by restoring normal
        // speed 1, and plays the console sound as the window finishes opening.
        graph.mainAnm.speed = 1f;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public override void onOpenStarted()
    {
        // Starts ConsoleCodeAnm at normalized time 0 with speed 0, so its first frame holds until
        // onOpenFinished sets the speed back to 1. The buffer is assigned, not appended, so any
        // earlier text is dropped in favour of the initialization banner.
        graph.mainAnm.Play("ConsoleCodeAnm", -1, 0); graph.mainAnm.speed = 0; textToAdd = "initConsoleCode********************************************CONSOLE CODE INITIALIZATION. Activating main protocols Alpha 9 - Beta 6 - Gamma 7 // access.************.main system online and ready*********all system enabled********.******************************";
    }

    /// <summary>
    /// Gate for starting a console session. While the mode is nothing,
    /// configurer(ConfigConsoleType.rvlp) stores rvlp and opens the window. A later
    /// configurer(ConfigConsoleType.lyoko) before any close finds rvlp, keeps it, shows the
    /// configImpossible sentence in grey and runs the configConsoleCodeImpo anomaly. Called with no
    /// argument, it opens the window while the mode stays nothing.
    /// </summary>
    public void configurer(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.affMultiple(MSG.getSentence("configImpossible"), MSGcolor.grey);
            ActionsAnomalie.executionMultiple("configConsoleCodeImpo");
        }
    }

    public void __BB_OBFUSCATOR_1()
    {
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "2DxFX/Standard/Slim";
            textToAdd += "cryptosmash";
            ActionsF.rvlp.etape = 4;
        }
        else if (configConsole == ConfigConsoleType.terrain)
        {
            textToAdd += "adnPurpleAnim";
            textToAdd += "territoireVmap";
            ActionsF.creationLyoko.etape = 5;
        }
        graph.__BB_OBFUSCATOR_4();
    }

    public void __BB_OBFUSCATOR_2()
    {
        // String concatenation turns secondes into text. With secondes at 12, the buffer gains
        // "12_YCropf " before the coroutine is started.
        textToAdd = textToAdd + ActionsF.rvlp.graph.secondes + "_YCrop" + "f ";
        graph.startCR();
    }

    public void __BB_OBFUSCATOR_3(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        // Same accept-or-reject gate as configurer. On rejection, the message and anomaly go
        // through other MSG and ActionsAnomalie members, and the stored mode is again left
        // unchanged.
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_43("UnlockFast", MSGcolor.red);
            ActionsAnomalie.__BB_OBFUSCATOR_32("Can't load from cache since the cache is empty");
        }
    }

    public void __BB_OBFUSCATOR_4(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_82("erreurCoord", MSGcolor.blue);
            ActionsAnomalie.__BB_OBFUSCATOR_61("Mouse X");
        }
    }

    public override void __BB_OBFUSCATOR_5()
    {
        // Restarts the animator on the named state at normalized time 9 with speed 1317 and
        // assigns a fresh buffer, discarding any appended text.
        graph.mainAnm.Play(": ", -1, 9); graph.mainAnm.speed = 1317; textToAdd = "2DxFX/Standard/MetalFX";
    }

    public void __BB_OBFUSCATOR_6()
    {
        UnityEngine.Debug.Log("keyboardInput_Leave");
        // Holds two separate branch chains: the first decides the text and the second the step,
        // and they test different modes. In mode nothing, two strings are appended and the rvlp
        // procedure is initialised, but no counter changes. In mode rvlp nothing is appended but
        // rvlp.etape drops to 0. skidbladnir only adds text, and megapod only sets
        // creationLyoko.etape to 1.
        if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "ENTER CORE";
            textToAdd += "lorrizo";
            GameScene.gProcedures.rvlp.initialiser();
        }
        else if (configConsole == ConfigConsoleType.skidbladnir)
        {
            textToAdd += "_planePos3";
            textToAdd += "pas de scanner libre de trouvé";
            textToAdd += "Canceled path because a new one was requested";
        }
        if (configConsole == ConfigConsoleType.rvlp)
        {
            ActionsF.rvlp.etape = 0;
        }
        else if (configConsole == ConfigConsoleType.megapod)
        {
            ActionsF.creationLyoko.etape = 1;
        }
        graph.__BB_OBFUSCATOR_8();
    }

    public void __BB_OBFUSCATOR_7()
    {
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "sps_scanPortraits_void";
            textToAdd += "_Value2";
            ActionsF.rvlp.etape = 5;
        }
        else if (configConsole == ConfigConsoleType.overv)
        {
            textToAdd += "tourZoneVirt";
            textToAdd += "_Distortion";
            ActionsF.creationLyoko.etape = 8;
        }
        graph.__BB_OBFUSCATOR_15();
    }

    public override void __BB_OBFUSCATOR_9()
    {
        graph.stopCR();
        ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
    }

    public void __BB_OBFUSCATOR_10()
    {
        // Mode nothing passes both chains here: two strings are appended, the rvlp procedure is
        // initialised and rvlp.etape becomes 1. Mode terrain only appends three strings, mode
        // overv only sets creationLyoko.etape to 0, and every path ends by starting the coroutine.
        UnityEngine.Debug.Log("locatorTextAnm");
        if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "TryOpenDCdoor_delayed";
            textToAdd += "array";
            GameScene.gProcedures.rvlp.initialiser();
        }
        else if (configConsole == ConfigConsoleType.terrain)
        {
            textToAdd += " engageCombat, [";
            textToAdd += "suiteRAZ344";
            textToAdd += "_centralspot2";
        }
        if (configConsole == ConfigConsoleType.nothing)
        {
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.overv)
        {
            ActionsF.creationLyoko.etape = 0;
        }
        graph.startCR();
    }

    public void __BB_OBFUSCATOR_11(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.aff("cat", MSGcolor.yellow);
            ActionsAnomalie.__BB_OBFUSCATOR_40("_Distortion");
        }
    }

    public void __BB_OBFUSCATOR_12()
    {
        // rvlp appends two strings and sets rvlp.etape to 5, and garageSkid appends two others and
        // sets creationLyoko.etape to 1. Other modes reach only the final graph call.
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "<i><color=#ABCEE7FF><size=16>";
            textToAdd += "virtFondLyokoEarth_anm";
            ActionsF.rvlp.etape = 5;
        }
        else if (configConsole == ConfigConsoleType.garageSkid)
        {
            textToAdd += "_2dxFX_FireTXT";
            textToAdd += "lyoko";
            ActionsF.creationLyoko.etape = 1;
        }
        graph.__BB_OBFUSCATOR_4();
    }

    public void __BB_OBFUSCATOR_14()
    {
        UnityEngine.Debug.Log("UnityEngine.Vector4");
        if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "polymorphe";
            textToAdd += "nodes";
            GameScene.gProcedures.rvlp.initialiser();
        }
        else if (configConsole == ConfigConsoleType.megapod)
        {
            textToAdd += "g";
            textToAdd += "_NoiseSpeed";
            textToAdd += "CLIP_ONE";
        }
        if (configConsole == ConfigConsoleType.nothing)
        {
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.megapodInit)
        {
            ActionsF.creationLyoko.etape = 0;
        }
        graph.__BB_OBFUSCATOR_4();
    }

    public void __BB_OBFUSCATOR_16(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_97("_OffsetX", MSGcolor.red);
            ActionsAnomalie.executionMultiple("UI_InfiniteScroll => No ScrollRect component found");
        }
    }

    public void __BB_OBFUSCATOR_18(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_56("scannerIndiv_Loading", MSGcolor.green);
            ActionsAnomalie.__BB_OBFUSCATOR_25("tour");
        }
    }

    public void __BB_OBFUSCATOR_24()
    {
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "No RVOSimulator could be found in the scene. Please add one to any GameObject";
            textToAdd += "devirt";
            ActionsF.rvlp.etape = 6;
        }
        else if (configConsole == ConfigConsoleType.terrain)
        {
            textToAdd += "tentative d'agrandissement de la fenetre";
            textToAdd += "brouillagePhone";
            ActionsF.creationLyoko.etape = 0;
        }
        graph.__BB_OBFUSCATOR_8();
    }

    public void __BB_OBFUSCATOR_25()
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            if (ActionsF.rvlp.__BB_OBFUSCATOR_20() > TimeSpan.Zero)
            {
                ActionsAnomalie.__BB_OBFUSCATOR_44("titreDESCR", AnomalieInfo.None, ActionsF.rvlp.GetSpanTime_TillNextReuse());
                return;
            }
            else
            {
                // Launch order: the rvlp window is opened and handed its own secondes value, its
                // step is reset to 0, the scene procedure is called with false, the console
                // animation jumps to another state, and this console is closed with fermer. The
                // graph call after the if-block still runs afterwards.
                textToAdd += "</c>";
                ActionsF.rvlp.ouvrir();
                ActionsF.rvlp.__BB_OBFUSCATOR_30(false, ActionsF.rvlp.graph.secondes);
                ActionsF.rvlp.etape = 0;
                GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_34(false);
                graph.mainAnm.Play("virt", -1, 385);
                fermer();
            }
        }
        graph.__BB_OBFUSCATOR_15();
    }

    public void __BB_OBFUSCATOR_26()
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            if (ActionsF.rvlp.__BB_OBFUSCATOR_4() > TimeSpan.Zero)
            {
                ActionsAnomalie.__BB_OBFUSCATOR_44("obj_factory", AnomalieInfo.TimeLeft, ActionsF.rvlp.GetSpanTime_TillNextReuse());
                return;
            }
            else
            {
                textToAdd += "xana - veut prendre Controle de la Tour (ID universel):  ";
                ActionsF.rvlp.ouvrir();
                ActionsF.rvlp.gestionRetour(true, ActionsF.rvlp.graph.secondes);
                ActionsF.rvlp.etape = 5;
                GameScene.gProcedures.rvlp.terminer(true);
                graph.mainAnm.Play("_Value4", -1, 1156);
                fermer();
            }
        }
        graph.__BB_OBFUSCATOR_15();
    }

    public void __BB_OBFUSCATOR_27()
    {
        textToAdd = textToAdd + "grey" + ActionsF.rvlp.graph.secondes + "AZERTY";
        graph.__BB_OBFUSCATOR_4();
    }

    public void __BB_OBFUSCATOR_32()
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "indispo";
            textToAdd += "\n";
            ActionsF.rvlp.etape = 3;
        }
        else if (configConsole == ConfigConsoleType.megapod)
        {
            textToAdd += "Hidden/Amplify Color/MaskBlend";
            textToAdd += "Vertices must not be null";
            ActionsF.creationLyoko.etape = 6;
        }
        graph.__BB_OBFUSCATOR_8();
    }

    public virtual void __BB_OBFUSCATOR_33()
    {
        graph.mainAnm.speed = 196;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public virtual void __BB_OBFUSCATOR_34()
    {
        graph.__BB_OBFUSCATOR_13();
        ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
    }

    public virtual void __BB_OBFUSCATOR_36()
    {
        graph.mainAnm.speed = 1112;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public virtual void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        etapes.AddMany(ActionsF.inhibiteurs, ActionsF.rvlp, null, null, null);
    }

    public void __BB_OBFUSCATOR_38()
    {
        UnityEngine.Debug.Log("_FOG_MULTIPLY");
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "First erosion tag must be greater or equal to 1";
            textToAdd += "kankrelat";
            GameScene.gProcedures.rvlp.initialiser();
        }
        else if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "overvCompleteAnmPixel";
            textToAdd += "recherchePhone";
            textToAdd += "747";
        }
        if (configConsole == ConfigConsoleType.nothing)
        {
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.rvlp)
        {
            ActionsF.creationLyoko.etape = 0;
        }
        graph.__BB_OBFUSCATOR_8();
    }

    public void __BB_OBFUSCATOR_39()
    {
        UnityEngine.Debug.Log(" isn't VIRT !");
        if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "_ColorX";
            textToAdd += "tv";
            GameScene.gProcedures.rvlp.initialiser();
        }
        else if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "Off";
            textToAdd += "diffVirtNoRef";
            textToAdd += "decryptage";
        }
        if (configConsole == ConfigConsoleType.rvlp)
        {
            ActionsF.rvlp.etape = 0;
        }
        else if (configConsole == ConfigConsoleType.megapod)
        {
            ActionsF.creationLyoko.etape = 1;
        }
        graph.__BB_OBFUSCATOR_15();
    }

    public void __BB_OBFUSCATOR_40(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_77("Recast graph must be marked as dynamic to enable graph updates with updatePhysics = true", MSGcolor.yellow);
            ActionsAnomalie.__BB_OBFUSCATOR_10("_FOG_NOISE_ON");
        }
    }

    public void __BB_OBFUSCATOR_41()
    {
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "liste: ";
            textToAdd += "_TintColor";
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += ")";
            textToAdd += "Autres/CarteGraph";
            ActionsF.creationLyoko.etape = 0;
        }
        graph.__BB_OBFUSCATOR_4();
    }

    public virtual void __BB_OBFUSCATOR_42()
    {
        graph.mainAnm.speed = 776;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public void __BB_OBFUSCATOR_43()
    {
        // Appends secondes followed by two fixed fragments and starts the coroutine. With secondes
        // at 20, the buffer gains "20_MainTex2 (".
        textToAdd = textToAdd + ActionsF.rvlp.graph.secondes + "_MainTex2" + " (";
        graph.startCR();
    }

    public virtual void __BB_OBFUSCATOR_44()
    {
        // Mode nothing with an rvlp step of 0 or more calls the procedure with true and resets the
        // step to 0. Mode rvlp with a creationLyoko step of at least 1 resets creationLyoko to 0.
        if (configConsole == ConfigConsoleType.nothing && ActionsF.rvlp.etape >= 0)
        {
            GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_12(true);
            ActionsF.rvlp.etape = 0;
        }
        else if (configConsole == ConfigConsoleType.rvlp && ActionsF.creationLyoko.etape >= 1)
        {
            ActionsF.creationLyoko.etape = 0;
        }
    }

    public virtual void __BB_OBFUSCATOR_46()
    {
        graph.__BB_OBFUSCATOR_21();
        ActionsF.consoleCode.configConsole = ConfigConsoleType.rvlp;
    }

    public virtual void __BB_OBFUSCATOR_47()
    {
        // Like the other Play-and-speed methods, this assigns textToAdd rather than extending it,
        // so text built up by earlier step methods is lost.
        graph.mainAnm.Play("_MainTex2", -1, 1475); graph.mainAnm.speed = 1333; textToAdd = " started";
    }

    public virtual void __BB_OBFUSCATOR_48()
    {
        graph.mainAnm.speed = 1706;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public virtual void __BB_OBFUSCATOR_49()
    {
        graph.mainAnm.Play("ouvertureAnomalie ", -1, 737); graph.mainAnm.speed = 1363; textToAdd = "y";
    }

    public virtual void __BB_OBFUSCATOR_51()
    {
        if (configConsole == ConfigConsoleType.nothing && ActionsF.rvlp.etape >= 1)
        {
            GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_20(true);
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.rvlp && ActionsF.creationLyoko.etape >= 1)
        {
            ActionsF.creationLyoko.etape = 0;
        }
    }

    public virtual void __BB_OBFUSCATOR_52()
    {
        graph.mainAnm.Play("aelita", -1, 912); graph.mainAnm.speed = 1436; textToAdd = "original";
    }

    public virtual void __BB_OBFUSCATOR_53()
    {
        graph.__BB_OBFUSCATOR_13();
        ActionsF.consoleCode.configConsole = ConfigConsoleType.rvlp;
    }

    public virtual void __BB_OBFUSCATOR_54()
    {
        graph.mainAnm.Play(" ", -1, 1676); graph.mainAnm.speed = 1468; textToAdd = "Invalid HeuristicOptimizationMode: ";
    }

    public virtual void __BB_OBFUSCATOR_55()
    {
        graph.mainAnm.speed = 1010;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public void __BB_OBFUSCATOR_56()
    {
        // Appends secondes followed by a fixed word, with no separator, then starts the coroutine.
        textToAdd = textToAdd + ActionsF.rvlp.graph.secondes + "lorrizo";
        graph.startCR();
    }

    public virtual void __BB_OBFUSCATOR_58()
    {
        graph.mainAnm.Play(">", -1, 758); graph.mainAnm.speed = 654; textToAdd = "ideogrammes_run";
    }

    public virtual void __BB_OBFUSCATOR_59()
    {
        graph.mainAnm.Play("0.0 fps", -1, 399); graph.mainAnm.speed = 1125; textToAdd = "fx_BlipCarthageKey";
    }

    public void __BB_OBFUSCATOR_60()
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            if (ActionsF.rvlp.__BB_OBFUSCATOR_20() > TimeSpan.Zero)
            {
                ActionsAnomalie.__BB_OBFUSCATOR_44(": ", AnomalieInfo.TimeLeft, ActionsF.rvlp.__BB_OBFUSCATOR_20());
                return;
            }
            else
            {
                textToAdd += "liste: ";
                ActionsF.rvlp.ouvrir();
                ActionsF.rvlp.__BB_OBFUSCATOR_39(true, ActionsF.rvlp.graph.secondes);
                ActionsF.rvlp.etape = 6;
                GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_3(false);
                graph.mainAnm.Play("selection", -1, 248);
                fermer();
            }
        }
        graph.startCR();
    }

    public virtual void __BB_OBFUSCATOR_62()
    {
        // Mode rvlp with any non-negative step calls the procedure with true and sets the step to
        // 1. Mode megapod with a non-negative creationLyoko step resets it to 0.
        if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 0)
        {
            GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_12(true);
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.megapod && ActionsF.creationLyoko.etape >= 0)
        {
            ActionsF.creationLyoko.etape = 0;
        }
    }

    public virtual void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject)
    {
        // Runs base.initialisation like the main setup, but appends inhibiteurs and three nulls,
        // and not rvlp.
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        etapes.AddMany(ActionsF.inhibiteurs, null, null, null);
    }

    public void __BB_OBFUSCATOR_64()
    {
        UnityEngine.Debug.Log("box");
        if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "\n selectlist:";
            textToAdd += "red";
            GameScene.gProcedures.rvlp.initialiser();
        }
        else if (configConsole == ConfigConsoleType.overv)
        {
            textToAdd += "_OffsetX";
            textToAdd += "%";
            textToAdd += "t. ";
        }
        if (configConsole == ConfigConsoleType.rvlp)
        {
            ActionsF.rvlp.etape = 0;
        }
        else if (configConsole == ConfigConsoleType.lyoko)
        {
            ActionsF.creationLyoko.etape = 0;
        }
        graph.__BB_OBFUSCATOR_8();
    }

    public virtual void __BB_OBFUSCATOR_65()
    {
        graph.mainAnm.Play("sansNOM", -1, 871); graph.mainAnm.speed = 1104; textToAdd = "TRY addBattleGuideCalled CANNOT BE ADDED TO BATTLE : ";
    }

    public virtual void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        etapes.AddMany(ActionsF.inhibiteurs);
    }

    public virtual void __BB_OBFUSCATOR_67()
    {
        // Stops the rvlp procedure with false only in mode nothing once its step is 1 or more,
        // then rewinds the step to 0. Mode overv rewinds creationLyoko.etape to 0 from any
        // non-negative value.
        if (configConsole == ConfigConsoleType.nothing && ActionsF.rvlp.etape >= 1)
        {
            GameScene.gProcedures.rvlp.stopper(false);
            ActionsF.rvlp.etape = 0;
        }
        else if (configConsole == ConfigConsoleType.overv && ActionsF.creationLyoko.etape >= 0)
        {
            ActionsF.creationLyoko.etape = 0;
        }
    }

    public void __BB_OBFUSCATOR_68(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_129("cancelCorrection", MSGcolor.yellow);
            ActionsAnomalie.__BB_OBFUSCATOR_61("sps_cryptoNumbers_s0");
        }
    }

    public virtual void __BB_OBFUSCATOR_69()
    {
        graph.mainAnm.Play("aelita", -1, 1776); graph.mainAnm.speed = 1457; textToAdd = "VolumeSfx";
    }

    public void __BB_OBFUSCATOR_70()
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "bytes";
            textToAdd += " inTowerRoom now";
            ActionsF.rvlp.etape = 5;
        }
        else if (configConsole == ConfigConsoleType.garageSkid)
        {
            textToAdd += "_Distortion";
            textToAdd += " ";
            ActionsF.creationLyoko.etape = 8;
        }
        graph.__BB_OBFUSCATOR_4();
    }

    public virtual void __BB_OBFUSCATOR_71()
    {
        graph.mainAnm.Play("replika", -1, 1400); graph.mainAnm.speed = 236; textToAdd = "commandes";
    }

    public virtual void __BB_OBFUSCATOR_72()
    {
        graph.mainAnm.speed = 1102;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public virtual void __BB_OBFUSCATOR_73()
    {
        graph.mainAnm.speed = 675;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public virtual void __BB_OBFUSCATOR_74()
    {
        if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 0)
        {
            // Mode rvlp with a non-negative step stops the procedure with true but sets the step
            // to 1 rather than 0. Mode lyoko sets creationLyoko.etape to 1.
            GameScene.gProcedures.rvlp.stopper(true);
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.lyoko && ActionsF.creationLyoko.etape >= 0)
        {
            ActionsF.creationLyoko.etape = 1;
        }
    }

    public void __BB_OBFUSCATOR_75()
    {
        if (configConsole == ConfigConsoleType.rvlp)
        {
            if (ActionsF.rvlp.GetSpanTime_TillNextReuse() > TimeSpan.Zero)
            {
                ActionsAnomalie.__BB_OBFUSCATOR_51("pasAssezEnergie", AnomalieInfo.None, ActionsF.rvlp.__BB_OBFUSCATOR_20());
                return;
            }
            else
            {
                textToAdd += ", ";
                ActionsF.rvlp.ouvrir();
                ActionsF.rvlp.gestionRetour(true, ActionsF.rvlp.graph.secondes);
                ActionsF.rvlp.etape = 2;
                GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_41(false);
                graph.mainAnm.Play("_Value3", -1, 948);
                fermer();
            }
        }
        graph.__BB_OBFUSCATOR_15();
    }

    public virtual void __BB_OBFUSCATOR_76()
    {
        graph.mainAnm.Play("lorrizo", -1, 293); graph.mainAnm.speed = 611; textToAdd = "forest";
    }

    public void __BB_OBFUSCATOR_77()
    {
        // Inserts secondes between two fixed strings with no space after it; with secondes at 3,
        // the 3 is followed directly by the second string.
        textToAdd = textToAdd + " small areas were detected (fewer than " + ActionsF.rvlp.graph.secondes + "Vertices must not be null";
        graph.__BB_OBFUSCATOR_15();
    }

    public virtual void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        // Runs the standard base setup, then appends rvlp, inhibiteurs and five nulls, seven
        // entries per call.
        etapes.AddMany(ActionsF.rvlp, ActionsF.inhibiteurs, null, null, null, null, null);
    }

    public void __BB_OBFUSCATOR_79()
    {
        textToAdd = textToAdd + "quitMenuSecondaire" + ActionsF.rvlp.graph.secondes + " has no com card to close";
        graph.__BB_OBFUSCATOR_4();
    }

    public void MSGchanger()
    {
        // With secondes at 30, the appended message ends in "actual time destination : 30:00 : "
        // plus asterisks, so the value is shown followed by ":00". The coroutine is then started.
        textToAdd = textToAdd + ".. modification - new seconds..************** actual time destination : " + ActionsF.rvlp.graph.secondes + ":00 : **************";
        graph.startCR();
    }

    public void __BB_OBFUSCATOR_80()
    {
        if (configConsole == ConfigConsoleType.rvlp)
        {
            if (ActionsF.rvlp.__BB_OBFUSCATOR_27() > TimeSpan.Zero)
            {
                ActionsAnomalie.__BB_OBFUSCATOR_51("ZoomedMode", AnomalieInfo.TimeLeft, ActionsF.rvlp.GetSpanTime_TillNextReuse());
                return;
            }
            else
            {
                textToAdd += "_DitheringTex";
                ActionsF.rvlp.ouvrir();
                ActionsF.rvlp.__BB_OBFUSCATOR_12(true, ActionsF.rvlp.graph.secondes);
                ActionsF.rvlp.etape = 6;
                GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_34(true);
                graph.mainAnm.Play("_ColorLevel", -1, 1154);
                fermer();
            }
        }
        graph.__BB_OBFUSCATOR_8();
    }

    public virtual void __BB_OBFUSCATOR_81()
    {
        if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 0)
        {
            GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_23(false);
            ActionsF.rvlp.etape = 0;
        }
        else if (configConsole == ConfigConsoleType.overv && ActionsF.creationLyoko.etape >= 1)
        {
            ActionsF.creationLyoko.etape = 1;
        }
    }

    public void __BB_OBFUSCATOR_83()
    {
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "_Size";
            textToAdd += "phoneYumi";
            ActionsF.rvlp.etape = 7;
        }
        else if (configConsole == ConfigConsoleType.megapod)
        {
            textToAdd += ".. modification - new seconds..************** actual time destination : ";
            textToAdd += " kb";
            ActionsF.creationLyoko.etape = 0;
        }
        graph.__BB_OBFUSCATOR_15();
    }

    public virtual void __BB_OBFUSCATOR_84()
    {
        graph.mainAnm.Play("Name", -1, 1765); graph.mainAnm.speed = 442; textToAdd = " -";
    }

    public void __BB_OBFUSCATOR_85(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.aff("pasAssezEnergie", MSGcolor.orange);
            ActionsAnomalie.__BB_OBFUSCATOR_40("_Val");
        }
    }

    public virtual void __BB_OBFUSCATOR_86()
    {
        // Speed 1999 runs the animation 1999 times its normal rate before the console sound plays.
        graph.mainAnm.speed = 1999;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public virtual void __BB_OBFUSCATOR_87(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        etapes.AddMany(ActionsF.rvlp, ActionsF.inhibiteurs, null, null, null, null, null);
    }

    public virtual void __BB_OBFUSCATOR_88()
    {
        graph.mainAnm.Play("Jan", -1, 1096); graph.mainAnm.speed = 1758; textToAdd = "Hello World, is my item a clone? [";
    }

    public virtual void __BB_OBFUSCATOR_89(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        etapes.AddMany(null, ActionsF.inhibiteurs, null);
    }

    public void __BB_OBFUSCATOR_90(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_122("climScLumAnm", MSGcolor.yellow);
            ActionsAnomalie.__BB_OBFUSCATOR_10(": ");
        }
    }

    public virtual void __BB_OBFUSCATOR_91(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        etapes.AddMany(null, ActionsF.inhibiteurs);
    }

    public virtual void __BB_OBFUSCATOR_92(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        // Standard base setup followed by one null, inhibiteurs and four more nulls, six entries
        // per call.
        etapes.AddMany(null, ActionsF.inhibiteurs, null, null, null, null);
    }

    public void __BB_OBFUSCATOR_93(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_77("_ColorG", MSGcolor.yellow);
            ActionsAnomalie.__BB_OBFUSCATOR_10("desactivationTour");
        }
    }

    public void __BB_OBFUSCATOR_95()
    {
        textToAdd = textToAdd + "DISABLE " + ActionsF.rvlp.graph.secondes + "search";
        graph.__BB_OBFUSCATOR_8();
    }

    public virtual void __BB_OBFUSCATOR_96()
    {
        graph.mainAnm.Play("IntroScene", -1, 1709); graph.mainAnm.speed = 239; textToAdd = "connexionEchec";
    }

    public void __BB_OBFUSCATOR_97()
    {
        textToAdd = textToAdd + "Worker " + ActionsF.rvlp.graph.secondes + ">";
        graph.startCR();
    }

    public void __BB_OBFUSCATOR_98(ConfigConsoleType nnew = ConfigConsoleType.nothing)
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            configConsole = nnew;
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_91("purple", MSGcolor.blue);
            ActionsAnomalie.__BB_OBFUSCATOR_32("IntroScene");
        }
    }

    public void __BB_OBFUSCATOR_99()
    {
        if (configConsole == ConfigConsoleType.rvlp)
        {
            if (ActionsF.rvlp.__BB_OBFUSCATOR_27() > TimeSpan.Zero)
            {
                ActionsAnomalie.__BB_OBFUSCATOR_68("0000", AnomalieInfo.None, ActionsF.rvlp.__BB_OBFUSCATOR_4());
                return;
            }
            textToAdd += "xana";
            ActionsF.rvlp.ouvrir();
            ActionsF.rvlp.__BB_OBFUSCATOR_39(false, ActionsF.rvlp.graph.secondes);
            ActionsF.rvlp.etape = 1;
            GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_3(false);
            graph.mainAnm.Play("Default UI Material", -1, 1468);
            fermer();
        }
        graph.startCR();
    }

    public void __BB_OBFUSCATOR_100()
    {
        textToAdd = textToAdd + "_Speed" + ActionsF.rvlp.graph.secondes + "hopperStateAppear";
        graph.__BB_OBFUSCATOR_8();
    }

    public virtual void __BB_OBFUSCATOR_101()
    {
        graph.mainAnm.speed = 358;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public void __BB_OBFUSCATOR_102()
    {
        // Mode nothing sets rvlp.etape to 4 and garageSkid sets creationLyoko.etape to 4, each
        // after two appends. The coroutine starts in all modes.
        if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "diffvirt";
            textToAdd += "tutoCommandes3";
            ActionsF.rvlp.etape = 4;
        }
        else if (configConsole == ConfigConsoleType.garageSkid)
        {
            textToAdd += "No RVOSimulator in the scene. Please add one";
            textToAdd += "_Alpha";
            ActionsF.creationLyoko.etape = 4;
        }
        graph.startCR();
    }

    public void part2()
    {
        // Second stage of the rvlp and lyoko sequences. rvlp appends the parameter listing and
        // moves rvlp.etape to 2, and lyoko appends its own listing and moves creationLyoko.etape
        // to 2. In mode rvlp, startingCodeIntro, part2 and part3 take rvlp.etape through 1, 2 and
        // 3. Other modes only start the coroutine.
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)";
            textToAdd += ".start memory saving 1.loading new sequence code";
            ActionsF.rvlp.etape = 2;
        }
        else if (configConsole == ConfigConsoleType.lyoko)
        {
            textToAdd += ".************************************************loadfile******************************part3*************************._parameters :.FIXNUM = 0 to 99 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving data 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.                    #only before timeline activity.#********************************************************************************************************************.parameters :.FIXNUM = 9 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko";
            textToAdd += "____________creation lyoko procedure...enabled";
            ActionsF.creationLyoko.etape = 2;
        }
        graph.startCR();
    }

    public void startingCodeIntro()
    {
        UnityEngine.Debug.Log("startingCodeIntro()");
        // First stage. In mode rvlp it appends the load banner, initialises the scene procedure
        // and sets rvlp.etape to 1. In mode lyoko it appends three pieces and sets
        // creationLyoko.etape to 1, but initialises no procedure. The coroutine then starts in
        // every mode.
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "*************************************loadfile**************************************.parameters :.FIXNUM = 9 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.].#**************************************.*************************.*******.#only before timeline activity.************";
            textToAdd += "Chemical Memory Saving Configuration enabled";
            GameScene.gProcedures.rvlp.initialiser();
        }
        else if (configConsole == ConfigConsoleType.lyoko)
        {
            textToAdd += "***********************************lyokocreation_system****************************************.parameters :.FIXNUM = 2 # TRY CATCH QUANTUM FILES.INHIBITORS = 1000 # start crack inhib.7.towers.lyoko.# crack 895 - parse all data blocks # fix lyokosystem towers.start memory saving 1 # tower code.void connu (trytest)[.if self.activity < 22.try fix().else if self.activity = 100.continue().end.].#*************************************************************************************************************************.                    #use Aelita K-Keys.#*************************************************************************************************************************.parameters :.FIXNUM = 2 # TRY CATCH QUANTUM FILES.INHIBITORS = 1000 # start crack inhib.7.towers.lyoko.# crack 895 - parse all data blocks # fix lyokosystem towers.start tower access 1 # tower codes";
            textToAdd += "lyoko creation config :";
            textToAdd += "_____________sector ? :.";
        }
        if (configConsole == ConfigConsoleType.rvlp)
        {
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.lyoko)
        {
            ActionsF.creationLyoko.etape = 1;
        }
        graph.startCR();
    }

    public void part3()
    {
        if (configConsole == ConfigConsoleType.rvlp)
        {
            // Final rvlp stage. If the reuse cooldown still has time left, an anomaly reports that
            // time and the method returns before startCR. Otherwise it appends the ending text,
            // opens the rvlp window, hands it its secondes with false, sets step 3 and finishes
            // the scene procedure with terminer(true).
            if (ActionsF.rvlp.GetSpanTime_TillNextReuse() > TimeSpan.Zero)
            {
                ActionsAnomalie.executionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, ActionsF.rvlp.GetSpanTime_TillNextReuse());
                return;
            }
            else
            {
                textToAdd += ".********************************************ending*************************************************.config OK. Ending Procedure.Opening New Window.____Done";
                ActionsF.rvlp.ouvrir();
                ActionsF.rvlp.gestionRetour(false, ActionsF.rvlp.graph.secondes);
                ActionsF.rvlp.etape = 3;
                GameScene.gProcedures.rvlp.terminer(true);
                // Rewinds ConsoleCodeAnm to normalized time 0 at whatever speed the animator
                // currently has, then closes this console.
                graph.mainAnm.Play("ConsoleCodeAnm", -1, 0);
                fermer();
            }
        }
        // Reached after fermer on the launch path and in any mode other than rvlp; only the
        // cooldown return skips it.
        graph.startCR();
    }

    public virtual void __BB_OBFUSCATOR_103()
    {
        graph.mainAnm.Play("disclaimer", -1, 1802); graph.mainAnm.speed = 1139; textToAdd = "UnityEngine.Vector3";
    }

    public virtual void __BB_OBFUSCATOR_104()
    {
        graph.mainAnm.Play("com", -1, 812); graph.mainAnm.speed = 1907; textToAdd = "source";
    }

    public virtual void __BB_OBFUSCATOR_105()
    {
        graph.mainAnm.speed = 1660;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public void __BB_OBFUSCATOR_106()
    {
        UnityEngine.Debug.Log("https://chat.example/invite");
        // Mode rvlp appends two strings, initialises the procedure and sets rvlp.etape to 1.
        // megapod only appends three strings, and mode nothing only sets creationLyoko.etape to 1.
        // The coroutine starts afterwards in all modes.
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "Could not find data for graph ";
            textToAdd += "Caught exception while deserializing data.\n";
            GameScene.gProcedures.rvlp.initialiser();
        }
        else if (configConsole == ConfigConsoleType.megapod)
        {
            textToAdd += "scanner";
            textToAdd += "procVirtEnCours";
            textToAdd += " X";
        }
        if (configConsole == ConfigConsoleType.rvlp)
        {
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.nothing)
        {
            ActionsF.creationLyoko.etape = 1;
        }
        graph.startCR();
    }

    public virtual void __BB_OBFUSCATOR_107()
    {
        graph.mainAnm.Play("citymapPhoneAppear", -1, 1518); graph.mainAnm.speed = 1040; textToAdd = "0.000 ms ";
    }

    public virtual void __BB_OBFUSCATOR_108(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        etapes.AddMany(null, ActionsF.inhibiteurs, null);
    }

    public void __BB_OBFUSCATOR_109()
    {
        UnityEngine.Debug.Log("FOG_EXP");
        // Mode nothing appends two strings, initialises the procedure and sets rvlp.etape to 1.
        // overv only appends three strings, and rvlp only sets creationLyoko.etape to 1.
        if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "NOTFOUND : ";
            textToAdd += "_OffsetY";
            GameScene.gProcedures.rvlp.initialiser();
        }
        else if (configConsole == ConfigConsoleType.overv)
        {
            textToAdd += "SuperscanTowerField3D";
            textToAdd += ".............................................................. LOADING LYOKOWARRIOR CLONING PROGRAM...............................................................\n";
            textToAdd += "non";
        }
        if (configConsole == ConfigConsoleType.nothing)
        {
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.rvlp)
        {
            ActionsF.creationLyoko.etape = 1;
        }
        graph.__BB_OBFUSCATOR_15();
    }

    public virtual void __BB_OBFUSCATOR_110()
    {
        // Mode rvlp needs a step of at least 1 before calling the procedure with true and
        // resetting to 0. Mode lyoko with a creationLyoko step of 1 or more pins it to 1.
        if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1)
        {
            GameScene.gProcedures.rvlp.__BB_OBFUSCATOR_12(true);
            ActionsF.rvlp.etape = 0;
        }
        else if (configConsole == ConfigConsoleType.lyoko && ActionsF.creationLyoko.etape >= 1)
        {
            ActionsF.creationLyoko.etape = 1;
        }
    }

    public void __BB_OBFUSCATOR_111()
    {
        if (configConsole == ConfigConsoleType.rvlp)
        {
            textToAdd += "commencer";
            textToAdd += "virtFondEarthLyokoReverse_anm";
            ActionsF.rvlp.etape = 1;
        }
        else if (configConsole == ConfigConsoleType.garageSkid)
        {
            textToAdd += "adnOff";
            textToAdd += "franz";
            ActionsF.creationLyoko.etape = 4;
        }
        graph.__BB_OBFUSCATOR_8();
    }

    public virtual void __BB_OBFUSCATOR_112()
    {
        graph.mainAnm.speed = 847;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
    }

    public virtual void __BB_OBFUSCATOR_113()
    {
        graph.mainAnm.Play("Complete", -1, 152); graph.mainAnm.speed = 881; textToAdd = "_fem";
    }

    public virtual void __BB_OBFUSCATOR_114()
    {
        graph.mainAnm.Play("_DissolveColor", -1, 1850); graph.mainAnm.speed = 938; textToAdd = "william";
    }

    public virtual void __BB_OBFUSCATOR_115(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_28(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
        etapes.AddMany(ActionsF.inhibiteurs, ActionsF.rvlp, null, null, null);
    }

    public virtual void __BB_OBFUSCATOR_116()
    {
        // Same two steps as onCloseFinished, in the same order: the coroutine stops before the
        // shared mode is freed.
        graph.stopCR();
        ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
    }

    public virtual void __BB_OBFUSCATOR_117()
    {
        graph.__BB_OBFUSCATOR_25();
        ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
    }

    public void __BB_OBFUSCATOR_118()
    {
        if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "combat";
            textToAdd += "_Value4";
            ActionsF.rvlp.etape = 4;
        }
        else if (configConsole == ConfigConsoleType.nothing)
        {
            textToAdd += "Sprites/Default";
            textToAdd += "_Color";
            ActionsF.creationLyoko.etape = 0;
        }
        graph.__BB_OBFUSCATOR_15();
    }
}
