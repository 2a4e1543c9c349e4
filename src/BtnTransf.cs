/*
 * Dispatches on the GameObject's name. Each public parameterless method switches on the inherited
 * name string. When the name equals one of that method's four literal labels, it calls exactly one
 * static method on BarreTransfert and stops. The component keeps no fields of its own, so the name
 * at the moment of the call is its only input, and renaming the object at runtime changes which
 * branch runs. There is no default branch, so a name that matches no label makes a method return
 * without doing anything. The same label can appear in several methods with different targets, so
 * the BarreTransfert call that runs depends on both the name and the method invoked.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;
using System.IO.Compression;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

/// <summary>
/// Every method here is public, parameterless and void, so any of them can be chosen as a
/// persistent UnityEvent listener, such as a Button's onClick target.
/// </summary>
public class BtnTransf :MonoBehaviour{
    public void __BB_OBFUSCATOR_25() {
			// name is read at call time, not cached, so a rename made before the call already
			// changes the branch taken.
			switch (name) {
				case "_Distortion":
					BarreTransfert.__BB_OBFUSCATOR_57();
                    break;
				case "xanaSectorAttacks":
					BarreTransfert.__BB_OBFUSCATOR_6();
                    break;
				// The label has a leading space, and string switches compare ordinally and
				// case-sensitively, so "off" or " Off" do not match.
				case " off":
					BarreTransfert.__BB_OBFUSCATOR_82();
                    break;
				case "crbTXT_run":
					BarreTransfert.__BB_OBFUSCATOR_77();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_68() {
			switch (name) {
				case "carteGraphVirt_virt":
					BarreTransfert.__BB_OBFUSCATOR_24();
                    break;
				case ">>>>>>>targetRandom":
					BarreTransfert.__BB_OBFUSCATOR_52();
                    break;
				case "_HueShift":
					BarreTransfert.transfbtn3();
                    break;
				// This label is matched as literal text, markup characters included, so the name
				// must equal it character for character.
				case "<color=#B93E41FF>":
					BarreTransfert.__BB_OBFUSCATOR_54();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_38() {
			switch (name) {
				case "readSps":
					BarreTransfert.__BB_OBFUSCATOR_24();
                    break;
				case "VolumeSfx":
					// This calls the static method of the same name on BarreTransfert; it is not a
					// recursive call into this instance method.
					BarreTransfert.__BB_OBFUSCATOR_38();
                    break;
				case "krabe":
					BarreTransfert.transfbtn3();
                    break;
				case "EValue":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_2() {
			switch (name) {
				case "timeBeforeRttpRebootDESCR":
					BarreTransfert.__BB_OBFUSCATOR_57();
                    break;
				case "_Zoom":
					BarreTransfert.__BB_OBFUSCATOR_28();
                    break;
				case "territoire":
					BarreTransfert.__BB_OBFUSCATOR_78();
                    break;
				case "#":
					BarreTransfert.__BB_OBFUSCATOR_54();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_57() {
			switch (name) {
				case "sps_lorrizoFiles_friends":
					BarreTransfert.__BB_OBFUSCATOR_57();
                    break;
				case "_OutLineSpread":
					BarreTransfert.__BB_OBFUSCATOR_6();
                    break;
				case "Phones":
					BarreTransfert.transfbtn3();
                    break;
				case "_Speed":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_14() {
			switch (name) {
				case "_Value1":
					BarreTransfert.__BB_OBFUSCATOR_1();
                    break;
				case "Sprites/Default":
					BarreTransfert.__BB_OBFUSCATOR_38();
                    break;
				// Long sentence labels still need the whole name to match exactly, so an added
				// trailing period or space sends the name past every case.
				case "There has not been an orientation target specified in the Animation component of Camera Path.":
					BarreTransfert.transfbtn3();
                    break;
				case "climScOn":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_55() {
			switch (name) {
				case "tunnelTerritoire":
					BarreTransfert.__BB_OBFUSCATOR_1();
                    break;
				case "franz":
					BarreTransfert.__BB_OBFUSCATOR_38();
                    break;
				case "_WaveTimeX":
					BarreTransfert.__BB_OBFUSCATOR_22();
                    break;
				case "sps_AelitaPapers_carteVitale":
					BarreTransfert.__BB_OBFUSCATOR_19();
                    break;
			}
		}
    /// <summary>
    /// Only "mesh.tris" reaches a transfbtn method (transfbtn2); the other three labels go to
    /// numbered BarreTransfert methods.
    /// </summary>
    public void __BB_OBFUSCATOR_12() {
			switch (name) {
				case "Mouse X":
					BarreTransfert.__BB_OBFUSCATOR_1();
                    break;
				case "mesh.tris":
					BarreTransfert.transfbtn2();
                    break;
				case "EnergieTransferBaseAnm":
					BarreTransfert.__BB_OBFUSCATOR_22();
                    break;
				case "Tiles not adjacent (":
					BarreTransfert.__BB_OBFUSCATOR_19();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_16() {
			switch (name) {
				case "cat":
					BarreTransfert.__BB_OBFUSCATOR_63();
                    break;
				case "prefsSaved":
					BarreTransfert.__BB_OBFUSCATOR_52();
                    break;
				case "locatorTextAnm":
					BarreTransfert.transfbtn3();
                    break;
				// This label ends in a space that must also be present in the name for transfbtn4
				// to be called; "locatorTextAnm" above reaches transfbtn3.
				case "step Devirt And Rebirth on Earth From RTTP for ":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_27() {
			switch (name) {
				case "_editor.json":
					BarreTransfert.__BB_OBFUSCATOR_58();
                    break;
				case "LeaveElevator":
					BarreTransfert.__BB_OBFUSCATOR_28();
                    break;
				// The one-character label "%" matches only a name made of that single character.
				case "%":
					BarreTransfert.transfbtn3();
                    break;
				case "cryptoCube":
					BarreTransfert.__BB_OBFUSCATOR_19();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_41() {
			switch (name) {
				case "Jul":
					BarreTransfert.__BB_OBFUSCATOR_57();
                    break;
				case "delmas":
					BarreTransfert.__BB_OBFUSCATOR_6();
                    break;
				case "_Alpha":
					BarreTransfert.__BB_OBFUSCATOR_82();
                    break;
				case "_Distance":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_46() {
			switch (name) {
				case " Portal Clone for ":
					BarreTransfert.__BB_OBFUSCATOR_58();
                    break;
				case "OK":
					BarreTransfert.__BB_OBFUSCATOR_28();
                    break;
				case "franz":
					BarreTransfert.__BB_OBFUSCATOR_25();
                    break;
				case "yellow":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_31() {
			switch (name) {
				case "Tilt":
					BarreTransfert.__BB_OBFUSCATOR_63();
                    break;
				case "No destination set for portal!":
					BarreTransfert.__BB_OBFUSCATOR_28();
                    break;
				case "ICollection":
					BarreTransfert.__BB_OBFUSCATOR_25();
                    break;
				case "x":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_11() {
			switch (name) {
				case "block":
					BarreTransfert.__BB_OBFUSCATOR_0();
                    break;
				case "Invalid pivot nodes (null)":
					BarreTransfert.__BB_OBFUSCATOR_20();
                    break;
				case "elevatorlockbox":
					BarreTransfert.transfbtn3();
                    break;
				case ": ":
					BarreTransfert.__BB_OBFUSCATOR_77();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_7() {
			switch (name) {
				case "telephone":
					BarreTransfert.__BB_OBFUSCATOR_70();
                    break;
				case "megatank":
					BarreTransfert.__BB_OBFUSCATOR_20();
                    break;
				case "<cv>":
					BarreTransfert.__BB_OBFUSCATOR_22();
                    break;
				case "territoireVmap":
					BarreTransfert.__BB_OBFUSCATOR_19();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_71() {
			switch (name) {
				case "_Outline":
					BarreTransfert.__BB_OBFUSCATOR_63();
                    break;
				case "UI Extensions/UIAdditive":
					BarreTransfert.__BB_OBFUSCATOR_52();
                    break;
				// The single-character label "_" does not match names that merely start with an
				// underscore, such as "_Outline" in the first case.
				case "_":
					BarreTransfert.__BB_OBFUSCATOR_25();
                    break;
				case ", ":
					BarreTransfert.__BB_OBFUSCATOR_54();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_52() {
			switch (name) {
				case "usemap":
					BarreTransfert.__BB_OBFUSCATOR_63();
                    break;
				case "lyoko":
					BarreTransfert.__BB_OBFUSCATOR_28();
                    break;
				case "Path Failed : ":
					BarreTransfert.__BB_OBFUSCATOR_25();
                    break;
				case "adnOff":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
		/// <summary>
		/// "EndMoveMazeTweenReplacer" calls transfbtn2; the other three labels reach numbered
		/// BarreTransfert methods.
		/// </summary>
		public void __BB_OBFUSCATOR_39() {
			switch (name) {
				case "2DxFX/Standard/Blood":
					BarreTransfert.__BB_OBFUSCATOR_70();
                    break;
				case "EndMoveMazeTweenReplacer":
					BarreTransfert.transfbtn2();
                    break;
				case ": ":
					BarreTransfert.__BB_OBFUSCATOR_78();
                    break;
				case "_Color2":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_45() {
			switch (name) {
				case "_DissolveLineWitdh":
					BarreTransfert.__BB_OBFUSCATOR_63();
                    break;
				case "FiltresSystem":
					BarreTransfert.__BB_OBFUSCATOR_38();
                    break;
				case "_Alpha":
					BarreTransfert.__BB_OBFUSCATOR_25();
                    break;
				case " / 2: ":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_9() {
			switch (name) {
				case "obj_bridge":
					BarreTransfert.__BB_OBFUSCATOR_1();
                    break;
				case "xana":
					BarreTransfert.__BB_OBFUSCATOR_20();
                    break;
				// "212" is compared as text, not as a number, so "0212" or " 212" would not match.
				case "212":
					BarreTransfert.transfbtn3();
                    break;
				case "fullscreen":
					BarreTransfert.__BB_OBFUSCATOR_54();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_26() {
			switch (name) {
				case "backUpVehicleDESCR":
					BarreTransfert.__BB_OBFUSCATOR_70();
                    break;
				case "|":
					BarreTransfert.__BB_OBFUSCATOR_6();
                    break;
				case "Random Streams":
					BarreTransfert.__BB_OBFUSCATOR_82();
                    break;
				case "_LerpAmount":
					BarreTransfert.__BB_OBFUSCATOR_4();
                    break;
			}
		}
    /// <summary>
    /// Two labels lead to transfbtn methods: "_Value4" to transfbtn2 and
    /// "elevatorDoor_AlreadyInUse" to transfbtn4.
    /// </summary>
    public void __BB_OBFUSCATOR_30() {
			switch (name) {
				case "rendreEnergie//////":
					BarreTransfert.__BB_OBFUSCATOR_57();
                    break;
				case "_Value4":
					BarreTransfert.transfbtn2();
                    break;
				case "climScOff":
					BarreTransfert.__BB_OBFUSCATOR_25();
                    break;
				case "elevatorDoor_AlreadyInUse":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_17() {
			switch (name) {
				case "selection":
					BarreTransfert.__BB_OBFUSCATOR_15();
                    break;
				case "$":
					BarreTransfert.__BB_OBFUSCATOR_6();
                    break;
				case "delmas":
					BarreTransfert.__BB_OBFUSCATOR_82();
                    break;
				case "_MainTex2":
					BarreTransfert.__BB_OBFUSCATOR_4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_18() {
			switch (name) {
				case "y":
					BarreTransfert.__BB_OBFUSCATOR_58();
                    break;
				case "CLIP_ONE":
					BarreTransfert.transfbtn2();
                    break;
				case "cloneDoCreate":
					BarreTransfert.__BB_OBFUSCATOR_25();
                    break;
				// This label starts with a newline character, so only a name containing that same
				// control character can match it.
				case "\n<size=25>":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_15() {
			switch (name) {
				case ") twice?":
					BarreTransfert.__BB_OBFUSCATOR_58();
                    break;
				case "============================\n\t\t\t\tProfile results:\n============================\n":
					BarreTransfert.__BB_OBFUSCATOR_38();
                    break;
				case "lyokog":
					BarreTransfert.__BB_OBFUSCATOR_22();
                    break;
				case "lorrizo":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_58() {
			switch (name) {
				case " / is fakeDepart: ":
					BarreTransfert.__BB_OBFUSCATOR_57();
                    break;
				// The label is a single space, so the name must be exactly one space, not empty
				// and not two spaces.
				case " ":
					BarreTransfert.__BB_OBFUSCATOR_28();
                    break;
				case "_DistanceX":
					BarreTransfert.__BB_OBFUSCATOR_78();
                    break;
				case "F7command":
					BarreTransfert.__BB_OBFUSCATOR_4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_1() {
			switch (name) {
				case "lyoko":
					BarreTransfert.__BB_OBFUSCATOR_70();
                    break;
				case "'":
					BarreTransfert.__BB_OBFUSCATOR_52();
                    break;
				case "tour":
					BarreTransfert.__BB_OBFUSCATOR_22();
                    break;
				case "Creating Graph of type '":
					BarreTransfert.__BB_OBFUSCATOR_19();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_36() {
			switch (name) {
				case "DelayedGoesUp":
					BarreTransfert.__BB_OBFUSCATOR_24();
                    break;
				case "doubleActivation Hopper Impossible":
					BarreTransfert.__BB_OBFUSCATOR_28();
                    break;
				// The braces are compared as plain text with no formatting applied, so they must
				// appear literally in the name.
				case "Windowed Mode={0}":
					BarreTransfert.__BB_OBFUSCATOR_22();
                    break;
				case " ":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_64() {
			switch (name) {
				case "z":
					BarreTransfert.__BB_OBFUSCATOR_1();
                    break;
				case "icPersoAnimOff":
					BarreTransfert.__BB_OBFUSCATOR_38();
                    break;
				case "franz":
					BarreTransfert.__BB_OBFUSCATOR_22();
                    break;
				case "territoireVmap":
					BarreTransfert.__BB_OBFUSCATOR_19();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_8() {
			switch (name) {
				case "_LerpAmount":
					BarreTransfert.__BB_OBFUSCATOR_1();
                    break;
				case "SomeCoroutineX":
					BarreTransfert.__BB_OBFUSCATOR_28();
                    break;
				case "_TintColor":
					BarreTransfert.__BB_OBFUSCATOR_22();
                    break;
				case "aelita":
					BarreTransfert.__BB_OBFUSCATOR_77();
                    break;
			}
		}
    /// <summary>
    /// Both middle labels reach transfbtn methods: "inventoryItemName" calls transfbtn2 and
    /// "_2dxFX_LightningTXT" calls transfbtn3.
    /// </summary>
    public void __BB_OBFUSCATOR_0() {
			switch (name) {
				case "earthAttackMinimum":
					BarreTransfert.__BB_OBFUSCATOR_63();
                    break;
				case "inventoryItemName":
					BarreTransfert.transfbtn2();
                    break;
				case "_2dxFX_LightningTXT":
					BarreTransfert.transfbtn3();
                    break;
				case "TileHandler START ":
					BarreTransfert.__BB_OBFUSCATOR_54();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_47() {
			switch (name) {
				case "QuickSave":
					BarreTransfert.__BB_OBFUSCATOR_1();
                    break;
				case "actionPoint":
					BarreTransfert.__BB_OBFUSCATOR_20();
                    break;
				case " ":
					BarreTransfert.__BB_OBFUSCATOR_25();
                    break;
				case "_Value2":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_51() {
			switch (name) {
				case "infront":
					BarreTransfert.__BB_OBFUSCATOR_0();
                    break;
				case "Too high walkable height to guarantee correctness. Increase voxel height or lower walkable height.":
					BarreTransfert.transfbtn2();
                    break;
				case "Sprites/Default":
					BarreTransfert.__BB_OBFUSCATOR_78();
                    break;
				case "manqueAP":
					BarreTransfert.__BB_OBFUSCATOR_4();
                    break;
			}
		}
    /// <summary>
    /// Three of the four cases call transfbtn methods (transfbtn1, transfbtn2, transfbtn4); only
    /// "Sprites/Default" goes elsewhere.
    /// </summary>
    public void __BB_OBFUSCATOR_3() {
			switch (name) {
				case "A*Pathfinding":
					BarreTransfert.transfbtn1();
                    break;
				case "skidbladnir":
					BarreTransfert.transfbtn2();
                    break;
				case "Sprites/Default":
					BarreTransfert.__BB_OBFUSCATOR_82();
                    break;
				case "lorrizo":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_37() {
			switch (name) {
				case "yumi":
					BarreTransfert.__BB_OBFUSCATOR_70();
                    break;
				case "CamTransporter_":
					BarreTransfert.__BB_OBFUSCATOR_6();
                    break;
				case "_ClipDown":
					BarreTransfert.__BB_OBFUSCATOR_82();
                    break;
				// A name of capital "O" calls transfbtn4; lowercase "o" does not match.
				case "O":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_67() {
			switch (name) {
				case "elementTerritoire":
					BarreTransfert.__BB_OBFUSCATOR_70();
                    break;
				case "Couldn't cast graph to the appropriate type (graph isn't a Navmesh type graph, it doesn't implement the INavmesh interface)":
					BarreTransfert.transfbtn2();
                    break;
				case "lyoko":
					BarreTransfert.__BB_OBFUSCATOR_78();
                    break;
				case "Can't find key ":
					BarreTransfert.__BB_OBFUSCATOR_19();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_63() {
			switch (name) {
				case "LGrecherche:":
					BarreTransfert.__BB_OBFUSCATOR_58();
                    break;
				case "500":
					BarreTransfert.__BB_OBFUSCATOR_20();
                    break;
				// The label is a single non-ASCII character, and ordinal comparison means a
				// look-alike character with another code point, or a decomposed form, does not
				// match.
				case "ë":
					BarreTransfert.__BB_OBFUSCATOR_78();
                    break;
				case "block":
					BarreTransfert.__BB_OBFUSCATOR_4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_60() {
			switch (name) {
				case "resultats":
					BarreTransfert.__BB_OBFUSCATOR_1();
                    break;
				case "\n":
					BarreTransfert.__BB_OBFUSCATOR_38();
                    break;
				case " - ":
					BarreTransfert.transfbtn3();
                    break;
				case "aelita":
					BarreTransfert.__BB_OBFUSCATOR_19();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_21() {
			switch (name) {
				case "Connecting Tile #":
					BarreTransfert.__BB_OBFUSCATOR_1();
                    break;
				case "KWaveformGather":
					BarreTransfert.transfbtn2();
                    break;
				case "We can't see any point in allowing you to delete any more points so we're not going to do it.":
					BarreTransfert.transfbtn3();
                    break;
				case "Aimer Input Module is incompatible with the StandAloneInputSystem, please remove it from the Event System in this scene or disable it when this module is in use":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_54() {
			switch (name) {
				case "langageID":
					BarreTransfert.__BB_OBFUSCATOR_1();
                    break;
				case "Obstacle must not be null":
					BarreTransfert.transfbtn2();
                    break;
				case "CARTESCANN - shutdownLG_forDevirt":
					BarreTransfert.transfbtn3();
                    break;
				case "http://www.gamefaq.example/faq.cl":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_6() {
			switch (name) {
				case "keyboardInput_Left":
					BarreTransfert.transfbtn1();
                    break;
				case "_DistanceX":
					BarreTransfert.__BB_OBFUSCATOR_20();
                    break;
				case "lyokoWandererDESCR":
					BarreTransfert.__BB_OBFUSCATOR_22();
                    break;
				case "_Grain_Params2":
					BarreTransfert.__BB_OBFUSCATOR_4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_34() {
			switch (name) {
				case "blocUtiliseInterface":
					BarreTransfert.transfbtn1();
                    break;
				case "indispo":
					BarreTransfert.__BB_OBFUSCATOR_20();
                    break;
				case "ideogrammes_idle":
					BarreTransfert.transfbtn3();
                    break;
				case "Could not terminate pathfinding thread[":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_66() {
			switch (name) {
				case "\n":
					BarreTransfert.__BB_OBFUSCATOR_57();
                    break;
				case "_MainTex2":
					BarreTransfert.__BB_OBFUSCATOR_28();
                    break;
				case "keyboardInput_Right":
					BarreTransfert.__BB_OBFUSCATOR_25();
                    break;
				case "_3D":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_23() {
			switch (name) {
				case "_TintColor":
					BarreTransfert.__BB_OBFUSCATOR_15();
                    break;
				case "m_Camera":
					BarreTransfert.__BB_OBFUSCATOR_38();
                    break;
				case "retourGENERAL_energieNeeder":
					BarreTransfert.__BB_OBFUSCATOR_78();
                    break;
				case "obj_cathedrale_arrivee":
					BarreTransfert.__BB_OBFUSCATOR_54();
                    break;
			}
		}
    /// <summary>
    /// Button suffix and handler number differ by one: "barreTransfert_btn" with no suffix calls
    /// transfbtn1 and "barreTransfert_btn3" calls transfbtn4. A button named "barreTransfert_btn4"
    /// would match no case and do nothing.
    /// </summary>
    public void Activer() {
			switch (name) {
				case "barreTransfert_btn":
					BarreTransfert.transfbtn1();
                    break;
				case "barreTransfert_btn1":
					BarreTransfert.transfbtn2();
                    break;
				case "barreTransfert_btn2":
					BarreTransfert.transfbtn3();
                    break;
				case "barreTransfert_btn3":
					BarreTransfert.transfbtn4();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_48() {
			switch (name) {
				case "- ":
					BarreTransfert.__BB_OBFUSCATOR_57();
                    break;
				case "_FOG_BLEND_ON":
					BarreTransfert.__BB_OBFUSCATOR_38();
                    break;
				case ") twice?":
					BarreTransfert.__BB_OBFUSCATOR_78();
                    break;
				case "_Color1":
					BarreTransfert.__BB_OBFUSCATOR_60();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_43() {
			switch (name) {
				case "DebugMesh":
					BarreTransfert.__BB_OBFUSCATOR_58();
                    break;
				case "Last collect peak":
					BarreTransfert.__BB_OBFUSCATOR_52();
                    break;
				// This label begins with a newline and a tab, so a name lacking either, or using
				// spaces in place of the tab, falls through with no call.
				case "\n\t\tLength: ":
					BarreTransfert.__BB_OBFUSCATOR_25();
                    break;
				case "suzanne":
					BarreTransfert.__BB_OBFUSCATOR_19();
                    break;
			}
		}
    public void __BB_OBFUSCATOR_32() {
			switch (name) {
				case "terrainSurvol":
					BarreTransfert.__BB_OBFUSCATOR_15();
                    break;
				case "w":
					BarreTransfert.__BB_OBFUSCATOR_52();
                    break;
				case " (Shift=Faster)":
					BarreTransfert.__BB_OBFUSCATOR_22();
                    break;
				case "marabounta":
					BarreTransfert.__BB_OBFUSCATOR_19();
                    break;
			}
		}
	}
