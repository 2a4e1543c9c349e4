/*
 * Drives a polymorphism visual effect by switching its own GameObject on and off, playing named
 * states on an Animator and passing calls back to a CarteGraph. Call shows the object and restarts
 * the polymorphieAnm state, changeIMG hands off to cg.polymorphAnmCall, and terminer hides the
 * object again. The other public methods repeat the same three patterns: set the active flag, set
 * it and play a named state, or forward one call to cg. The class keeps no state beyond its two
 * references.
 */
using UnityEngine;
public class EffetPolymorphie : MonoBehaviour
{
    /// <summary>
    /// Not assigned in this class, so it must be set from outside; every forwarding method
    /// dereferences it without a null check, so a missing reference throws NullReferenceException
    /// when that method runs.
    /// </summary>
    public CarteGraph cg;
    /// <summary>
    /// Read only by the methods that call Play; the methods that only toggle the active flag never
    /// touch it and work even if it is unset.
    /// </summary>
    public Animator anm; 
    public void __BB_OBFUSCATOR_6() {cg.__BB_OBFUSCATOR_26(); }
    /// <summary>
    /// Activates before playing; in Play, a layer of -1 plays the first state found with that name
    /// on any layer, and the third argument is a normalized start time within the state.
    /// </summary>
    public void __BB_OBFUSCATOR_83() { gameObject.SetActive(true); anm.Play("_FOG_NOISE_OFF", -1, 435); }
    public void __BB_OBFUSCATOR_32() { gameObject.SetActive(false); anm.Play("tour random définie pour la virtualisation du monstre : ", -1, 143); }
    public void __BB_OBFUSCATOR_19() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_47() { gameObject.SetActive(false); anm.Play("fullscreen", -1, 489); }
    public void __BB_OBFUSCATOR_4() { gameObject.SetActive(true); anm.Play("block", -1, 760); }
    public void __BB_OBFUSCATOR_71() {cg.__BB_OBFUSCATOR_26(); }
    public void __BB_OBFUSCATOR_11() { gameObject.SetActive(false); }
    public void __BB_OBFUSCATOR_88() { gameObject.SetActive(true); anm.Play(" - ", -1, 1501); }
    public void __BB_OBFUSCATOR_30() {cg.__BB_OBFUSCATOR_19(); }
    public void __BB_OBFUSCATOR_61() {cg.__BB_OBFUSCATOR_19(); }
    public void __BB_OBFUSCATOR_40() { gameObject.SetActive(false); }
    public void __BB_OBFUSCATOR_41() {gameObject.SetActive(true);  }
    public void __BB_OBFUSCATOR_3() { gameObject.SetActive(true); anm.Play("useTunnel", -1, 1436); }
    public void __BB_OBFUSCATOR_69() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_45() { gameObject.SetActive(true); anm.Play("_DissolveAmount", -1, 168); }
    public void __BB_OBFUSCATOR_50() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_51() {cg.__BB_OBFUSCATOR_19(); }
    public void __BB_OBFUSCATOR_56() { gameObject.SetActive(false); anm.Play("loopTest", -1, 1991); }
    public void __BB_OBFUSCATOR_58() {cg.__BB_OBFUSCATOR_26(); }
    public void __BB_OBFUSCATOR_35() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_15() { gameObject.SetActive(false); anm.Play("_Alpha", -1, 683); }
    public void __BB_OBFUSCATOR_2() {gameObject.SetActive(false); }
    public void __BB_OBFUSCATOR_55() {cg.polymorphAnmCall(); }
    public void __BB_OBFUSCATOR_77() { gameObject.SetActive(false); anm.Play("keyboardInput_Left", -1, 1968); }
    public void __BB_OBFUSCATOR_65() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_42() { gameObject.SetActive(false); anm.Play("territoireVmap", -1, 181); }
    public void __BB_OBFUSCATOR_59() { gameObject.SetActive(true); anm.Play("Preset 2", -1, 1341); }
    public void __BB_OBFUSCATOR_44() {cg.__BB_OBFUSCATOR_19(); }
    public void __BB_OBFUSCATOR_36() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_63() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_49() {cg.__BB_OBFUSCATOR_19(); }
    public void __BB_OBFUSCATOR_76() {cg.__BB_OBFUSCATOR_19(); }
    public void __BB_OBFUSCATOR_12() {cg.__BB_OBFUSCATOR_26(); }
    public void __BB_OBFUSCATOR_72() { gameObject.SetActive(true); anm.Play("Point", -1, 1979); }
    public void __BB_OBFUSCATOR_79() {gameObject.SetActive(true); }
    /// <summary>
    /// Activation comes first so the Animator is running when Play is issued; a start time of 0f
    /// plays the state from its beginning, so a second Call mid-animation restarts it instead of
    /// resuming.
    /// </summary>
    public void Call() { gameObject.SetActive(true); anm.Play("polymorphieAnm", -1, 0f); }
    public void __BB_OBFUSCATOR_70() { gameObject.SetActive(false); anm.Play("EValue", -1, 1271); }
    public void __BB_OBFUSCATOR_38() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_27() { gameObject.SetActive(false); anm.Play("termine effacement", -1, 1323); }
    public void __BB_OBFUSCATOR_84() {gameObject.SetActive(false); }
    /// <summary>
    /// Only hands control to cg.polymorphAnmCall, so the actual image swap is done by CarteGraph; a
    /// null cg throws here.
    /// </summary>
    public void changeIMG() {cg.polymorphAnmCall(); }
    public void __BB_OBFUSCATOR_86() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_34() {cg.__BB_OBFUSCATOR_26(); }
    public void __BB_OBFUSCATOR_0() {cg.__BB_OBFUSCATOR_26(); }
    public void __BB_OBFUSCATOR_28() { gameObject.SetActive(false); }
    public void __BB_OBFUSCATOR_46() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_73() {cg.polymorphAnmCall(); }
    public void __BB_OBFUSCATOR_23() {gameObject.SetActive(false); }
    public void __BB_OBFUSCATOR_64() {cg.__BB_OBFUSCATOR_26(); }
    public void __BB_OBFUSCATOR_67() {cg.__BB_OBFUSCATOR_26(); }
    public void __BB_OBFUSCATOR_20() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_25() { gameObject.SetActive(true); anm.Play(" ", -1, 1074); }
    /// <summary>
    /// Hides the object; an Animator on an inactive GameObject stops updating, and a later Call
    /// reactivates it and starts the state again from 0.
    /// </summary>
    public void terminer() {gameObject.SetActive(false); }
    public void __BB_OBFUSCATOR_37() {cg.__BB_OBFUSCATOR_19(); }
    public void __BB_OBFUSCATOR_16() { gameObject.SetActive(true); anm.Play("tour", -1, 1189); }
    public void __BB_OBFUSCATOR_43() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_10() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_82() {cg.polymorphAnmCall(); }
    public void __BB_OBFUSCATOR_14() {gameObject.SetActive(false); }
    public void __BB_OBFUSCATOR_80() {cg.polymorphAnmCall(); }
    public void __BB_OBFUSCATOR_17() {gameObject.SetActive(false); }
    public void __BB_OBFUSCATOR_22() {cg.polymorphAnmCall(); }
    public void __BB_OBFUSCATOR_85() { gameObject.SetActive(false); anm.Play("resolve", -1, 1958); }
    public void __BB_OBFUSCATOR_75() {gameObject.SetActive(false); }
    public void __BB_OBFUSCATOR_13() {gameObject.SetActive(false); }
    public void __BB_OBFUSCATOR_9() {gameObject.SetActive(true); }
    public void __BB_OBFUSCATOR_39() {cg.__BB_OBFUSCATOR_19(); }
}
