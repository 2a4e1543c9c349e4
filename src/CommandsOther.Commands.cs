/*
 * Recognizes typed commands by matching a string against fixed message keys and, on a match, shows
 * the reply text tied to that key in red or blue through MSG, returning whether the input was
 * handled. Matching is exact and case-sensitive. Most keys come in English and French forms that
 * lead to the same reply, and several unrelated keys share one reply. One key depends on
 * VarG.ModeMission and also clears a flag in VarG.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public partial class CommandsOther : MonoBehaviour {
	/// <summary>
	/// Returns true when cmd matched a handled key and its reply was shown. Returns false for null,
	/// for unknown input, or for the first key while VarG.ModeMission is set, and in each of those
	/// cases nothing is displayed.
	/// </summary>
	public static bool commands(string cmd){
		// Starts true so that a matched case only has to clear it when it declines the input.
		bool verif=true;
		if(cmd!=null){
			// Case labels must be compile-time constant strings, so the MSG members used here are
			// constants, and two labels with the same value would not compile. A string switch
			// compares with ordinal equality, so letter case and whitespace must match exactly.
			switch (cmd) {
			// Only this key depends on game state. Outside mission mode it resets
			// VarG.cipherEasterEgg to false and uses affSystematic rather than affMultiple. In
			// mission mode it is reported as unrecognized, with no message and no flag change.
			case MSG.en_InputField_easterEgg_1: 
				if (!VarG.ModeMission) {VarG.cipherEasterEgg=false; MSG.affSystematic(MSG.blueEjuice_1,MSGcolor.red);}
				else{verif = false;}
				break;
			case MSG.en_InputField_ejuice:
				MSG.affMultiple (MSG.blueEjuice_2, MSGcolor.red);
				break;
			case MSG.en_InputField_BB:
				MSG.affMultiple (MSG.blueEjuice_1, MSGcolor.blue);
				break;
			case MSG.en_InputField_timeOut:
				MSG.affMultiple (MSG.blueEjuice_3, MSGcolor.red);
				break;
			case MSG.en_InputField_ArcIndex:
				MSG.affMultiple (MSG.blueEjuice_4, MSGcolor.red);
				break;
			// Shows the same reply as the previous key, so editing blueEjuice_4 changes both.
			case MSG.en_InputField_earthsDawn:
				MSG.affMultiple (MSG.blueEjuice_4, MSGcolor.red);
				break;
			case MSG.en_InputField_GrandTheftA:
				MSG.affMultiple (MSG.hashasinDLC_1, MSGcolor.blue);
				break;
			case MSG.en_camera_11:
				MSG.affMultiple (MSG.programmer_22, MSGcolor.red);
				break;
			case MSG.fr_camera_11:
				MSG.affMultiple (MSG.programmer_22, MSGcolor.red);
				break;
			case MSG.en_InputField_FileQ:
				MSG.affMultiple (MSG.blueEjuice_5, MSGcolor.blue);
				break;
			case MSG.fr_InputField_FileQ:
				MSG.affMultiple (MSG.blueEjuice_5, MSGcolor.blue);
				break;
			case MSG.en_informations_1:
				MSG.affMultiple (MSG.blueEjuice_6, MSGcolor.blue);
				break;
			case MSG.fr_informations_1:
				MSG.affMultiple (MSG.blueEjuice_6, MSGcolor.blue);
				break;
			case MSG.en_credits:
				MSG.affMultiple (MSG.blueEjuice_7, MSGcolor.blue);
				break;
			case MSG.fr_credits:
				MSG.affMultiple (MSG.blueEjuice_7, MSGcolor.blue);
				break;
			case MSG.en_crd0:
				MSG.affMultiple (MSG.blueEjuice_8, MSGcolor.blue);
				break;
			case MSG.fr_crd0:
				MSG.affMultiple (MSG.blueEjuice_8, MSGcolor.blue);
				break;
			case MSG.en_crd1:
				MSG.affMultiple (MSG.blueEjuice_9, MSGcolor.blue);
				break;
			case MSG.fr_crd1:
				MSG.affMultiple (MSG.blueEjuice_9, MSGcolor.blue);
				break;
			case MSG.en_crd2:
				MSG.affMultiple (MSG.blueEjuice_10, MSGcolor.blue);
				break;
			case MSG.fr_crd2:
				MSG.affMultiple (MSG.blueEjuice_10, MSGcolor.blue);
				break;
			case MSG.en_crd3:
				MSG.affMultiple (MSG.blueEjuice_11, MSGcolor.blue);
				break;
			case MSG.fr_crd3:
				MSG.affMultiple (MSG.blueEjuice_11, MSGcolor.blue);
				break;
			case MSG.en_crd4:
				MSG.affMultiple (MSG.blueEjuice_12, MSGcolor.blue);
				break;
			case MSG.fr_crd4:
				MSG.affMultiple (MSG.blueEjuice_12, MSGcolor.blue);
				break;
			// Three separate labels lead to the same reply; because matching is case-sensitive,
			// each accepted spelling needs its own label.
			case MSG.en_Khi18:
				MSG.affMultiple (MSG.blueEjuice_13, MSGcolor.blue);
				break;
			case MSG.en_khi18:
				MSG.affMultiple (MSG.blueEjuice_13, MSGcolor.blue);
				break;
			case MSG.fr_Khi18:
				MSG.affMultiple (MSG.blueEjuice_13, MSGcolor.blue);
				break;
			case MSG.en_shower_1:
				MSG.affMultiple (MSG.blueEjuice_14, MSGcolor.red);
				break;
			case MSG.fr_shower_1:
				MSG.affMultiple (MSG.blueEjuice_14, MSGcolor.red);
				break;
			case MSG.en_shower_2:
				MSG.affMultiple (MSG.blueEjuice_15, MSGcolor.red);
				break;
			case MSG.fr_shower_2:
				MSG.affMultiple (MSG.blueEjuice_15, MSGcolor.red);
				break;
			case MSG.en_shower_3:
				MSG.affMultiple (MSG.blueEjuice_16, MSGcolor.red);
				break;
			case MSG.fr_shower_3:
				MSG.affMultiple (MSG.blueEjuice_16, MSGcolor.red);
				break;
			case MSG.en_shower_4:
				MSG.affMultiple (MSG.blueEjuice_17, MSGcolor.red);
				break;
			case MSG.fr_shower_4:
				MSG.affMultiple (MSG.blueEjuice_17, MSGcolor.red);
				break;
			case MSG.en_skull_1:
				MSG.affMultiple (MSG.blueEjuice_18, MSGcolor.red);
				break;
			case MSG.fr_skull_1:
				MSG.affMultiple (MSG.blueEjuice_18, MSGcolor.red);
				break;
			// Shows the same reply as the en_shower_4 and fr_shower_4 labels, so a change to
			// blueEjuice_17 affects all four.
			case MSG.en_phrase_BB:
				MSG.affMultiple (MSG.blueEjuice_17, MSGcolor.red);
				break;
			case MSG.fr_phrase_BB:
				MSG.affMultiple (MSG.blueEjuice_17, MSGcolor.red);
				break;
			case MSG.en_BGCINFO:
				MSG.affMultiple (MSG.blueEjuice_19, MSGcolor.red);
				break;
			case MSG.fr_BGCINFO:
				MSG.affMultiple (MSG.blueEjuice_19, MSGcolor.red);
				break;
			case MSG.en_BobbyBroke_1:
				MSG.affMultiple (MSG.blueEjuice_20, MSGcolor.red);
				break;
			case MSG.fr_BobbyBroke_1:
				MSG.affMultiple (MSG.blueEjuice_20, MSGcolor.red);
				break;
			// From here nine labels all show blueEjuice_21 in blue; another synonym only needs one
			// more label in this run.
			case MSG.en_InputField_BB_1:
				MSG.affMultiple (MSG.blueEjuice_21, MSGcolor.blue);
				break;
			case MSG.en_InputField_BB_2:
				MSG.affMultiple (MSG.blueEjuice_21, MSGcolor.blue);
				break;
			case MSG.en_childBB3:
				MSG.affMultiple (MSG.blueEjuice_21, MSGcolor.blue);
				break;
			case MSG.fr_phrase_BB_1:
				MSG.affMultiple (MSG.blueEjuice_21, MSGcolor.blue);
				break;
			case MSG.en_InputField_cyber:
				MSG.affMultiple (MSG.blueEjuice_21, MSGcolor.blue);
				break;
			case MSG.en_bb_bbsd:
				MSG.affMultiple (MSG.blueEjuice_21, MSGcolor.blue);
				break;
			case MSG.fr_bb_bbsd:
				MSG.affMultiple (MSG.blueEjuice_21, MSGcolor.blue);
				break;
			case MSG.en_bb_blueEjuice:
				MSG.affMultiple (MSG.blueEjuice_21, MSGcolor.blue);
				break;
			case MSG.fr_bb_blueEjuice:
				MSG.affMultiple (MSG.blueEjuice_21, MSGcolor.blue);
				break;
			case MSG.en_InputField_cyber_1:
				MSG.affMultiple (MSG.blueEjuice_22, MSGcolor.blue);
				break;
			case MSG.fr_InputField_cyber_1:
				MSG.affMultiple (MSG.blueEjuice_22, MSGcolor.blue);
				break;
			case MSG.en_phrase_BGC:
				MSG.affMultiple (MSG.bgcphrase_1, MSGcolor.blue);
				break;
			case MSG.fr_phrase_BGC:
				MSG.affMultiple (MSG.bgcphrase_1, MSGcolor.blue);
				break;
			case MSG.en_InputField_ArcIndex_1:
				MSG.affMultiple (MSG.blueEjuice_23, MSGcolor.blue);
				break;
			case MSG.fr_InputField_ArcIndex_1:
				MSG.affMultiple (MSG.blueEjuice_23, MSGcolor.blue);
				break;
			// Unmatched input shows nothing and makes the method return false.
			default:
				verif = false;
				break;
			}
		} else {verif=false;}
		return verif;
	}
}
