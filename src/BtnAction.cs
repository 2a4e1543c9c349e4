/*
 * Forwards a parameterless call from a scene object to one method of ActionsF.kadikeon, picking
 * the target and its integer argument from the exact name of the GameObject this component is
 * attached to. Each public method has its own table of four name-to-call entries, so the same
 * instance reaches different targets depending on which of its methods an event invokes. Nothing
 * is stored between calls. Every decision reads the inherited name property at call time, so
 * renaming an object at runtime reroutes it at once. A name that matches no entry in the invoked
 * method does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Being a MonoBehaviour with public, parameterless void methods, each method here can be chosen as
/// a UnityEvent target, such as a Button's onClick, in the Inspector.
/// </summary>
public class BtnAction : MonoBehaviour
{

    /// <summary>
    /// A name is only meaningful relative to the method invoked: an object named "scan" that calls
    /// this method falls through, although AltBtn2 would act on it.
    /// </summary>
    public void AltBtn1() {
        // A string switch uses ordinal, case-sensitive equality, so "Xanatified" or a trailing
        // space matches nothing, and with no default branch the call silently does nothing.
        switch (name) {
            case "xanatified":
                ActionsF.kadikeon.__BB_OBFUSCATOR_9(1);
                break;
            case "editionSpeciale":
                ActionsF.kadikeon.__BB_OBFUSCATOR_26(0);
                break;
            case "hopper3D_sphere":
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(7);
                break;
            case "première tour utilisée lors de la première virt direct au pif non retrouvée":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(7);
                break;
        }
    }

    /// <summary>
    /// Its table is independent of the others, so moving an event binding from one AltBtn method to
    /// another changes the outcome even for the same object.
    /// </summary>
    public void AltBtn2() {
        switch (name) {
            case "scan":
                ActionsF.kadikeon.__BB_OBFUSCATOR_1(0);
                break;
            case "territoireIndispoVirt":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(1);
                break;
            // The whole literal must equal the name, punctuation included; a partial or prefix
            // match is never enough.
            case "Failed to load necessary files, SpriteColorShift disabled.":
                ActionsF.kadikeon.__BB_OBFUSCATOR_26(7);
                break;
            case "lorrizo":
                ActionsF.kadikeon.__BB_OBFUSCATOR_24(6);
                break;
        }
    }

    /// <summary>
    /// Here "_Alpha" reaches a different call than in AltBtn5, AltBtn6 or AltBtn14, so the invoked
    /// method, not the name alone, decides the result.
    /// </summary>
    public void AltBtn3() {
        switch (name) {
            case "_Alpha":
                ActionsF.kadikeon.__BB_OBFUSCATOR_24(1);
                break;
            case "green":
                // Several names across methods converge on this same call with argument 1,
                // including "xanatified", "xana", "UHDidle" and "60Hz".
                ActionsF.kadikeon.__BB_OBFUSCATOR_9(1);
                break;
            case "_WaveTimeX":
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(8);
                break;
            case "QuickSave":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(6);
                break;
        }
    }

    /// <summary>
    /// Three of these entries reach different numbered methods, and one passes an index straight to
    /// BTN.
    /// </summary>
    public void AltBtn4() {
        switch (name) {
            case "_offset":
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(1);
                break;
            // Only a name of exactly one space character matches; an empty name or two spaces
            // falls through.
            case " ":
                ActionsF.kadikeon.__BB_OBFUSCATOR_12(0);
                break;
            case "_OffsetY":
                ActionsF.kadikeon.BTN(5);
                break;
            case "tentative de minimisation de la fenetre":
                ActionsF.kadikeon.__BB_OBFUSCATOR_24(3);
                break;
        }
    }

    /// <summary>
    /// "_Alpha" here gives BTN(1), the same call AltBtn6 makes for it and Btn makes for
    /// "kadikeon_btn1".
    /// </summary>
    public void AltBtn5() {
        switch (name) {
            case "_Alpha":
                ActionsF.kadikeon.BTN(1);
                break;
            // Accented labels compare by UTF-16 code unit, so a name typed with a decomposed é (e
            // plus a combining accent) would not match.
            case "non affichage - anomalies désactivées":
                ActionsF.kadikeon.BTN(0);
                break;
            case "gardien":
                ActionsF.kadikeon.__BB_OBFUSCATOR_2(5);
                break;
            case "x":
                // "x" here takes a different route than in AltBtn7, where the same name gives a
                // different call and argument.
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(4);
                break;
        }
    }

    /// <summary>
    /// Two of its four entries go to BTN, with arguments 1 and 6.
    /// </summary>
    public void AltBtn6() {
        switch (name) {
            case "_Alpha":
                ActionsF.kadikeon.BTN(1);
                break;
            case "</color>":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(0);
                break;
            case "DisplayInfo":
                ActionsF.kadikeon.BTN(6);
                break;
            case "S4":
                ActionsF.kadikeon.__BB_OBFUSCATOR_12(6);
                break;
        }
    }

    /// <summary>
    /// Two labels in this table lead to the identical call with argument 0, so either name behaves
    /// the same when this method is invoked.
    /// </summary>
    public void AltBtn7() {
        switch (name) {
            case "x":
                ActionsF.kadikeon.__BB_OBFUSCATOR_24(1);
                break;
            case "<color=#28FF00FF>":
                ActionsF.kadikeon.__BB_OBFUSCATOR_1(0);
                break;
            case "_RgbTex":
                ActionsF.kadikeon.__BB_OBFUSCATOR_1(0);
                break;
            case "GameScene":
                ActionsF.kadikeon.__BB_OBFUSCATOR_12(8);
                break;
        }
    }

    /// <summary>
    /// The four entries each reach a different target, with arguments 0, 0, 5 and 6.
    /// </summary>
    public void AltBtn8() {
        switch (name) {
            case "_SF_NoiseTiling":
                ActionsF.kadikeon.__BB_OBFUSCATOR_26(0);
                break;
            case "callSecondaryRebootWave":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(0);
                break;
            case "energieCase1Anm":
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(5);
                break;
            case "Path Completed : ":
                ActionsF.kadikeon.__BB_OBFUSCATOR_24(6);
                break;
        }
    }

    public void AltBtn9() {
        switch (name) {
            // The braces are compared as literal characters; the label is never used as a format
            // string.
            case "{0:00}:{1:00}":
                ActionsF.kadikeon.__BB_OBFUSCATOR_26(0);
                break;
            case "megatank":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(0);
                break;
            case "[AmplifyColor] Error creating ":
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(8);
                break;
            case "rampant_franz":
                ActionsF.kadikeon.__BB_OBFUSCATOR_24(2);
                break;
        }
    }

    /// <summary>
    /// "Sprites/Default" also appears in AltBtn17 and AltBtn18 with different targets, so the
    /// invoked method alone decides which runs.
    /// </summary>
    public void AltBtn10() {
        switch (name) {
            case "Sprites/Default":
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(0);
                break;
            case "xana":
                ActionsF.kadikeon.__BB_OBFUSCATOR_9(1);
                break;
            case " - ":
                ActionsF.kadikeon.BTN(8);
                break;
            case "Playing":
                ActionsF.kadikeon.__BB_OBFUSCATOR_1(3);
                break;
        }
    }

    /// <summary>
    /// Only "chantage" reaches BTN here; the other three entries call numbered methods with
    /// arguments 1, 2 and 3.
    /// </summary>
    public void AltBtn11() {
        switch (name) {
            case "chantage":
                ActionsF.kadikeon.BTN(1);
                break;
            case "Target is null":
                ActionsF.kadikeon.__BB_OBFUSCATOR_26(1);
                break;
            case "razGardien":
                ActionsF.kadikeon.__BB_OBFUSCATOR_2(2);
                break;
            case "_Distortion":
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(3);
                break;
        }
    }

    /// <summary>
    /// It mixes one BTN call with argument 2 and three numbered targets, with arguments 0, 1 and 8.
    /// </summary>
    public void AltBtn12() {
        switch (name) {
            case "aelitaException":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(0);
                break;
            case "sps_AelitaPapers_canada":
                ActionsF.kadikeon.__BB_OBFUSCATOR_12(1);
                break;
            case "symbole_":
                ActionsF.kadikeon.BTN(2);
                break;
            case "_Distance":
                ActionsF.kadikeon.__BB_OBFUSCATOR_16(8);
                break;
        }
    }

    /// <summary>
    /// The four entries use four separate targets, so no two names here behave alike.
    /// </summary>
    public void AltBtn13() {
        switch (name) {
            case "Cam_View2":
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(1);
                break;
            case "Mouse X":
                ActionsF.kadikeon.__BB_OBFUSCATOR_12(1);
                break;
            case "CanZoom":
                ActionsF.kadikeon.__BB_OBFUSCATOR_1(7);
                break;
            case "com":
                ActionsF.kadikeon.__BB_OBFUSCATOR_2(1);
                break;
        }
    }

    /// <summary>
    /// Its last three labels also appear in other tables, and the two shared with AltBtn17 and
    /// AltBtn3 map elsewhere there.
    /// </summary>
    public void AltBtn14() {
        switch (name) {
            case "manta_franz":
                ActionsF.kadikeon.__BB_OBFUSCATOR_2(1);
                break;
            case "_Alpha":
                ActionsF.kadikeon.__BB_OBFUSCATOR_24(0);
                break;
            case " dévirtualisé par le radius du MAZE en fermeture":
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(8);
                break;
            case "obj_cathedrale":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(1);
                break;
        }
    }

    /// <summary>
    /// Two entries reach the same method and differ only in argument, 1 versus 4.
    /// </summary>
    public void AltBtn15() {
        switch (name) {
            case "territoireVmap":
                ActionsF.kadikeon.__BB_OBFUSCATOR_2(1);
                break;
            case "- ":
                ActionsF.kadikeon.__BB_OBFUSCATOR_19(1);
                break;
            case "UHDidle":
                ActionsF.kadikeon.__BB_OBFUSCATOR_9(1);
                break;
            case "No points to draw from":
                ActionsF.kadikeon.__BB_OBFUSCATOR_9(4);
                break;
        }
    }

    /// <summary>
    /// Two names share one target with arguments 0 and 1, a third reuses a target seen in AltBtn8
    /// and AltBtn9 with 0, and the last passes 5.
    /// </summary>
    public void AltBtn16() {
        switch (name) {
            case "tutoOldCommandesName":
                ActionsF.kadikeon.__BB_OBFUSCATOR_16(0);
                break;
            case "carthageSensorsSmaller":
                ActionsF.kadikeon.__BB_OBFUSCATOR_16(1);
                break;
            case "indispo":
                ActionsF.kadikeon.__BB_OBFUSCATOR_26(0);
                break;
            // The \n escape is a real newline character, so only a name that contains a line break
            // can match this entry.
            case "To {0} at Index {1} \n":
                ActionsF.kadikeon.__BB_OBFUSCATOR_12(5);
                break;
        }
    }

    /// <summary>
    /// This table shares two labels with earlier methods but gives each of them a different call.
    /// </summary>
    public void AltBtn17() {
        switch (name) {
            case "Sprites/Default":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(1);
                break;
            case "_2dxFX_WaterTXT":
                ActionsF.kadikeon.__BB_OBFUSCATOR_1(1);
                break;
            case "Autres/LegendBlocPrefab":
                ActionsF.kadikeon.__BB_OBFUSCATOR_16(6);
                break;
            case " dévirtualisé par le radius du MAZE en fermeture":
                ActionsF.kadikeon.__BB_OBFUSCATOR_12(0);
                break;
        }
    }

    /// <summary>
    /// "O" passes 1 to BTN, the same call reached by "_Alpha" in AltBtn5 and AltBtn6.
    /// </summary>
    public void AltBtn18() {
        switch (name) {
            case "Sprites/Default":
                ActionsF.kadikeon.__BB_OBFUSCATOR_9(0);
                break;
            case "O":
                ActionsF.kadikeon.BTN(1);
                break;
            case "480p":
                ActionsF.kadikeon.__BB_OBFUSCATOR_2(0);
                break;
            case "journalFranzActions_displayFiles":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(8);
                break;
        }
    }

    /// <summary>
    /// Each entry has its own target, and none of them pass through BTN.
    /// </summary>
    public void AltBtn19() {
        switch (name) {
            case "Probable infinite loop. Over 1,000,000 nodes searched":
                ActionsF.kadikeon.__BB_OBFUSCATOR_26(1);
                break;
            case "usemap ":
                ActionsF.kadikeon.__BB_OBFUSCATOR_1(1);
                break;
            case "ReadmeScene":
                ActionsF.kadikeon.__BB_OBFUSCATOR_12(7);
                break;
            case "anomaly":
                ActionsF.kadikeon.__BB_OBFUSCATOR_9(4);
                break;
        }
    }

    /// <summary>
    /// "MeshRenderer" reaches BTN(4), an index that Btn itself never produces.
    /// </summary>
    public void AltBtn20() {
        switch (name) {
            case "60Hz":
                ActionsF.kadikeon.__BB_OBFUSCATOR_9(1);
                break;
            case "espace":
                ActionsF.kadikeon.__BB_OBFUSCATOR_1(1);
                break;
            case "MeshRenderer":
                ActionsF.kadikeon.BTN(4);
                break;
            case "ImpoInconscient":
                ActionsF.kadikeon.__BB_OBFUSCATOR_12(8);
                break;
        }
    }

    /// <summary>
    /// Two entries call the same method, with arguments 0 and 7.
    /// </summary>
    public void AltBtn21() {
        switch (name) {
            case "vt ":
                ActionsF.kadikeon.__BB_OBFUSCATOR_2(0);
                break;
            case "!!!":
                ActionsF.kadikeon.__BB_OBFUSCATOR_1(0);
                break;
            case "http://www.fansite.example/ifscl/faq.cl":
                ActionsF.kadikeon.__BB_OBFUSCATOR_2(7);
                break;
            case "Constructor":
                ActionsF.kadikeon.__BB_OBFUSCATOR_24(4);
                break;
        }
    }

    /// <summary>
    /// Every entry calls a different method, with arguments 1, 1, 2 and 5.
    /// </summary>
    public void AltBtn22() {
        switch (name) {
            case "Preset 5":
                ActionsF.kadikeon.__BB_OBFUSCATOR_24(1);
                break;
            case "UI Extensions/UIMultiply":
                ActionsF.kadikeon.__BB_OBFUSCATOR_12(1);
                break;
            case "_OffsetX":
                ActionsF.kadikeon.__BB_OBFUSCATOR_1(2);
                break;
            case "EValue":
                ActionsF.kadikeon.__BB_OBFUSCATOR_2(5);
                break;
        }
    }

    /// <summary>
    /// "_TintColor" and "climScLumAnmReverse" share a target and differ only by argument, 1 versus
    /// 8.
    /// </summary>
    public void AltBtn23() {
        switch (name) {
            case "0.00":
                ActionsF.kadikeon.__BB_OBFUSCATOR_2(1);
                break;
            case "_TintColor":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(1);
                break;
            case "climScLumAnmReverse":
                ActionsF.kadikeon.__BB_OBFUSCATOR_13(8);
                break;
            case "2D_doorUnlock":
                ActionsF.kadikeon.__BB_OBFUSCATOR_16(6);
                break;
        }
    }

    /// <summary>
    /// The only table whose labels encode their argument: an object named "kadikeon_btn2" gives
    /// BTN(2). Only indices 0 to 3 are covered, so "kadikeon_btn4" falls through, although other
    /// methods pass 4, 5, 6 and 8 to BTN.
    /// </summary>
    public void Btn()
    {
        switch(name)
        {
            case "kadikeon_btn0":
                ActionsF.kadikeon.BTN(0);
                break;
            case "kadikeon_btn1":
                ActionsF.kadikeon.BTN(1);
                break;
            case "kadikeon_btn2":
                ActionsF.kadikeon.BTN(2);
                break;
            case "kadikeon_btn3":
                ActionsF.kadikeon.BTN(3);
                break;
        }
    }
}
