/*
 * Holds a named option whose integer value cycles from 0 to maxValue. Each instance is registered
 * in the static liste when it is built. Increase steps the value and wraps to 0, and resetValue
 * restores the choice passed to the constructor. toBool reads the value as a flag, and
 * toLevelValue turns it into a localized yes/no or level word.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Collections.Generic;


public class LevelPreference{


    public LevelPreference (string newNom, int newMaxValues = 2, int initialChoice = 0, bool hasNONEValue=false) {
		nom = newNom;
		maxValue = newMaxValues;
		hasNoneValue = hasNONEValue;
		initialValue = initialChoice;
		currentValue = initialChoice;
		liste.AddMany (this);
	}

	/// <summary>
	/// Static list shared by every instance and filled by the constructor.
	/// </summary>
	public static List<LevelPreference> liste = new List<LevelPreference>();

	public string nom=string.Empty;
	public int currentValue=0;
	private int initialValue=0;


	public int maxValue = 2;
	public bool hasNoneValue = false;

	public void resetValue(){
        currentValue = initialValue;
	}

	public bool toBool (){
		if (maxValue > 2) {
			Debug.LogWarning ("errorLevelPreferenceValue is not meant to be a Boolean");
		}
        // Any nonzero value counts as true, so with maxValue 2 both 1 and 2 return true.
        if (currentValue == 0) {
            return false;
        } else {
            return true;
        }
	}



	public void Increase(){
		// The range is 0 to maxValue inclusive; with the default of 2 the value goes 0, 1, 2, 0.
		if (currentValue == maxValue) {
            currentValue = 0;
        } else {
            currentValue++;
        }
	}




	public string toLevelValue( bool isFeminine = false){
		// A maxValue of 1 makes the option yes/no: 0 gives "non" and anything else gives "oui".
		if (maxValue == 1) {
			if (currentValue == 0) {
				return MSG.getWord ("non");
			} else {
				return MSG.getWord ("oui");
			}
		} else {

			string s = string.Empty;
			// The suffix is appended to every level key, e.g. "high" becomes "high_fem".
			if (isFeminine) {
				s = "_fem";
			}

			// With a none value, 0 means "aucun" and each level sits one step higher (1 low up to
			// 4 veryhigh); without it, 0 is low and 3 is veryhigh.
			if (hasNoneValue) {
				if (currentValue == 4) {
					return MSG.getWord ("veryhigh"+s);
				} else if (currentValue == 3) {
					return MSG.getWord ("high"+s);
				} else if (currentValue == 2) {
					return MSG.getWord ("normal"+s);
				} else if (currentValue == 1) {
					return MSG.getWord ("low"+s);
				} else {
					return MSG.getWord ("aucun"+s);
				}

			} else {
				if (currentValue == 3) {
					return MSG.getWord ("veryhigh"+s);
				} else if (currentValue == 2) {
					return MSG.getWord ("high"+s);
				} else if (currentValue == 1) {
					return MSG.getWord ("normal"+s);
				} else {
					return MSG.getWord ("low"+s);
				}
			}


		}
	}


}
