/*
 * Decides how much energy a tower receives when this Camps subclass acts on it, through a family
 * of methods that all share one shape. Each method first refuses a KO tower and only logs an
 * error. Otherwise it checks whether the tower is already held by either of two named holders; if
 * so, it sends a value read from the tower's energy profile plus a multiple of
 * DepensesEnergy.tour.maintien. Failing that, if a holder is active anywhere, only the tower whose
 * number the Tour lookup returns gets maintien divided by a per-method divisor, and any other
 * tower logs an error; with nothing active, the tower gets plain maintien. All state is reached
 * through the static Tour lookups and the energyManager member, and immediat and forcedAttaque are
 * never read.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Franz : Camps {
	public override void __BB_OBFUSCATOR_57(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing){
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo() == false) { 
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("totalDevirtualisationLG")) 
				|| (Tour.getByID(numTour).IsActivatedBy ("Sprites/Default"))) { 
				// The amount passed is the whole sum, not just the increment: a profile value of
				// 40 with maintien 5 passes 40 + 5*8 = 80.
				energyManager.__BB_OBFUSCATOR_74 (Tour.__BB_OBFUSCATOR_45 (numTour).energieProfile ,Tour.__BB_OBFUSCATOR_2(numTour).energieProfile.__BB_OBFUSCATOR_25 ()  + DepensesEnergy.tour.maintien*8); 
			} else if (Tour.isThereActive ("cryptoCube")) { 
				// Any numTour other than the returned number falls to the error log, and no energy
				// call is made for it.
				if(Tour.__BB_OBFUSCATOR_47 ("Node references for graph ")==numTour){
					Debug.Log("low");
					// With maintien 8, the matching tower receives 2.
					energyManager.__BB_OBFUSCATOR_74 (Tour.__BB_OBFUSCATOR_45 (numTour).energieProfile ,DepensesEnergy.tour.maintien/4); 
				}else{
					Debug.LogError("cz");
				}
			} else { 
				energyManager.__BB_OBFUSCATOR_26 (Tour.getByID(numTour).energieProfile,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("_Alpha");
		}
	}
	public override void __BB_OBFUSCATOR_12(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		int diviseur = 0;
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("Complete")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("DITHER_TRIANGULAR"))) { 
				// Example: a total of 30 with maintien 6 passes 36.
				energyManager.__BB_OBFUSCATOR_26 (Tour.getByID(numTour).energieProfile,Tour.getByID(numTour).energieProfile.getEnergieTotale()  + DepensesEnergy.tour.maintien*1,true); 
			} else if (Tour.isThereActive ("_Lift")) {
				if (Tour.__BB_OBFUSCATOR_47 ("pasVirt") == numTour) {
					Debug.Log ("_Alpha");
					energyManager.__BB_OBFUSCATOR_74 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien/diviseur);
				} else {
					Debug.LogError("-----------------------RAZ CALL-----------------------");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_7 (Tour.getByID(numTour).energieProfile,DepensesEnergy.tour.maintien,true);
			} 
		}else{
			Debug.LogError("W/A/S/D");
		}
	}
	public override void __BB_OBFUSCATOR_4(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("Stick1_X")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("CLOSE"))) { 
				energyManager.__BB_OBFUSCATOR_26 (Tour.getByID(numTour).energieProfile,Tour.__BB_OBFUSCATOR_2(numTour).energieProfile.__BB_OBFUSCATOR_56 ()  + DepensesEnergy.tour.maintien*3,true); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("obj_hermitage")) {
				if (Tour.returnActive ("screen") == numTour) {
					Debug.Log ("_Alpha");
					// A third of maintien: 9 gives 3.
					energyManager.__BB_OBFUSCATOR_20 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/3,true);
				} else {
					Debug.LogError ("Shaders/Dissolve/SpriteColorDissolveBorderColorMultiply");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_137 (Tour.getByID(numTour).energieProfile,DepensesEnergy.tour.maintien,true);
			} 
		}else{
			Debug.LogError("tour_control_SansAelita");
		}
	}
	public override void __BB_OBFUSCATOR_32(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_45(numTour).isKo()==false) {  
			if ((Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("_radius2")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("_ScaleOffsetRes"))) { 
				energyManager.__BB_OBFUSCATOR_8 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_19 ()  + DepensesEnergy.tour.maintien*1,true); 
			} else if (Tour.isThereActive ("xanat")) {
				if (Tour.__BB_OBFUSCATOR_47 ("OK") == numTour) {
					Debug.Log ("carthageCountdown");
					// An eighth of maintien: 16 gives 2. No third argument is passed on this path.
					energyManager.__BB_OBFUSCATOR_137 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/8);
				} else {
					Debug.LogError("Windowed Mode={0}");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_115 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien,true);
			} 
		}else{
			Debug.LogError("defaite");
		}
	}
    /// <summary>
    /// Feeds energy to tower numTour on behalf of this character, testing in this order: the KO
    /// check, the held-by-"xana"-or-"lorrizo" case (see the note below), the one-tower rule for
    /// "franz", and finally a plain first activation.
    /// </summary>
    public override void activerTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
        if (Tour.getByID(numTour).isKo() == false) {
            // This branch is tested before the single-hold rule. A tower already held by "xana" or
            // "lorrizo" is boosted even while this character holds another tower, and the
            // "doubleActivation" error below is never reached for it.
            if ((Tour.getByID(numTour).IsActivatedBy("xana")) || (Tour.getByID(numTour).IsActivatedBy("lorrizo"))) {
                // The value sent is the profile's full total plus three maintien: a total of 50
                // with maintien 10 sends 80.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, Tour.getByID(numTour).energieProfile.getEnergieTotale() + DepensesEnergy.tour.maintien * 3);
            } else if (Tour.isThereActive("franz")) {
                // Activating the same tower again is accepted as upkeep. A different tower number
                // is a second activation and is refused.
                if (Tour.returnActive("franz") == numTour) {
                    Debug.Log("HOPPER MAINTIEN");
                    // Upkeep is half of maintien: 10 sends 5.
                    energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien / 2);
                } else {
                    // The call only logs on this path; no energy is sent.
                    Debug.LogError("doubleActivation Hopper Impossible");
                }
            } else {
                // When no "franz" tower is active, exactly one maintien is sent.
                energyManager.SendTo(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien);
            }
        } else {
            // A KO tower receives nothing; the error log is the only effect.
            Debug.LogError("Hopper ne doit pas activer une tour KO");
        }
    }
    public override void __BB_OBFUSCATOR_19(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		int diviseur = 0;
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("_OffsetY")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("Camera_Targeted"))) { 
				// Example: a profile value of 20 with maintien 5 passes 30.
				energyManager.__BB_OBFUSCATOR_76 (Tour.getByID(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_2(numTour).energieProfile.__BB_OBFUSCATOR_56 ()  + DepensesEnergy.tour.maintien*2,true); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("newspage")) {
				if (Tour.returnActive ("_Alpha") == numTour) {
					Debug.Log ("g");
					energyManager.__BB_OBFUSCATOR_26 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien/diviseur,true);
				} else {
					Debug.LogError("_2dxFX_FrozenTXT");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_18 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("etat1Spectre");
		}
	}
	public override void __BB_OBFUSCATOR_42(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.getByID(numTour).IsActivatedBy ("legal")) || (Tour.getByID(numTour).IsActivatedBy ("y"))) { 
				energyManager.__BB_OBFUSCATOR_20 (Tour.getByID(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_93 ()  + DepensesEnergy.tour.maintien*7,true); 
			} else if (Tour.isThereActive ("Sprites/Default")) {
				if (Tour.__BB_OBFUSCATOR_47 ("actions") == numTour) {
					Debug.Log ("tentative de minimisation de la fenetre");
					// Dividing by one leaves maintien unchanged, so the matching tower receives
					// the same amount as the fallback.
					energyManager.__BB_OBFUSCATOR_18 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien/1);
				} else {
					Debug.LogError("_OffsetX");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_18 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien,true);
			} 
		}else{
			Debug.LogError("Tween");
		}
	}
	public override void __BB_OBFUSCATOR_20(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("_Distortion")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("\n"))) { 
				energyManager.__BB_OBFUSCATOR_15 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_25 ()  + DepensesEnergy.tour.maintien*0,true); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("b")) {
				if (Tour.__BB_OBFUSCATOR_32 ("PointerEnter ") == numTour) {
					Debug.Log ("base");
					energyManager.__BB_OBFUSCATOR_27 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien/8);
				} else {
					Debug.LogError("CLIP_ONE");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_62 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien,true);
			} 
		}else{
			Debug.LogError("{0:0000} | {1:0000}");
		}
	}
	public override void __BB_OBFUSCATOR_13(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_45(numTour).isKo()==false) {
			if ((Tour.getByID(numTour).IsActivatedBy ("<color=orange>RAZ_dernièreEtapeXX</color>")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("clone_polymorphe"))) { 
				energyManager.__BB_OBFUSCATOR_74 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_45(numTour).energieProfile.__BB_OBFUSCATOR_45 ()  + DepensesEnergy.tour.maintien*4,true); 
			} else if (Tour.isThereActive (" ")) {
				if (Tour.__BB_OBFUSCATOR_32 ("mesh.verts") == numTour) {
					Debug.Log ("VG747");
					// A fifth of maintien: 10 gives 2.
					energyManager.__BB_OBFUSCATOR_20 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien/5);
				} else {
					Debug.LogError("0000");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_115 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("overboard");
		}
	}
    public virtual void __BB_OBFUSCATOR_11(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
        if (Tour.__BB_OBFUSCATOR_2(numTour).isKo() == false) {
            if ((Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("Sprites/Default")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy("The other scroll rect doesnt support scrolling horizontally"))) {
                energyManager.__BB_OBFUSCATOR_138(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_26() + DepensesEnergy.tour.maintien * 1);
            } else if (Tour.__BB_OBFUSCATOR_30("_MainTex2")) {
                if (Tour.__BB_OBFUSCATOR_47("aelita") == numTour) {
                    Debug.Log("_Value3");
                    energyManager.__BB_OBFUSCATOR_15(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / 8, true);
                } else {
                    Debug.LogError("Options Menu");
                }
            } else {
                // The fallback passes true, unlike the held branch above, which passes no third
                // argument.
                energyManager.__BB_OBFUSCATOR_15(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, DepensesEnergy.tour.maintien, true);
            }
        } else {
            Debug.LogError("hololighter_desactivation");
        }
    }
	public override void __BB_OBFUSCATOR_26(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("infront")) || (Tour.getByID(numTour).IsActivatedBy ("gardien"))) { 
				energyManager.__BB_OBFUSCATOR_27 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_93 ()  + DepensesEnergy.tour.maintien*0,false); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("Scanning - Process took ")) {
				if (Tour.__BB_OBFUSCATOR_47 ("virtFondLyokoSectorStart_anm") == numTour) {
					Debug.Log ("Recalculating costs...");
					// A quarter of maintien: 12 gives 3.
					energyManager.__BB_OBFUSCATOR_18 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien/4,true);
				} else {
					Debug.LogError("screenFolder");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_8 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("Sprites/Default");
		}
	}
	public override void __BB_OBFUSCATOR_17(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("SeparatedSectorElements")) || (Tour.getByID(numTour).IsActivatedBy ("D"))) { 
				energyManager.__BB_OBFUSCATOR_8 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_56 ()  + DepensesEnergy.tour.maintien*2,true); 
			} else if (Tour.isThereActive ("Sprites/Default")) {
				if (Tour.__BB_OBFUSCATOR_32 (", process took ") == numTour) {
					Debug.Log ("$");
					// A sixth of maintien: 18 gives 3.
					energyManager.__BB_OBFUSCATOR_74 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/6);
				} else {
					Debug.LogError("RazAttaqueTour");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_7 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("tutoCamMapFinished");
		}
	}
	public override void __BB_OBFUSCATOR_49(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_45(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("BUFFERING")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("_Color1"))) { 
				energyManager.SendTo (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_2(numTour).energieProfile.__BB_OBFUSCATOR_45 ()  + DepensesEnergy.tour.maintien*0); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("territoireVmap")) {
				if (Tour.__BB_OBFUSCATOR_47 (" is set to dontSave = true, continuing loop.") == numTour) {
					Debug.Log ("\n");
					// The divisor is one, so the matching tower receives full maintien, like the
					// fallback, but with true as the third argument.
					energyManager.__BB_OBFUSCATOR_7 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien/1,true);
				} else {
					Debug.LogError("\n");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_7 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("tutoVmap1");
		}
	}
	public override void __BB_OBFUSCATOR_58(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		int diviseur = 0;
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.getByID(numTour).IsActivatedBy ("_MainTex2")) || (Tour.getByID(numTour).IsActivatedBy ("_RedShiftY"))) { 
				energyManager.__BB_OBFUSCATOR_26 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_26 ()  + DepensesEnergy.tour.maintien*1,true); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("_ColorX")) {
				if (Tour.__BB_OBFUSCATOR_32 ("ColorAnim") == numTour) {
					Debug.Log ("graph");
					energyManager.__BB_OBFUSCATOR_126 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/diviseur);
				} else {
					Debug.LogError("rampant");
				}
			} else {
				energyManager.SendTo (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien,true);
			} 
		}else{
			Debug.LogError("oddOnStartup");
		}
	}
	public override void __BB_OBFUSCATOR_61(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.getByID(numTour).IsActivatedBy ("manta")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("wantedResolutionY"))) { 
				// Example: 10 + 4*8 = 42 for maintien 4.
				energyManager.__BB_OBFUSCATOR_8 (Tour.getByID(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_25 ()  + DepensesEnergy.tour.maintien*8); 
			} else if (Tour.isThereActive ("(singleton) ")) {
				if (Tour.__BB_OBFUSCATOR_32 ("controlRight") == numTour) {
					Debug.Log ("franz");
					energyManager.__BB_OBFUSCATOR_8 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien/3,true);
				} else {
					Debug.LogError("_RgbBlendCacheTex");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_76 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("xanaMeteore");
		}
	}
	public virtual void __BB_OBFUSCATOR_48(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		int diviseur = 0;
        if (Tour.__BB_OBFUSCATOR_45(numTour).isKo() == false) {
            if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("Show Camera Target")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy("lyokoGuide_"))) {
                energyManager.__BB_OBFUSCATOR_115(Tour.__BB_OBFUSCATOR_2(numTour).energieProfile, Tour.__BB_OBFUSCATOR_2(numTour).energieProfile.__BB_OBFUSCATOR_25() + DepensesEnergy.tour.maintien * 2, true);
            } else if (Tour.isThereActive("superscanIdleVide")) {
                if (Tour.returnActive("xana") == numTour) {
                    Debug.Log("obj_factory");
                    energyManager.__BB_OBFUSCATOR_15(Tour.__BB_OBFUSCATOR_45(numTour).energieProfile, DepensesEnergy.tour.maintien / diviseur);
                } else {
                    Debug.LogError("keyboardInput_Right");
                }
            } else {
                energyManager.__BB_OBFUSCATOR_27(Tour.getByID(numTour).energieProfile, DepensesEnergy.tour.maintien);
            }
        } else {
            Debug.LogError("_centralspot");
        }
	}
	public override void __BB_OBFUSCATOR_51(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("_Params")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("yumi"))) { 
				energyManager.__BB_OBFUSCATOR_20 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_45(numTour).energieProfile.__BB_OBFUSCATOR_93 ()  + DepensesEnergy.tour.maintien*1,true); 
			} else if (Tour.isThereActive ("maze")) {
				if (Tour.returnActive ("erreurMat_generic") == numTour) {
					Debug.Log ("Height must be non-negative");
					// The divisor is one, so the matching tower gets the full maintien.
					energyManager.__BB_OBFUSCATOR_18 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/1,true);
				} else {
					Debug.LogError("Walker");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_126 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("_OffsetX");
		}
	}
	public override void __BB_OBFUSCATOR_0(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		int diviseur = 0;
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.getByID(numTour).IsActivatedBy ("menu")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("_Distortion"))) { 
				// Example: 15 + 5*2 = 25 for maintien 2.
				energyManager.__BB_OBFUSCATOR_76 (Tour.getByID(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_45(numTour).energieProfile.__BB_OBFUSCATOR_19 ()  + DepensesEnergy.tour.maintien*5,true); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("lorrizo")) {
				if (Tour.returnActive ("activ") == numTour) {
					Debug.Log ("icPersoAnimOff");
					energyManager.__BB_OBFUSCATOR_51 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien/diviseur,true);
				} else {
					Debug.LogError(" ");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_138 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("_Speed");
		}
	}
	public override void __BB_OBFUSCATOR_64(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("codeLyoko")) || (Tour.getByID(numTour).IsActivatedBy ("com"))) { 
				energyManager.__BB_OBFUSCATOR_20 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_45(numTour).energieProfile.__BB_OBFUSCATOR_26 ()  + DepensesEnergy.tour.maintien*6,true); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("ADNstate_gel")) {
				if (Tour.__BB_OBFUSCATOR_47 ("franz") == numTour) {
					Debug.Log ("_Size");
					// Half of maintien: 10 gives 5.
					energyManager.__BB_OBFUSCATOR_126 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien/2);
				} else {
					Debug.LogError("frontMatCodes");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_8 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("_OffsetY");
		}
	}
	public override void __BB_OBFUSCATOR_25(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("keyboardInput_Leave")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("lv_0"))) { 
				energyManager.__BB_OBFUSCATOR_138 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_56 ()  + DepensesEnergy.tour.maintien*8); 
			} else if (Tour.isThereActive ("ContinousRotation")) {
				if (Tour.returnActive ("Sprites/Default") == numTour) {
					Debug.Log (" isn't VIRT !");
					energyManager.__BB_OBFUSCATOR_15 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/5,true);
				} else {
					Debug.LogError("_repair");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_51 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("<color=orange>RAZ_STEP_1</color>");
		}
	}
	/// <summary>
	/// The held amount uses getEnergieTotale, as activerTour does, but adds eight maintien and
	/// passes false.
	/// </summary>
	public override void __BB_OBFUSCATOR_46(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("krabe")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("_"))) { 
				// Example: a total of 50 with maintien 5 passes 90.
				energyManager.__BB_OBFUSCATOR_18 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.getEnergieTotale()  + DepensesEnergy.tour.maintien*8,false); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("aelita")) {
				if (Tour.returnActive ("_Alpha") == numTour) {
					Debug.Log ("_planeNorm2");
					// A quarter of maintien for the matching tower, passed with true.
					energyManager.__BB_OBFUSCATOR_20 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/4,true);
				} else {
					Debug.LogError("usemap");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_7 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien,true);
			} 
		}else{
			Debug.LogError("Sprites/Default");
		}
	}
	public override void __BB_OBFUSCATOR_37(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("0.0")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("satinfo"))) { 
				energyManager.SendTo (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_2(numTour).energieProfile.__BB_OBFUSCATOR_45 ()  + DepensesEnergy.tour.maintien*4,true); 
			} else if (Tour.isThereActive (" Data version: ")) {
				if (Tour.__BB_OBFUSCATOR_47 ("_optim") == numTour) {
					Debug.Log ("obj_City");
					energyManager.__BB_OBFUSCATOR_18 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien/5,true);
				} else {
					Debug.LogError("8x AA");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_115 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("Autres/LyokoGuidePrefab");
		}
	}
	public virtual void __BB_OBFUSCATOR_53(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.getByID(numTour).IsActivatedBy ("UnityEngine.Color")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("lorrizo"))) { 
				energyManager.__BB_OBFUSCATOR_74 (Tour.getByID(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_45(numTour).energieProfile.__BB_OBFUSCATOR_93 ()  + DepensesEnergy.tour.maintien*8); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("megatank")) {
				if (Tour.__BB_OBFUSCATOR_47 ("odd") == numTour) {
					Debug.Log ("GameObject ");
					energyManager.__BB_OBFUSCATOR_126 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/8);
				} else {
					Debug.LogError("_RgbTex");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_18 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("<color=#B93E41FF>");
		}
	}
	public override void __BB_OBFUSCATOR_9(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("elevatorExtBoxButton")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("Force enable anisotropic filtering!"))) { 
				energyManager.__BB_OBFUSCATOR_15 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_2(numTour).energieProfile.__BB_OBFUSCATOR_29 ()  + DepensesEnergy.tour.maintien*3,true); 
			} else if (Tour.isThereActive ("virt")) {
				if (Tour.__BB_OBFUSCATOR_47 ("lorrizo") == numTour) {
					Debug.Log ("blocRepairsDNA");
					// A third of maintien: 9 gives 3.
					energyManager.__BB_OBFUSCATOR_7 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/3,true);
				} else {
					Debug.LogError("_Color");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_27 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("Toggle {0} is not part of ToggleGroup {1}");
		}
	}
	public override void __BB_OBFUSCATOR_41(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.getByID(numTour).IsActivatedBy ("monter_vehicule CALL : current Transition : ")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("Texture format not supported"))) { 
				energyManager.__BB_OBFUSCATOR_62 (Tour.getByID(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_45(numTour).energieProfile.__BB_OBFUSCATOR_45 ()  + DepensesEnergy.tour.maintien*6,true); 
			} else if (Tour.isThereActive ("The agent is already added to another simulation")) {
				if (Tour.returnActive ("0:00:<size=40>00<size>") == numTour) {
					Debug.Log ("elevatorAlreadyAtLevel");
					// A seventh of maintien: 14 gives 2.
					energyManager.__BB_OBFUSCATOR_15 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien/7);
				} else {
					Debug.LogError("trailer");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_137 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError(" ");
		}
	}
	public virtual void __BB_OBFUSCATOR_16(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("_Value2")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("Sprites/Default"))) { 
				energyManager.__BB_OBFUSCATOR_74 (Tour.getByID(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_19 ()  + DepensesEnergy.tour.maintien*0,true); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("GUICamera")) {
				if (Tour.__BB_OBFUSCATOR_32 ("UI/CategoryReadmeBtn") == numTour) {
					Debug.Log (" ");
					energyManager.__BB_OBFUSCATOR_137 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/2,true);
				} else {
					Debug.LogError("!!!");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_26 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError(">");
		}
	}
	public override void __BB_OBFUSCATOR_18(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("TOUR_Etape0")) || (Tour.getByID(numTour).IsActivatedBy ("sps_scanPortraits_void"))) { 
				energyManager.__BB_OBFUSCATOR_51 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_2(numTour).energieProfile.__BB_OBFUSCATOR_45 ()  + DepensesEnergy.tour.maintien*0,false); 
			} else if (Tour.isThereActive ("dnaAnalyzed")) {
				if (Tour.__BB_OBFUSCATOR_47 ("wantedResolutionY") == numTour) {
					Debug.Log ("ICollection");
					energyManager.__BB_OBFUSCATOR_138 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien/6);
				} else {
					Debug.LogError("franz");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_62 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("ulrich");
		}
	}
	public override void __BB_OBFUSCATOR_36(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("disconnect")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("/"))) { 
				energyManager.__BB_OBFUSCATOR_15 (Tour.getByID(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_45(numTour).energieProfile.__BB_OBFUSCATOR_29 ()  + DepensesEnergy.tour.maintien*6,false); 
			} else if (Tour.isThereActive (": ")) {
				if (Tour.__BB_OBFUSCATOR_47 ("3D_sectorMeshSeparated") == numTour) {
					Debug.Log ("You are releasing a path which has not been claimed with this object (");
					energyManager.__BB_OBFUSCATOR_7 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,DepensesEnergy.tour.maintien/2,false);
				} else {
					Debug.LogError("usemap");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_27 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("_Value1");
		}
	}
	public override void __BB_OBFUSCATOR_59(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("aelita")) || (Tour.getByID(numTour).IsActivatedBy ("UHDidle"))) { 
				energyManager.__BB_OBFUSCATOR_7 (Tour.getByID(numTour).energieProfile ,Tour.__BB_OBFUSCATOR_2(numTour).energieProfile.__BB_OBFUSCATOR_29 ()  + DepensesEnergy.tour.maintien*8); 
			} else if (Tour.isThereActive ("socialNetwork")) {
				if (Tour.returnActive ("_OffsetY") == numTour) {
					Debug.Log ("ChargeGaucheTransApparition");
					// With maintien 10, the matching tower gets 5 here versus 10 on the fallback.
					energyManager.__BB_OBFUSCATOR_137 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/2);
				} else {
					Debug.LogError("$");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_137 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("0.0 ");
		}
	}
	public override void __BB_OBFUSCATOR_45(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.__BB_OBFUSCATOR_2(numTour).isKo()==false) {
			if ((Tour.getByID(numTour).IsActivatedBy ("xanatified")) || (Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("exchangeDNA"))) { 
				energyManager.__BB_OBFUSCATOR_7 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_45 ()  + DepensesEnergy.tour.maintien*4,false); 
			} else if (Tour.isThereActive ("carteGraphVirt_virt")) {
				if (Tour.returnActive ("configConsoleCodeImpo") == numTour) {
					Debug.Log ("tvImgInfo_Cipher");
					// An eighth of maintien, passed with false: 16 gives 2.
					energyManager.__BB_OBFUSCATOR_15 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/8,false);
				} else {
					Debug.LogError("non");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_126 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			Debug.LogError("GrainLookup");
		}
	}
	public virtual void __BB_OBFUSCATOR_6(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing) {
		if (Tour.getByID(numTour).isKo()==false) {
			if ((Tour.__BB_OBFUSCATOR_2(numTour).IsActivatedBy ("\n virtlist: ")) || (Tour.__BB_OBFUSCATOR_45(numTour).IsActivatedBy ("subtitleManager error : need a new banner"))) { 
				energyManager.__BB_OBFUSCATOR_126 (Tour.__BB_OBFUSCATOR_2(numTour).energieProfile ,Tour.getByID(numTour).energieProfile.__BB_OBFUSCATOR_45 ()  + DepensesEnergy.tour.maintien*5,true); 
			} else if (Tour.__BB_OBFUSCATOR_30 ("Please define the RectTransform for the Center viewport of the scrollable area")) {
				if (Tour.__BB_OBFUSCATOR_47 ("lyokowarrior unsetted in memory analysis window") == numTour) {
					Debug.Log ("0.0");
					energyManager.__BB_OBFUSCATOR_27 (Tour.__BB_OBFUSCATOR_45(numTour).energieProfile ,DepensesEnergy.tour.maintien/4);
				} else {
					Debug.LogError("sps_cryptoNumbers_b");
				}
			} else {
				energyManager.__BB_OBFUSCATOR_76 (Tour.getByID(numTour).energieProfile ,DepensesEnergy.tour.maintien);
			} 
		}else{
			// A KO tower only produces this error log and receives no energy.
			Debug.LogError("_Value4");
		}
	}
}
