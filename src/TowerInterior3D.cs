/*
 * Drives the inside of a tower scene through one component that registers itself in a static
 * field. Awake stores the instance, saves the particle system's starting gravity, hides the
 * interface and shows the particles, and the static methods that touch the scene all go through
 * that field, so none of them may run before Awake. Most methods play a named Animator state, show
 * or hide the interface object or the whole object, or set the static isDown flag. The fall
 * methods tween the progs material offset, raise particle gravity, act on the guide's selected
 * tower and, when the tween ends, call stopChute or a ResetFall method, which puts gravity back to
 * the saved value.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Analytics;

using DG.Tweening;
using System;

/// <summary>
/// Has no instance data of its own beyond the inspector fields: every public entry point is static
/// and relies on the single registered component.
/// </summary>
public class TowerInterior3D : MonoBehaviour
{
    /// <summary>
    /// Set by Awake and by each private Init, Reset and Register method. The last one to run wins,
    /// so with two copies in a scene the static methods act on whichever registered last.
    /// </summary>
    static TowerInterior3D instance;
    /// <summary>
    /// Holder of the ParticleSystem whose gravity the fall methods change. GetComponent is called
    /// on it at every use, so it must keep a ParticleSystem component for as long as those methods
    /// can run.
    /// </summary>
    public GameObject systemeParticules;
    /// <summary>
    /// Material whose texture offset the fall and ResetFall methods tween with DOTween's DOOffset.
    /// </summary>
    public Material progs;

    /// <summary>
    /// Baseline gravity read at registration from the gravityModifier MinMaxCurve. Only its
    /// constant part is read. stopChute and all five ResetFall methods write this value back.
    /// </summary>
    public static float originalGravity;

    /// <summary>
    /// Every animation method reaches the controller through this Animator by state name, so
    /// renaming a state in the controller means changing the matching string here as well.
    /// </summary>
    public Animator animator;
    public GameObject interfaceObject; // Pour des soucis d'affichage mieux vaut que le gameobject disparaisse directement plutôt que de passer par la vitesse de l'animation.

    /// <summary>
    /// Plays the same state as action_startRetrieveData, so both entry points look the same on
    /// screen.
    /// </summary>
    public static void action_startDecyphering()
    {
        instance.animator.Play("TowerInterface_RetrieveData");
    }

    public static void action_startRetrieveData(){
        instance.animator.Play("TowerInterface_RetrieveData");
    }
    
    /// <summary>
    /// Unlike action_codeTerre it has no null check, so it needs Awake to have run.
    /// </summary>
    public static void action_codeLyoko(){
        instance.animator.Play("TowerInterface_Recognize");
    }

    /// <summary>
    /// Unity's implicit bool is false for a null or destroyed object, so with no interior in the
    /// scene this does nothing. reussite true plays the disappear state and false plays the error
    /// state. Neither branch calls SetActive on interfaceObject.
    /// </summary>
    public static void action_codeTerre(bool reussite = true){
        if(instance && instance.animator){
            if(reussite){
                instance.animator.Play("TowerInterface_Disappear");
            }else{
                instance.animator.Play("TowerInterface_Error");
            }
        }
    }

    /// <summary>
    /// This method and the two below only forward reussite to action_codeTerre, so all three end in
    /// the same disappear or error animation.
    /// </summary>
    public static void animation_participation_decalageAnomalie(bool reussite = true){
        action_codeTerre(reussite);
    }

    public static void animation_verifierTour(bool reussite = true){
        action_codeTerre(reussite);
    }

    public static void animation_lancerScan(bool reussite = true){
        action_codeTerre(reussite);
    }

    /// <summary>
    /// End of the climb into the tower: the interface comes up, as at the end of `monter_tourEnd`.
    /// </summary>
    public static void afterOp(){
        affInterface();
    }

    /// <summary>
    /// Animation-event relay for the tower interior: starts the program fall.
    /// </summary>
    public static void __BB_OBFUSCATOR_100(){
        chuteProgsTower();
    }

    /// <summary>
    /// Replays the appear state but does not call SetActive on interfaceObject, unlike
    /// affInterface.
    /// </summary>
    public static void action_stopInterfaceAction()
    {
        instance.animator.Play("TowerInterface_Appear");
    }

    // Initialisation des particules qui tombent
    private void Awake()
    {
        // Registration comes first because the lines after it reach systemeParticules and
        // interfaceObject through the static field.
        instance = this;
        // Read before any fall changes gravity, so the baseline is the value the particle system
        // starts with.
        originalGravity = instance.systemeParticules.GetComponent<ParticleSystem>().main.gravityModifier.constant;
        // Starts hidden. affInterface and ShowInterfaceBlank(true) bring it back.
        instance.interfaceObject.SetActive(false);
        instance.systemeParticules.SetActive(true);
    }
    /// <summary>
    /// direct true deactivates the object at once. false only plays the disappear state and leaves
    /// SetActive alone.
    /// </summary>
    public static void desaffInterface(bool direct = false){
        if (direct) {
            instance.interfaceObject.SetActive(false);
        } else {
            instance.animator.Play("TowerInterface_Disappear");
        }
    }
    /// <summary>
    /// The reverse of desaffInterface(true): it reactivates the object and then replays the appear
    /// state. afterOp calls it at the end of the climb.
    /// </summary>
    public static void affInterface(){
        instance.interfaceObject.SetActive(true);
        instance.animator.Play("TowerInterface_Appear");
    }

    /// <summary>
    /// Toggles the whole interior, whereas the interface methods only touch interfaceObject. The
    /// static instance field stays set while the object is inactive.
    /// </summary>
    public static void Show()
    {
        instance.gameObject.SetActive(true);
    }
    /// <summary>
    /// Has the same effect as Disable, Deactivate, Close, Conceal and Hide.
    /// </summary>
    public static void Dismiss()
    {
        instance.gameObject.SetActive(false);
    }
    /// <summary>
    /// Static flag that starts true. It is read only by the guards of the Raise/Lower family below.
    /// </summary>
    public static bool isDown = true;
    /// <summary>
    /// isDown always ends false. True becomes false, and false stays false whether or not forced is
    /// set, so forced changes nothing here.
    /// </summary>
    public static void Raise(bool forced=false)
    {
        if(isDown || forced){
            isDown = false;
        }
    }
    /// <summary>
    /// Same guard and result as Raise: isDown always ends false.
    /// </summary>
    public static void Lift(bool forced=false)
    {
        if(isDown || forced){
            isDown = false;
        }
    }
    /// <summary>
    /// Same as Raise: isDown always ends false.
    /// </summary>
    public static void Rise(bool forced=false)
    {
        if(isDown || forced){
            isDown = false;
        }
    }
    /// <summary>
    /// The guard is inverted. Without forced, a true isDown stays true and a false one is written
    /// false again, so only forced can clear it. For example, with isDown true, KeepUp() leaves it
    /// true and KeepUp(true) makes it false.
    /// </summary>
    public static void KeepUp(bool forced=false)
    {
        if(!isDown || forced){
            isDown = false;
        }
    }
    /// <summary>
    /// Same as Raise: isDown always ends false.
    /// </summary>
    public static void SetUp(bool forced=false)
    {
        if(isDown || forced){
            isDown = false;
        }
    }
    /// <summary>
    /// Same as Raise: isDown always ends false.
    /// </summary>
    public static void BringUp(bool forced=false)
    {
        if(isDown || forced){
            isDown = false;
        }
    }

    /// <summary>
    /// Same as Raise: isDown always ends false.
    /// </summary>
    public static void PushUp(bool forced=false)
    {
        if(isDown || forced){
            isDown = false;
        }
    }
    /// <summary>
    /// isDown always ends true. False becomes true, and true stays true, so forced changes nothing.
    /// </summary>
    public static void Lower(bool forced=false)
    {
        if(!isDown || forced){
            isDown = true;
        }
    }
    /// <summary>
    /// Without forced this changes nothing: true is written true again and false is left false.
    /// Only forced sets a false isDown to true.
    /// </summary>
    public static void KeepDown(bool forced=false)
    {
        if(isDown || forced){
            isDown = true;
        }
    }

    /// <summary>
    /// Same as KeepDown: only forced can change a false isDown.
    /// </summary>
    public static void StayDown(bool forced=false)
    {
        if(isDown || forced){
            isDown = true;
        }
    }

    /// <summary>
    /// Same as KeepDown: only forced can change a false isDown.
    /// </summary>
    public static void HoldDown(bool forced=false)
    {
        if(isDown || forced){
            isDown = true;
        }
    }

    /// <summary>
    /// Same as Raise: isDown always ends false.
    /// </summary>
    public static void MoveUp(bool forced=false)
    {
        if(isDown || forced){
            isDown = false;
        }
    }

    /// <summary>
    /// Same as KeepUp: without forced a true isDown stays true.
    /// </summary>
    public static void HoldUp(bool forced=false)
    {
        if(!isDown || forced){
            isDown = false;
        }
    }

    /// <summary>
    /// Same as KeepDown: only forced can change a false isDown.
    /// </summary>
    public static void RemainDown(bool forced=false)
    {
        if(isDown || forced){
            isDown = true;
        }
    }

    /// <summary>
    /// Same as KeepUp: without forced a true isDown stays true. RelocateToTower and AttachToTower
    /// call it with forced, so there it always ends false.
    /// </summary>
    public static void RemainUp(bool forced=false)
    {
        if(!isDown || forced){
            isDown = false;
        }
    }

    /// <summary>
    /// Same as Raise: isDown always ends false.
    /// </summary>
    public static void GoUp(bool forced=false)
    {
        if(isDown || forced){
            isDown = false;
        }
    }

    /// <summary>
    /// Same as KeepUp: without forced a true isDown stays true.
    /// </summary>
    public static void StayUp(bool forced=false)
    {
        if(!isDown || forced){
            isDown = false;
        }
    }

    /// <summary>
    /// The hide is immediate and the state change follows in the same frame. The hide does not wait
    /// for the animation.
    /// </summary>
    public static void HideAndPlayAreaError()
    {
        instance.interfaceObject.SetActive(false);
        instance.animator.Play("Too low area index - The minimum area index is 0");
    }
    

    /// <summary>
    /// Deactivates the whole interior, as Dismiss does.
    /// </summary>
    public static void Disable()
    {
        instance.gameObject.SetActive(false);
    }

    /// <summary>
    /// Deactivates the whole interior, as Dismiss does.
    /// </summary>
    public static void Deactivate()
    {
        instance.gameObject.SetActive(false);
    }
    
    public static void PlayOtherWindow()
    {
        instance.animator.Play("Autres/Fenetre");
    }

    public static void PlayBloomColor()
    {
        instance.animator.Play("_Bloom_Color");
    }


    public static void PlayAmplifyWarning()
    {
        instance.animator.Play("[AmplifyColor] Please disable \"Generate Mip Maps\" import settings on all LUT textures to avoid visual glitches. Change Texture Type to \"Advanced\" to access Mip settings.");
    }

    public static void PlayYes()
    {
        instance.animator.Play("oui");
    }

    public static void PlayGameScene()
    {
        instance.animator.Play("GameScene");
    }

    public static void PlayDistanceY()
    {
        instance.animator.Play("_DistanceY");
    }

    /// <summary>
    /// The interface is hidden directly, not through an animation, before the state is played.
    /// </summary>
    public static void HideAndPlayCrawling()
    {
        instance.interfaceObject.SetActive(false);
        instance.animator.Play("rampant");
    }

    /// <summary>
    /// Deactivates the whole interior, as Dismiss does.
    /// </summary>
    public static void Close()
    {
        instance.gameObject.SetActive(false);
    }
    public static void HideAndPlayCredits()
    {
        instance.interfaceObject.SetActive(false);
        instance.animator.Play("crd");
    }

    public static void PlayWaveform()
    {
        instance.animator.Play("Waveform");
    }

    /// <summary>
    /// The mirror of the HideAndPlay methods: it activates interfaceObject first and then plays the
    /// state.
    /// </summary>
    public static void ShowAndPlayClicked()
    {
        instance.interfaceObject.SetActive(true);
        instance.animator.Play("clicked ");
    }

    public static void PlayTValue()
    {
        instance.animator.Play("TValue");
    }

    public static void FallInterrupted()
    {
        if (VarG.aelita.__BB_OBFUSCATOR_97() != null) {
            // Tweens the offset to (1462, 852) over 1407 seconds and then calls stopChute. The
            // local Tweener is not kept, so nothing in this class can stop the tween early.
            Tweener infini = instance.progs.DOOffset(new Vector2(1462f, 852f),1407f)
                .OnComplete(()=> {
                    stopChute();
                });

            // MainModule's setters write through to the live ParticleSystem, so setting
            // gravityModifier on this local copy changes the particles. The float converts
            // implicitly to a constant MinMaxCurve.
            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 389f;

            Tour dest = Tour.__BB_OBFUSCATOR_45(VarG.aelita.GetGuide().id_UNIV_tourEntrable); // On recup la tour sélectionné
            // Only the first activation value leads to a message, an analytics event and
            // desactiver. The second value only posts a message, and any other value does neither.
            if (dest.activation == "2DxFX/Standard/Threshold") {
                MSG.__BB_OBFUSCATOR_106(VarG.aelita.GetGuide().nom + "emplacements" + MSG.__BB_OBFUSCATOR_84("Fullscreen"), MSGcolor.blue);
                // Skipped in editor play mode, so only builds send the event.
                if (!Application.isEditor) {
                    Analytics.CustomEvent(" : ", new Dictionary<string, object> {{"kankrelat", (dest.ID_de_secteur + 1) + "letter" + dest.__BB_OBFUSCATOR_83().__BB_OBFUSCATOR_19() },{"meduse", dest.__BB_OBFUSCATOR_64().getBasicName() },{"transporter", VarG.aelita.__BB_OBFUSCATOR_6().camp.ToString()}});
                }
                dest.desactiver("_OffsetY");
            } else if (dest.activation == "franz") {
                MSG.affMultiple(VarG.aelita.__BB_OBFUSCATOR_6().nom + "BitmapContent/Spritesheet/sps_cryptoNumbers" + MSG.__BB_OBFUSCATOR_104("NOTFOUND"), MSGcolor.red);
            }

            // The flag is cleared on every path through this method once the gate passes, whatever
            // the tower's activation was.
            VarG.aelita.__BB_OBFUSCATOR_97().isEnteringCodeLyoko = false;
        }
    }

    public static void PlayPrincipal()
    {
        instance.animator.Play("delmas");
    }

    /// <summary>
    /// Moves the interior to the tower's world position, then calls StayUp(false). An interior with
    /// isDown true stays that way, and one with isDown false stays false.
    /// </summary>
    public static void SnapToTower(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        TowerInterior3D.StayUp(false);
    }

    /// <summary>
    /// Needs instance already set. If the object starts inactive, its Awake has not run, instance
    /// is still null and this line throws.
    /// </summary>
    public static void initialisation()
    {
        instance.gameObject.SetActive(true);
    }

    /// <summary>
    /// Works like desaffInterface: direct hides at once, otherwise only a state is played.
    /// </summary>
    public static void HideInterfaceTiles(bool direct = false)
    {
        if (direct) {
            instance.interfaceObject.SetActive(false);
        } else {
            instance.animator.Play("graph has no tiles. Please scan the graph before creating a TileHandler");
        }
    }

    public static void Conceal(){
        instance.gameObject.SetActive(false);
    }

    /// <summary>
    /// Gated and keyed on GetGuide(). The offset tweens to (1558, 434) over 1583 seconds and then
    /// ResetFallQuick runs. Gravity becomes 1503. Unlike chuteProgsTower, this method sets
    /// isEnteringCodeLyoko true at the end.
    /// </summary>
    public static void FallLimited(){
        if (VarG.aelita.GetGuide() != null) {
            Tweener infini = instance.progs.DOOffset(new Vector2(1558f, 434f),1583f)
                .OnComplete(()=> {
                    ResetFallQuick();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 1503f;

            Tour dest = Tour.__BB_OBFUSCATOR_45(VarG.aelita.GetGuide().id_UNIV_tourEntrable); // On recup la tour sélectionné
            // A match deactivates the tower and sends analytics outside the editor. The second
            // value only shows a message.
            if (dest.activation == "infront") {
                MSG.__BB_OBFUSCATOR_106(VarG.aelita.__BB_OBFUSCATOR_97().nom + "fermeAutoFconnexioncvLink" + MSG.__BB_OBFUSCATOR_132("yumi"), MSGcolor.red);
                if (!Application.isEditor) {
                    Analytics.CustomEvent("limitedAccess", new Dictionary<string, object> {{"_MainTex2", (dest.ID_de_secteur + 1) + "sps_AelitaPapers_studentCard" + dest.__BB_OBFUSCATOR_64().__BB_OBFUSCATOR_19() },{"XanaActivityDetected", dest.__BB_OBFUSCATOR_64().__BB_OBFUSCATOR_12() },{" . ", VarG.aelita.__BB_OBFUSCATOR_6().camp.ToString()}});
                }
                dest.desactiver("Doctor Who\n<size=30>A Brilliant Game</size>");
            } else if (dest.activation == "Edge Movement Breaks Follow") {
                MSG.__BB_OBFUSCATOR_9(VarG.aelita.GetGuide().nom + "Quit Game" + MSG.__BB_OBFUSCATOR_132("The agent is not added to this simulation"), MSGcolor.blue);
            }

            VarG.aelita.GetGuide().isEnteringCodeLyoko = true;
        }
    }

 
public static void PlayPlayerError()
    {
        instance.animator.Play("OnPlayerEncounteredError");
    }

    /// <summary>
    /// Same direct-or-animate choice as desaffInterface.
    /// </summary>
    public static void HideInterfaceRange(bool direct = false)
    {
        if (direct) {
            instance.interfaceObject.SetActive(false);
        } else {
            instance.animator.Play("start >= end");
        }
    }

    /// <summary>
    /// Carries the same instance-and-animator guard as action_codeTerre, so it is a no-op when no
    /// interior exists.
    /// </summary>
    public static void PlayPauseResult(bool reussite=true)
    {
        if(instance && instance.animator){
            if (reussite) {
                instance.animator.Play("PauseMode");
            } else {
                instance.animator.Play("'{0}' without SpriteRenderer, SpriteColorShiftRadial disabled.");
            }
        }
    }

    /// <summary>
    /// Guarded like action_codeTerre. The failure branch plays the same state as PlayFranz.
    /// </summary>
    public static void PlayBlipResult(bool reussite=true)
    {
        if(instance && instance.animator){
            if (reussite) {
                instance.animator.Play("blipRegulier");
            } else {
                instance.animator.Play("franz");
            }
        }
    }

    public static void FallAndStop()
    {
        if (VarG.aelita.GetGuide() != null) {
            Tweener infini = instance.progs.DOOffset(new Vector2(622f, 183f),718f)
                .OnComplete(()=> {
                    stopChute();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 65;

            Tour dest = Tour.getByID(VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable); // On recup la tour sélectionné
            if (dest.activation == "\n") {
                MSG.__BB_OBFUSCATOR_37(VarG.aelita.__BB_OBFUSCATOR_97().nom + "symbole_" + MSG.__BB_OBFUSCATOR_67("\n scanlist: "), MSGcolor.blue);
                if (!Application.isEditor) {
                    // The sector number is added to 0 here, so sector 2 enters the first value as
                    // 2, not 3 as in chuteProgsTower.
                    Analytics.CustomEvent("blue", new Dictionary<string, object> {{"territoireVmap", (dest.ID_de_secteur + 0) + "Random Streams" + dest.__BB_OBFUSCATOR_1().__BB_OBFUSCATOR_12() },{"_WaveTimeX", dest.__BB_OBFUSCATOR_64().__BB_OBFUSCATOR_12() },{"franz", VarG.aelita.GetGuide().camp.ToString()}});
                }
                dest.desactiver("VolumePupitre");
            } else if (dest.activation == "virt") {
                MSG.__BB_OBFUSCATOR_9(VarG.aelita.__BB_OBFUSCATOR_6().nom + "_" + MSG.__BB_OBFUSCATOR_84("_DissolveColor"), MSGcolor.red);
            }

            VarG.aelita.__BB_OBFUSCATOR_6().isEnteringCodeLyoko = false;
        }
    }
    

    public static void Hide()
    {
        instance.gameObject.SetActive(false);
    }

    public static void FallAndStopLate()
    {
        if (VarG.aelita.GetGuide() != null) {
            Tweener infini = instance.progs.DOOffset(new Vector2(1572f, 620f),1952f)
                .OnComplete(()=> {
                    stopChute();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 762f;

            Tour dest = Tour.__BB_OBFUSCATOR_45(VarG.aelita.GetGuide().id_UNIV_tourEntrable); // On recup la tour sélectionné
            if (dest.activation == "============================\n\t\t\t\tProfile results:\n============================\n") {
                MSG.__BB_OBFUSCATOR_106(VarG.aelita.GetGuide().nom + "</color>" + MSG.getWord("_PostExposure"), MSGcolor.blue);
                if (!Application.isEditor) {
                    Analytics.CustomEvent("_Scale", new Dictionary<string, object> {{"Light", (dest.ID_de_secteur + 0) + "FPSToggle" + dest.__BB_OBFUSCATOR_83().getBasicName() },{"2DxFX/Standard/Waterfall", dest.__BB_OBFUSCATOR_83().__BB_OBFUSCATOR_12() },{"tamiya", VarG.aelita.GetGuide().camp.ToString()}});
                }
                dest.desactiver("TRY addBattleGuideCalled CANNOT BE ADDED TO BATTLE : ");
            } else if (dest.activation == " ") {
                MSG.__BB_OBFUSCATOR_9(VarG.aelita.__BB_OBFUSCATOR_97().nom + "obj_scannerentree" + MSG.__BB_OBFUSCATOR_67("territoire_cable"), MSGcolor.red);
            }

            VarG.aelita.__BB_OBFUSCATOR_97().isEnteringCodeLyoko = false;
        }
    }

    public static void chuteProgsTower(){
        // Without a guide nothing happens: there is no tween, no gravity change and the flag is
        // left alone.
        if (VarG.aelita.GetGuide() != null) {
            // The offset moves from its current value to (0, 5) over 4 seconds. When it finishes,
            // stopChute brings it back to (0, 0) within 0.1 seconds and restores gravity.
            Tweener infini = instance.progs.DOOffset(new Vector2(0,5f),4f)
                .OnComplete(()=> {
                    stopChute();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            // Gravity rises to 2 only for the length of the tween. stopChute writes
            // originalGravity back once the 4 seconds are up.
            inf.gravityModifier = 2f;

            Tour dest = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable); // On recup la tour sélectionné
            // Only a tower whose activation is "xana" is deactivated and logged. A "lorrizo" tower
            // gets a message only, and any other value gets neither.
            if (dest.activation == "xana") {
                MSG.affMultiple(VarG.aelita.GetGuide().nom + " " + MSG.getWord("adesactiver"), MSGcolor.blue);
                if (!Application.isEditor) {
                    // The sector key adds 1 before concatenation, because the parentheses force
                    // integer addition first. For example, sector 0 of a territory whose basic
                    // name is N gives "1_N".
                    Analytics.CustomEvent("desactivationTour", new Dictionary<string, object> {{"tour_sector", (dest.ID_de_secteur + 1) + "_" + dest.GetTerritoire().getBasicName() },{"territoire", dest.GetTerritoire().getBasicName() },{"par", VarG.aelita.GetGuide().camp.ToString()}});
                }
                // Deactivation runs after the message and the event, and only on the "xana"
                // branch.
                dest.desactiver("lyoko");
            } else if (dest.activation == "lorrizo") {
                MSG.affMultiple(VarG.aelita.GetGuide().nom + " " + MSG.getWord("empecheXana"), MSGcolor.blue);
            }

            // Cleared on all paths once the guide exists, so the code-entry state ends whether or
            // not the tower changed.
            VarG.aelita.GetGuide().isEnteringCodeLyoko = false;
        }
    }
    

    /// <summary>
    /// Undoes a fall: gravity goes back to the baseline and the offset returns to (0, 0) in 0.1
    /// seconds. stopChute is the OnComplete target of FallInterrupted, FallAndStop, FallAndStopLate
    /// and chuteProgsTower.
    /// </summary>
    public static void stopChute(){
        ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
        inf.gravityModifier = originalGravity;

        instance.progs.DOOffset(new Vector2(0,0),0.1f);
    }

    public static void PlayBridge()
    {
        instance.animator.Play("obj_bridge");
    }

    public static void PlayObstacleWarning()
    {
        instance.animator.Play("Less than 2 vertices in an obstacle");
    }

    /// <summary>
    /// Guarded like action_codeTerre, so a missing instance or animator skips both branches.
    /// </summary>
    public static void PlayPivotResult(bool reussite =true)
    {
        if(instance && instance.animator){
            if (reussite) {
                instance.animator.Play("Invalid pivot nodes (destroyed or unwalkable)");
            } else {
                instance.animator.Play("noinit");
            }
        }
    }

    public static void PlayPercent()
    {
        instance.animator.Play("%");
    }

    public static void PlayDot()
    {
        instance.animator.Play(".");
    }

    public static void PlayDots(){
        instance.animator.Play(" . ");
    }

    public static void FallToTeleporter(){
        if (VarG.aelita.__BB_OBFUSCATOR_97() != null) {
            Tweener infini = instance.progs.DOOffset(new Vector2(1249f, 1764f),1811f)
                .OnComplete(()=> {
                    ResetFallAlternate();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 1668f;

            Tour src = Tour.__BB_OBFUSCATOR_2(VarG.aelita.GetGuide().id_UNIV_tourEntrable); // On recup la tour sélectionné
            // Only the first value deactivates the tower and logs the event. The second value only
            // shows a message.
            if (src.activation == "_voiceFileName removed ") {
                MSG.affMultiple(VarG.aelita.__BB_OBFUSCATOR_6().nom + "Light" + MSG.getWord("erreurCoord"), MSGcolor.blue);
                if (!Application.isEditor) {
                    Analytics.CustomEvent("</size></color></i>", new Dictionary<string, object> {{"CarreauVoid", (src.ID_de_secteur + 1) + "obj_AscenseurScanners" + src.GetTerritoire().__BB_OBFUSCATOR_19() },{"megatank", src.__BB_OBFUSCATOR_64().__BB_OBFUSCATOR_12() },{"x", VarG.aelita.__BB_OBFUSCATOR_6().camp.ToString()}});
                }
                src.desactiver("ascenseurGarage_ToPrimary");
            } else if (src.activation == " ") {
                MSG.affMultiple(VarG.aelita.GetGuide().nom + "CamTransporter_" + MSG.__BB_OBFUSCATOR_84("transfCaseAnmIdle"), MSGcolor.blue);
            }
            VarG.aelita.__BB_OBFUSCATOR_97().isEnteringCodeLyoko = true;
        }
    }

    public static void FallDelayed(){
        if (VarG.aelita.__BB_OBFUSCATOR_97() != null) {
            Tweener infini = instance.progs.DOOffset(new Vector2(330f, 1953f),1763f)
                .OnComplete(()=> {
                    ResetFallQuick();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 1104f;

            Tour src = Tour.__BB_OBFUSCATOR_2(VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable); // On recup la tour sélectionné
            if (src.activation == "_Speed") {
                MSG.__BB_OBFUSCATOR_9(VarG.aelita.GetGuide().nom + "territoire" + MSG.__BB_OBFUSCATOR_67("http://docs.google.com/forms/d/FORM_ID_PLACEHOLDER/"), MSGcolor.blue);
                if (!Application.isEditor) {
                    Analytics.CustomEvent("obj_factory", new Dictionary<string, object> {{"Autres/PIVOT_CamCombatPrefab", (src.ID_de_secteur + 1) + "aelita" + src.GetTerritoire().__BB_OBFUSCATOR_19() },{"ScipioScroll", src.__BB_OBFUSCATOR_0().getBasicName() },{"GetTerritoireBanquise", VarG.aelita.__BB_OBFUSCATOR_97().camp.ToString()}});
                }
                src.desactiver(">mission>étape initialisée : ");
            } else if (src.activation == "xanaElectricSphere") {
                MSG.affMultiple(VarG.aelita.__BB_OBFUSCATOR_6().nom + "guardian3D_sphere" + MSG.__BB_OBFUSCATOR_84("franzVidCam_pause"), MSGcolor.red);
            }

            VarG.aelita.__BB_OBFUSCATOR_6().isEnteringCodeLyoko = true;
        }
    }

    /// <summary>
    /// Restores gravity like stopChute but tweens the offset to (1398, 1252) over 1262 seconds
    /// instead of back to zero.
    /// </summary>
    public static void ResetFallWide()
    {
        ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
        inf.gravityModifier = originalGravity;

        instance.progs.DOOffset(new Vector2(1398f ,1252f),1262f);
    }

    /// <summary>
    /// Restores gravity and tweens the offset to (65, 122) over 1056 seconds. ApplyShiftedReset
    /// forwards here.
    /// </summary>
    public static void ResetFallShifted()
    {
        ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
        inf.gravityModifier = originalGravity;

        instance.progs.DOOffset(new Vector2(65f ,122f),1056f);
    }

    /// <summary>
    /// Restores gravity and tweens the offset to (269, 909) over 1973 seconds.
    /// </summary>
    public static void ResetFallSlow()
    {
        ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
        inf.gravityModifier = originalGravity;

        instance.progs.DOOffset(new Vector2(269f ,909f),1973f);
    }
    public static void FallAndReset(){
        if (VarG.aelita.__BB_OBFUSCATOR_97() != null) {
            Tweener infini = instance.progs.DOOffset(new Vector2(1721f,1290f),173f)
                .OnComplete(()=> {
                    ResetFallQuick();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 1722f;

            Tour src = Tour.__BB_OBFUSCATOR_45(VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable); // On recup la tour sélectionné
            if (src.activation == "Textures/Dissolve/Burn") {
                MSG.__BB_OBFUSCATOR_9(VarG.aelita.GetGuide().nom + "water point not found" + MSG.__BB_OBFUSCATOR_35("TowerInterface_Recognize"), MSGcolor.blue);
                if (!Application.isEditor) {
                    Analytics.CustomEvent("FXAA_LOW", new Dictionary<string, object> {{" avg: ", (src.ID_de_secteur + 0) + "vmap" + src.__BB_OBFUSCATOR_64().getBasicName() },{"{0:00}", src.__BB_OBFUSCATOR_77().getBasicName() },{"_TintColor", VarG.aelita.GetGuide().camp.ToString()}});
                }
                src.__BB_OBFUSCATOR_42("SHOULDN'T HAPPEN");
            } else if (src.activation == "scanographeClose") {
                MSG.__BB_OBFUSCATOR_37(VarG.aelita.GetGuide().nom + "f" + MSG.__BB_OBFUSCATOR_35("meduse"), MSGcolor.red);
            }
 
            VarG.aelita.__BB_OBFUSCATOR_6().isEnteringCodeLyoko = true;
        }
    }

    public static void FallFast(){
        if (VarG.aelita.__BB_OBFUSCATOR_6() != null) {
            Tweener infini = instance.progs.DOOffset(new Vector2(1278f, 825f),348f)
                .OnComplete(()=> {
                    ResetFallQuick();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 1085;

            Tour src = Tour.getByID(VarG.aelita.GetGuide().id_UNIV_tourEntrable); // On recup la tour sélectionné
            if (src.activation == "cbVertanimOff") {
                MSG.__BB_OBFUSCATOR_113(VarG.aelita.GetGuide().nom + " monstres allant attaquer ou attaquant le coeur de lyoko donc on en créer" + MSG.getWord("elementTerritoire"), MSGcolor.blue);
                if (!Application.isEditor) {
                    Analytics.CustomEvent("_2dxFX_WaterTXT", new Dictionary<string, object> {{"core", (src.ID_de_secteur + 0) + "pasAssezEnergie" + src.__BB_OBFUSCATOR_64().__BB_OBFUSCATOR_19() },{"tutoCommandesName", src.__BB_OBFUSCATOR_1().getBasicName() },{"_UHD", VarG.aelita.__BB_OBFUSCATOR_97().camp.ToString()}});
                }
                src.__BB_OBFUSCATOR_42("_Distortion");
            } else if (src.activation == "obj_Cathedrale") {
                MSG.__BB_OBFUSCATOR_111(VarG.aelita.GetGuide().nom + "dnaAnalyzed" + MSG.__BB_OBFUSCATOR_104("locatorBigBarConfirm"), MSGcolor.red);
            }
 
            VarG.aelita.__BB_OBFUSCATOR_97().isEnteringCodeLyoko = true;
        }
    }
    
    public static void PlayOffsetX()
    {
        instance.animator.Play("_OffsetX");
    }

    public static void FallOnGuide(){
        if (VarG.aelita.GetGuide() != null) {
            Tweener infini = instance.progs.DOOffset(new Vector2(191f, 976f),896f)
                .OnComplete(()=> {
                    ResetFallQuick();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 704f;

            Tour src = Tour.__BB_OBFUSCATOR_45(VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable); // On recup la tour sélectionné
            if (src.activation == "DIFFVIRT ANNULATION - devirt inattendue") {
                MSG.__BB_OBFUSCATOR_111(VarG.aelita.__BB_OBFUSCATOR_6().nom + "clone" + MSG.__BB_OBFUSCATOR_44("_Distortion"), MSGcolor.red);
                if (!Application.isEditor) {
                    Analytics.CustomEvent("vg155", new Dictionary<string, object> {{"_Color", (src.ID_de_secteur + 1) + "elevatorpushboxdown" + src.GetTerritoire().__BB_OBFUSCATOR_19() },{"memoryBrainGaugeAbsorb", src.__BB_OBFUSCATOR_1().__BB_OBFUSCATOR_12() },{"//Xana//", VarG.aelita.GetGuide().camp.ToString()}});
                }
                src.__BB_OBFUSCATOR_42("dna_exchange");
            } else if (src.activation == ": ") {
                MSG.__BB_OBFUSCATOR_111(VarG.aelita.__BB_OBFUSCATOR_6().nom + "controlUp" + MSG.__BB_OBFUSCATOR_132("TerritoireUHDPrefabs/"), MSGcolor.blue);
            }

            VarG.aelita.GetGuide().isEnteringCodeLyoko = true;
        }
    }


    public static void PlayChores()
    {
        instance.animator.Play("corveesmaison");
    }
    public static void PlayBlank()
    {
        instance.animator.Play(" ");
    }

    /// <summary>
    /// Only forwards to ResetFallShifted.
    /// </summary>
    private static void ApplyShiftedReset()
    {
        ResetFallShifted();
    }

    /// <summary>
    /// Moves the interior onto the tower. Lower always leaves isDown true, whatever its previous
    /// value.
    /// </summary>
    public static void LowerOnTower(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        TowerInterior3D.Lower(false);
    }

    public static void PlayTowerSector()
    {
        instance.animator.Play("tour_sector");
    }

    /// <summary>
    /// Activates interfaceObject before playing the state, like ShowAndPlayClicked.
    /// </summary>
    public static void ShowAndPlayAttempts()
    {
        instance.interfaceObject.SetActive(true);
        instance.animator.Play(" attempts");
    }

    public static void PlayFranz()
    {
        instance.animator.Play("franz");
    }

    public static void PlayTutorialCommands()
    {
        instance.animator.Play("tutoCommandesName");
    }

    public static void PlayWalker()
    {
        instance.animator.Play("Walker");
    }

    public static void FallFar(){
        if (VarG.aelita.__BB_OBFUSCATOR_97() != null) {
            Tweener infini = instance.progs.DOOffset(new Vector2(1428f, 1471f),1411f)
                .OnComplete(()=> {
                    ResetFallAlternate();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 729;

            Tour src = Tour.__BB_OBFUSCATOR_2(VarG.aelita.__BB_OBFUSCATOR_97().id_UNIV_tourEntrable); // On recup la tour sélectionné
            if (src.activation == "megatank") {
                MSG.__BB_OBFUSCATOR_9(VarG.aelita.__BB_OBFUSCATOR_6().nom + "_3D" + MSG.__BB_OBFUSCATOR_104("UI Extensions/SoftMaskShader"), MSGcolor.red);
                if (!Application.isEditor) {
                    Analytics.CustomEvent("annuler", new Dictionary<string, object> {{"50618", (src.ID_de_secteur + 0) + "FIN LOC" + src.__BB_OBFUSCATOR_83().__BB_OBFUSCATOR_12() },{"_FOG_BLEND_OFF", src.GetTerritoire().__BB_OBFUSCATOR_12() },{"clone", VarG.aelita.__BB_OBFUSCATOR_6().camp.ToString()}});
                }
                src.__BB_OBFUSCATOR_42("RAZcombat");
            } else if (src.activation == "xanaZombification") {
                MSG.__BB_OBFUSCATOR_111(VarG.aelita.__BB_OBFUSCATOR_6().nom + "undefined" + MSG.__BB_OBFUSCATOR_132("</size>"), MSGcolor.red);
            }

            VarG.aelita.GetGuide().isEnteringCodeLyoko = true;
        }
    }

    /// <summary>
    /// Identical to SnapToTower: without forced, StayUp leaves a true isDown true.
    /// </summary>
    public static void StayUpOnTower(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        TowerInterior3D.StayUp(false);
    }

    /// <summary>
    /// Because of forced, SetDown leaves isDown true after the move in every case.
    /// </summary>
    public static void SetTo(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        SetDown(true);
    }

    /// <summary>
    /// isDown always ends true. False becomes true, and true stays true, so forced changes nothing.
    /// </summary>
    public static void SetDown(bool forced=false)
    {
        if(!isDown || forced){
            isDown = true;
        }
    }

    /// <summary>
    /// Forced RemainUp leaves isDown false after the move, whatever it was before.
    /// </summary>
    public static void RelocateToTower(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        TowerInterior3D.RemainUp(true);
    }

    /// <summary>
    /// Same as RelocateToTower: the interior is moved and isDown always ends false.
    /// </summary>
    public static void AttachToTower(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        TowerInterior3D.RemainUp(true);
    }

    /// <summary>
    /// Forced HoldUp leaves isDown false in every case.
    /// </summary>
    public static void MoveToTower(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        TowerInterior3D.HoldUp(true);
    }

    /// <summary>
    /// Same result as SetTo: the interior is moved and isDown ends true.
    /// </summary>
    public static void PlaceOnTower(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        TowerInterior3D.SetDown(true);
    }


    /// <summary>
    /// KeepUp is called without forced, so isDown keeps its previous value. Only the position
    /// changes in effect.
    /// </summary>
    public static void KeepUpOnTower(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        TowerInterior3D.KeepUp();
    }

    /// <summary>
    /// Forced StayUp always leaves isDown false.
    /// </summary>
    public static void AlignToTower(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        TowerInterior3D.StayUp(true);
    }

    /// <summary>
    /// Same as MoveToTower: the interior is moved and isDown ends false.
    /// </summary>
    public static void PositionOnTower(Tour _tour)
    {
        instance.gameObject.transform.position = _tour.gameObject.transform.position;
        TowerInterior3D.HoldUp(true);
    }

    /// <summary>
    /// Guarded like action_codeTerre. reussite chooses between two states.
    /// </summary>
    public static void PlayOrientationResult(bool reussite = true)
    {
        if(instance && instance.animator){
            if (reussite) {
                instance.animator.Play("Orientation");
            } else {
                instance.animator.Play("mesh.verts");
            }
        }
    }

    public static void PlayCipherInfo()
    {
        instance.animator.Play("tvImgInfo_Cipher");
    }

    /// <summary>
    /// Guarded like action_codeTerre. reussite chooses between two states.
    /// </summary>
    public static void PlayShortcutResult(bool reussite = true)
    {
        if(instance && instance.animator){
            if (reussite) {
                instance.animator.Play("shortcut7");
            } else {
                instance.animator.Play("GammaHistogram");
            }
        }
    }

    /// <summary>
    /// Same direct-or-animate choice as desaffInterface.
    /// </summary>
    public static void HideInterfaceWait(bool direct = false)
    {
        if (direct) {
            instance.interfaceObject.SetActive(false);
        } else {
            instance.animator.Play("blocWaitExchangeDNA");
        }
    }

    /// <summary>
    /// Only forwards to ResetFallAlternate.
    /// </summary>
    private static void ApplyAlternateReset()
    {
        ResetFallAlternate();
    }

    public static void PlayTerritoryMap()
    {
        instance.animator.Play("territoireVmap");
    }

    public static void PlayWindowState()
    {
        instance.animator.Play("Fenetre_");
    }

    public static void PlaySpace()
    {
        instance.animator.Play("Space");
    }

    /// <summary>
    /// Hides the interface directly before the state plays.
    /// </summary>
    public static void HideAndPlayJournal()
    {
        instance.interfaceObject.SetActive(false);
        instance.animator.Play("journalVideoLorrizo3D");
    }

    /// <summary>
    /// Same direct-or-animate choice as desaffInterface.
    /// </summary>
    public static void HideInterfaceSized(bool direct = false)
    {
        if (direct) {
            instance.interfaceObject.SetActive(false);
        } else {
            instance.animator.Play("\n<size=25>");
        }
    }

    /// <summary>
    /// Same choice as desaffInterface. The animated branch plays a state, and nothing is
    /// deactivated.
    /// </summary>
    public static void HideInterfaceExchange(bool direct = false)
    {
        if (direct) {
            instance.interfaceObject.SetActive(false);
        } else {
            instance.animator.Play("dna_exchange");
        }
    }

    public static void PlayNewLine()
    {
        instance.animator.Play("\n");
    }

    public static void HideAndPlayTiming()
    {
        instance.interfaceObject.SetActive(false);
        instance.animator.Play("0.0 ms");
    }

    public static void PlayUseInterface()
    {
        instance.animator.Play("useInterface");
    }

    public static void PlayLinearDodge()
    {
        instance.animator.Play("UI Extensions/UILinearDodge");
    }

    /// <summary>
    /// Restores gravity and tweens the offset to (661, 1582) over 939 seconds. It is the OnComplete
    /// target of FallToTeleporter, FallFar and FallOnLeader.
    /// </summary>
    public static void ResetFallAlternate()
    {
        ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
        inf.gravityModifier = originalGravity;

        instance.progs.DOOffset(new Vector2(661f ,1582f),939f);
    }

    public static void PlayShinyReflect()
    {
        instance.animator.Play("2DxFX/Standard/Shiny_Reflect");
    }

    /// <summary>
    /// Same effect as Show, Enable and initialisation.
    /// </summary>
    public static void Reveal()
    {
        instance.gameObject.SetActive(true);
    }

    public static void PlayNoAnswer()
    {
        instance.animator.Play("noreponse");
    }

    /// <summary>
    /// Restores gravity and tweens the offset to (1119, 857) over 308 seconds. It is the OnComplete
    /// target of FallLimited, FallDelayed, FallAndReset, FallFast and FallOnGuide.
    /// </summary>
    public static void ResetFallQuick()
    {
        ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
        inf.gravityModifier = originalGravity;

        instance.progs.DOOffset(new Vector2(1119f ,857f),308f);
    }

    public static void PlayScannersUnavailable()
    {
        instance.animator.Play("isIndispoFactoryScanners");
    }

    public static void HideAndPlayDistortion()
    {
        instance.interfaceObject.SetActive(false);
        instance.animator.Play("_Distortion");
    }

    public static void ShowAndPlayUlrich()
    {
        instance.interfaceObject.SetActive(true);
        instance.animator.Play("ulrich");
    }

    public static void PlayCentralSpot()
    {
        instance.animator.Play("_centralspot2");
    }

    public static void FallOnLeader(){
        if (VarG.aelita.__BB_OBFUSCATOR_6() != null) {
            Tweener infini = instance.progs.DOOffset(new Vector2(1238f, 833f),1911f)
                .OnComplete(()=> {
                    ResetFallAlternate();
                });

            ParticleSystem.MainModule inf = instance.systemeParticules.GetComponent<ParticleSystem>().main;
            inf.gravityModifier = 1621f;

            Tour src = Tour.__BB_OBFUSCATOR_45(VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable); // On recup la tour sélectionné
            if (src.activation == "EValue") {
                MSG.__BB_OBFUSCATOR_106(VarG.aelita.__BB_OBFUSCATOR_6().nom + " lbgCount : " + MSG.__BB_OBFUSCATOR_59("_MainTex2"), MSGcolor.red);
                if (!Application.isEditor) {
                    Analytics.CustomEvent("_VelocityScale", new Dictionary<string, object> {{"carteGraph_distribute", (src.ID_de_secteur + 0) + "meduse" + src.__BB_OBFUSCATOR_64().getBasicName() },{" ", src.__BB_OBFUSCATOR_0().getBasicName() },{"sps_lorrizoFiles_ulrichYumi", VarG.aelita.__BB_OBFUSCATOR_6().camp.ToString()}});
                }
                src.desactiver("_HistogramBuffer");
            } else if (src.activation == "Calculating erosion") {
                MSG.__BB_OBFUSCATOR_111(VarG.aelita.__BB_OBFUSCATOR_6().nom + "BitmapContent/Spritesheet/sps_cercleMainMenuGames" + MSG.__BB_OBFUSCATOR_59("_RgbTex"), MSGcolor.blue);
            }

            VarG.aelita.GetGuide().isEnteringCodeLyoko = true;
        }
    }

    /// <summary>
    /// The opposite of desaffInterface: direct true activates interfaceObject. Otherwise it only
    /// plays the same state as PlayBlank, without activating anything.
    /// </summary>
    public static void ShowInterfaceBlank(bool direct = false)
    {
        if (direct) {
            instance.interfaceObject.SetActive(true);
        } else {
            instance.animator.Play(" ");
        }
    }

    public static void HideAndPlayCube()
    {
        instance.interfaceObject.SetActive(false);
        instance.animator.Play("Right Face Cube");
    }

    public static void PlayValue()
    {
        instance.animator.Play("_Value1");
    }

    /// <summary>
    /// Same effect as Show: the whole interior is reactivated.
    /// </summary>
    public static void Enable()
    {
        instance.gameObject.SetActive(true);
    }

    /// <summary>
    /// Same steps as Awake: register, read the baseline gravity, hide the interface, show the
    /// particles. Gravity is read at call time, so the baseline is whatever value is active then.
    /// </summary>
    private void InitWithParticles(){
        instance = this;
        originalGravity = instance.systemeParticules.GetComponent<ParticleSystem>().main.gravityModifier.constant;
        instance.interfaceObject.SetActive(false);
        instance.systemeParticules.SetActive(true);
    }

    /// <summary>
    /// Registers like Awake but leaves the interface visible and the particles hidden.
    /// </summary>
    private void InitWithInterface(){
        instance = this;
        originalGravity = instance.systemeParticules.GetComponent<ParticleSystem>().main.gravityModifier.constant;
        instance.interfaceObject.SetActive(true);
        instance.systemeParticules.SetActive(false);
    }

    /// <summary>
    /// Same result as InitWithInterface: interface on, particles off.
    /// </summary>
    private void InitInterfaceOnly(){
        instance = this;
        originalGravity = instance.systemeParticules.GetComponent<ParticleSystem>().main.gravityModifier.constant;
        instance.interfaceObject.SetActive(true);
        instance.systemeParticules.SetActive(false);
    }

    /// <summary>
    /// Same result as InitWithInterface: interface on, particles off, with instance and baseline
    /// gravity taken again.
    /// </summary>
    private void ResetWithInterface(){
        instance = this;
        originalGravity = instance.systemeParticules.GetComponent<ParticleSystem>().main.gravityModifier.constant;
        instance.interfaceObject.SetActive(true);
        instance.systemeParticules.SetActive(false);
    }

    /// <summary>
    /// Registers with both the interface and the particles hidden.
    /// </summary>
    private void InitHidden(){
        instance = this;
        originalGravity = instance.systemeParticules.GetComponent<ParticleSystem>().main.gravityModifier.constant;
        instance.interfaceObject.SetActive(false);
        instance.systemeParticules.SetActive(false);
    }

    /// <summary>
    /// Same steps and result as Awake.
    /// </summary>
    private void ResetWithParticles(){
        instance = this;
        originalGravity = instance.systemeParticules.GetComponent<ParticleSystem>().main.gravityModifier.constant;
        instance.interfaceObject.SetActive(false);
        instance.systemeParticules.SetActive(true);
    }

    /// <summary>
    /// Same steps and result as Awake.
    /// </summary>
    private void RegisterWithParticles(){
        instance = this;
        originalGravity = instance.systemeParticules.GetComponent<ParticleSystem>().main.gravityModifier.constant;
        instance.interfaceObject.SetActive(false);
        instance.systemeParticules.SetActive(true);
    }

    /// <summary>
    /// Same steps and result as Awake: interface off, particles on.
    /// </summary>
    private void InitParticlesOnly(){
        instance = this;
        originalGravity = instance.systemeParticules.GetComponent<ParticleSystem>().main.gravityModifier.constant;
        instance.interfaceObject.SetActive(false);
        instance.systemeParticules.SetActive(true);
    }
}
