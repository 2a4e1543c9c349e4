/*
 * Keeps a static registry of RefLyokoLife assets loaded from the Resources folder "DatabaseRef",
 * and rebuilds each entry's attack names, attack descriptions and combos from MSG text.
 * Initialiser must run first, because refListe starts empty, and Traduire and Get only work on
 * whatever the list holds at the time. Traduire fills nomTraduit, and Get and getByName find an
 * entry by its exact nom. Instance members cover per-entry stats, a per-battle devirtualisation
 * counter, combo lookup and a speed value derived from the speed enum.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// lyoko life (missions menu / menu contacts)
/// </summary>
public class RefLyokoLife : ScriptableObject {
	/// <summary>
	/// Shared by all static lookups; Initialiser replaces it with a new list instead of adding to
	/// it.
	/// </summary>
	public static System.Collections.Generic.List<RefLyokoLife> refListe = new System.Collections.Generic.List<RefLyokoLife> ();

	/// <summary>
	/// Run after Initialiser, otherwise it only walks the initial empty list.
	/// </summary>
	public static void Traduire () {
		foreach (RefLyokoLife rll in refListe) {
			rll.nomTraduit = MSG.getName (rll.nom);
		}
	}

	public static void Initialiser () {
		refListe = new System.Collections.Generic.List<RefLyokoLife> (Resources.LoadAll<RefLyokoLife>("DatabaseRef")); //chargement des refs !
		Debug.Log ("loaded LG REF LIFES : " + refListe.Count);

		for (int i = 0; i < refListe.Count; i++) {
			// "lorrizo" and any name containing "clone" are skipped entirely, so their attack and
			// combo lists are left as stored in the asset.
			if (refListe[i].nom == "lorrizo" || refListe[i].nom.Contains ("clone"))
				continue;

			// Clearing first keeps a repeated Initialiser call from adding the same attacks twice.
			refListe[i].attaquesListe.Clear ();
			refListe[i].attaquesListeDESCR.Clear ();

			// The devirtualisation counter restarts from zero on every load.
			refListe[i].totalDevirt = 0;
			if (Overvehicule.isOverV (refListe [i].nom)) {
				Overvehicule.getByName (refListe [i].nom).SetUHD (refListe[i].UhdRef);
			}

			//lvl1 ou 2 attaques
			if (!Overvehicule.isOverV (refListe [i].nom)
				&& refListe[i].nom != "clone_polymorphe"
				&& refListe[i].nom != "clone"
				&& refListe[i].nom != "kongre"
				&& refListe[i].nom != "test"
				&& refListe[i].nom != "rekin"
				&& refListe[i].nom != "kalamar"
				&& refListe[i].nom != "manta_franz"
				&& refListe[i].nom != "rampant_franz"
				&& refListe[i].nom != "gardien"
				&& !refListe[i].nom.Contains("skid")
				&& refListe[i].nom != "meduse"
			) {
				// Adds three names (normal, the normal name plus " X", massive), matched by index
				// with the three descriptions below (normal, puissante, massive), so both lists
				// must stay the same length and order.
				refListe [i].attaquesListe.AddMany (MSG.getWord ("att_normale_" + refListe [i].nom)
					, MSG.getWord ("att_normale_" + refListe [i].nom) + " X"
					, MSG.getWord ("att_massive_" + refListe[i].nom));
				refListe [i].attaquesListeDESCR.AddMany (MSG.getWord ("att_normale_description")
					, MSG.getWord ("att_puissante_description")
					, MSG.getWord ("att_massive_description"));
			}

			// Warriors get three more paired entries: special attack, ultimate combo and
			// sacrifice.
			if (LyokoGuerrier.isLyokoGuerrier (refListe[i].nom)) {
				refListe [i].attaquesListe.Add (MSG.getWord ("att_speciale_" + refListe[i].nom));
				refListe [i].attaquesListeDESCR.Add (MSG.getWord ("att_speciale_" + refListe[i].nom + "_description"));

				refListe [i].attaquesListe.Add (MSG.getWord ("comboUltime"));
				// The action point cost is read from the difficulty in force at load time, so a
				// later difficulty change shows only after Initialiser runs again.
				refListe [i].attaquesListeDESCR.Add (MSG.getWord ("comboUltimeDESCR") + " " + DifficultyManager.getDifficultyAtk ().getAPcost_atkCombo () + " " + MSG.getWord ("actionPoint"));

				refListe [i].attaquesListe.Add (MSG.getWord ("sacrifice"));
				refListe [i].attaquesListeDESCR.Add (MSG.getWord ("sacrificeDESCR"));
				//COMBOS
				refListe [i].comboListe.Clear ();
				// Five combos are always added to a warrior, whether or not the switch below
				// matches its name; an unmatched name gets them as constructed, without init.
				Combo c1 = new Combo (), c2 = new Combo (), c3 = new Combo (), c4 = new Combo (), c5 = new Combo ();
				switch(refListe[i].nom) {
				case "aelita":
					c1.init (refListe [i].nom, "odd", "kankrelat");
					c2.init (refListe [i].nom, "ulrich", "manta");
					c3.init (refListe [i].nom, "yumi", "frolion");
					c4.init (refListe [i].nom, "william", "clone_polymorphe");
					c5.init (refListe [i].nom, "franz", "megatank");
					break;
				case "odd":
					c1.init (refListe [i].nom, "aelita", "kankrelat");
					c2.init (refListe [i].nom, "ulrich", "krabe");
					c3.init (refListe [i].nom, "yumi", "block");
					c4.init (refListe [i].nom, "william", "rampant");
					c5.init (refListe [i].nom, "franz", "megatank");
					break;
				case "ulrich":
					c1.init (refListe [i].nom, "aelita", "manta");
					c2.init (refListe [i].nom, "odd", "krabe");
					c3.init (refListe [i].nom, "yumi", "lgXana");
					c4.init (refListe [i].nom, "william", "tarentule");
					c5.init (refListe [i].nom, "franz", "megatank");
					break;
				case "yumi":
					c1.init (refListe [i].nom, "aelita", "frolion");
					// The list order follows c1 to c5, not the order of the lines, so for "yumi"
					// the second combo is the one with "ulrich" and the third is the one with
					// "odd".
					c3.init (refListe [i].nom, "odd", "block");
					c2.init (refListe [i].nom, "ulrich", "lgXana");
					c4.init (refListe [i].nom, "william", "megatank");
					c5.init (refListe [i].nom, "franz", "manta");
					break;
				case "william":
					c4.init (refListe [i].nom, "aelita", "clone_polymorphe");
					c1.init (refListe [i].nom, "odd", "rampant");
					c2.init (refListe [i].nom, "ulrich", "tarentule");
					c3.init (refListe [i].nom, "yumi", "megatank");
					c5.init (refListe [i].nom, "franz", "manta");
					break;
				}
				refListe [i].comboListe.AddMany (c1, c2, c3, c4, c5);
			}
		}
	}

	public LyokoLifeSpeed speed = LyokoLifeSpeed.normal;

	public string nom;
	public string nomTraduit;
	[Range(0, 6)]
	public float defense;
	[Range(0, 6)]
	public float attack;
	public bool monsterCounter;

	public int totalDevirt;
	public bool canFly;

	public System.Collections.Generic.List<string> attaquesListe = new System.Collections.Generic.List<string> ();
	public System.Collections.Generic.List<string> attaquesListeDESCR = new System.Collections.Generic.List<string>();

	public System.Collections.Generic.List<Combo> comboListe = new System.Collections.Generic.List<Combo> ();

	public Mesh model_S3_merged;
	public Mesh model_S4_merged;

	public GameObject UhdRef;

	/// <summary>
	/// Returns the first combo whose nom2 equals NAME2, or null when none matches or the list is
	/// empty.
	/// </summary>
	public Combo GetComboByName (string NAME2) {
		foreach (Combo combo in comboListe) {
			if (combo.nom2 == NAME2) {
				return combo;
			}
		}

		return null;
	}

	public void IncreaseTotalDevirt_InBattle () {
		totalDevirt ++;
	}

	/// <summary>
	/// Maps the enum to a numeric speed, from 2 for uberslow to 99 for uberfast; any other value
	/// falls back to 15, the same as normal.
	/// </summary>
	public float GetSpeedValue() {
		switch(speed) {
		case LyokoLifeSpeed.uberslow:
			return 2f;
		case LyokoLifeSpeed.veryslow:
			return 5f;
		case LyokoLifeSpeed.slow:
			return 10f;
		case LyokoLifeSpeed.normal:
			return 15f;
		case LyokoLifeSpeed.fast:
			return 20f;
		case LyokoLifeSpeed.veryfast:
			return 35f;
		case LyokoLifeSpeed.uberfast:
			return 99f;
		default:
			return 15f;
		}
	}

	/// <summary>
	/// Linear search for an exact, case-sensitive match on nom; returns the first hit, or logs an
	/// error and returns null when there is none.
	/// </summary>
	public static RefLyokoLife Get(string NOM) {
		foreach (RefLyokoLife rll in refListe) {
			if (rll.nom == NOM) {
				return rll;
			}
		}

		Debug.LogErrorFormat("ERREUR - référence {0} non trouvée", NOM);

		return null;
	}

	// Called under another name; looks the entry up as Get does.
	public static RefLyokoLife getByName(string NOM) { return Get(NOM); }
}
