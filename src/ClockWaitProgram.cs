/*
 * Shows a countdown tile for one of five programs chosen by an id, refreshed every physics step.
 * SetTile stores the label and id, and until it runs the id stays -1 and FixedUpdate does nothing.
 * Each step reads the time left before reuse from ActionsF, or marks the first three ids inactive
 * while VarG reports materialisation. It then colours the text and background red or green.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ClockWaitProgram : MonoBehaviour {

	/// <summary>
	/// Ids outside 0–4 leave newTime at zero, so the tile shows a red "00:00".
	/// </summary>
	private int idProgram = -1;

	public Text nameTXT;
	public Text timeTXT;
	public Image bg;

	void FixedUpdate () {
		if (idProgram == -1) return;
		
		TimeSpan newTime = new TimeSpan (0, 0, 0);
		bool inactif = false;
		switch (idProgram)
		{
		case 0 :
			inactif = VarG.overbike.materialisation || VarG.overbike.materialisation_en_cours ;
			if (!inactif) newTime = ActionsF.overbike.GetSpanTime_TillNextReuse ();
			break;
		case 1 :
			inactif = VarG.overwing.materialisation || VarG.overwing.materialisation_en_cours ;
			if (!inactif) newTime = ActionsF.overwing.GetSpanTime_TillNextReuse ();
			break;
		case 2 :
			inactif = VarG.overboard.materialisation || VarG.overboard.materialisation_en_cours ;
			if (!inactif) newTime = ActionsF.overboard.GetSpanTime_TillNextReuse ();
			break;
		case 3 :
			newTime = ActionsF.rvlp.GetSpanTime_TillNextReuse ();
			break;
		case 4 :
			newTime = ActionsF.reboot.GetSpanTime_TillNextReuse ();
			break;
		}

		if (inactif) {
			timeTXT.text = string.Format("{0:00}:{1:00}", "--", "--");
			timeTXT.color = ActionsF.horloge.graph.timer_red;
			bg.color = ActionsF.horloge.graph.bgTimer_red;
		} else if (newTime.CompareTo(TimeSpan.Zero) < 0) {
			timeTXT.text = string.Format("{0:00}:{1:00}", "00", "00");
			timeTXT.color = ActionsF.horloge.graph.timer_green;
			bg.color = ActionsF.horloge.graph.bgTimer_green;
		} else {
			// Days are dropped, so 1 day, 2 h, 5 min shows "02:05".
			timeTXT.text = string.Format("{0:00}:{1:00}", newTime.Hours, newTime.Minutes);
			timeTXT.color = ActionsF.horloge.graph.timer_red;
			bg.color = ActionsF.horloge.graph.bgTimer_red;
		}

		// The name label is optional and just follows the timer colour.
		if (nameTXT) {
			nameTXT.color = timeTXT.color;
		}
	}

	public void SetTile (string _nom, int _id) {
		if (nameTXT) {
			nameTXT.text = _nom;
		}
		idProgram = _id;
	}

	/// <summary>
	/// Passes its arguments unchanged to SetTile, like the other such methods below.
	/// </summary>
	public void __BB_OBFUSCATOR_23 (string _nom, int _id) {
		SetTile (_nom, _id);
	}

	public void __BB_OBFUSCATOR_73 (string _nom, int _id) {
		SetTile (_nom, _id);
	}

	public void __BB_OBFUSCATOR_75 (string _nom, int _id) {
		SetTile (_nom, _id);
	}

	public void __BB_OBFUSCATOR_79 (string _nom, int _id) {
		SetTile (_nom, _id);
	}

	public void __BB_OBFUSCATOR_86 (string _nom, int _id) {
		SetTile (_nom, _id);
	}

	public void __BB_OBFUSCATOR_91 (string _nom, int _id) {
		SetTile (_nom, _id);
	}

	public void __BB_OBFUSCATOR_94 (string _nom, int _id) {
		SetTile (_nom, _id);
	}

	public void __BB_OBFUSCATOR_122 (string _nom, int _id) {
		SetTile (_nom, _id);
	}
}
