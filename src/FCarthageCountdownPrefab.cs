/*
 * Holds paired basic and variation references for one countdown panel and hands out whichever of
 * each pair matches the layout flag on ActionsF.carthageCountdown. Every getter reads
 * variationActive at call time, so callers always get the element of the layout active at that
 * moment. Start sizes the panel and speeds up its animator once. ResetCountdown and
 * StartCloseDelay act on the shared countdown state through the countdown chosen the same way.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FCarthageCountdownPrefab : FContentPrefab
{
	/// <summary>
	/// Only the RectTransform size of this object and of ensemble_variation is read, in Start, to
	/// size the panel.
	/// </summary>
	public GameObject ensemble_basic;

	public GameObject ensemble_variation;

	public GameObject barretteJaune_Basic;

	public GameObject barretteJaune_Variation;

	/// <summary>
	/// Start sets the speed of only one of these two animators, the one chosen at that moment.
	/// </summary>
	public Animator barretteJauneRouge_Basic;

	public Animator barretteJauneRouge_Variation;

	/// <summary>
	/// ResetCountdown sets the timer only on the countdown of the active layout, never on both.
	/// </summary>
	public Countdown countdown_Basic;

	public Countdown countdown_Variation;

	// éléments que ActionsCarthageCountdown allume ou éteint, un par disposition
	public GameObject barretteVert_Basic;
	public GameObject barretteVert_Variation;
	public GameObject barretteRouge_Basic;
	public GameObject barretteRouge_Variation;
	public GameObject barretteBleue_Basic;
	public GameObject barretteBleue_Variation;
	public GameObject barretteBlanche_Basic;
	public GameObject barretteBlanche_Variation;
	public GameObject barretteOrange_Basic;
	public GameObject barretteOrange_Variation;
	public GameObject indicateurHaut_Basic;
	public GameObject indicateurHaut_Variation;
	public GameObject indicateurBas_Basic;
	public GameObject indicateurBas_Variation;
	public GameObject voyant_Basic;
	public GameObject voyant_Variation;
	public GameObject cadre_Basic;
	public GameObject cadre_Variation;
	public GameObject fond_Basic;
	public GameObject fond_Variation;
	public GameObject icone_Basic;
	public GameObject icone_Variation;
	public GameObject alerte_Basic;
	public GameObject alerte_Variation;
	public GameObject separateur_Basic;
	public GameObject separateur_Variation;
	public GameObject bordure_Basic;
	public GameObject bordure_Variation;
	public GameObject halo_Basic;
	public GameObject halo_Variation;
	public GameObject ombre_Basic;
	public GameObject ombre_Variation;

	private void Start()
	{
		// Runs once, so if variationActive changes after Start the other animator keeps its own
		// speed.
		this.GetBarretteJauneRouge().speed = 3f;
		// The panel takes the size of the active layout's container so its frame matches what is
		// shown; this is not redone if the flag changes later.
		if (ActionsF.carthageCountdown.variationActive)
		{
			base.GetComponent<RectTransform>().sizeDelta = this.ensemble_variation.GetComponent<RectTransform>().sizeDelta;
		}
		else
		{
			base.GetComponent<RectTransform>().sizeDelta = this.ensemble_basic.GetComponent<RectTransform>().sizeDelta;
		}
	}

	public void ResetCountdown()
	{
		// A resolved maze puts the timer at zero instead of a full duration.
		if (VarG.MV_lyoko.mazeManager.status == MazeStatus.resolved)
		{
			this.GetCountdownObj().SetTimer(0f, false, ActionsF.carthageCountdown);
		}
		else
		{
			// Time is 360 divided by difficulty plus one, then plus 30: difficulty 0 gives 390,
			// difficulty 2 gives 120 + 30 = 150, so higher difficulty shortens the countdown but
			// never below 30 plus the quotient.
			this.GetCountdownObj().SetTimer(360 / (SavedPreferences.difficultyLevel.currentValue + 1) + 30, false, ActionsF.carthageCountdown);
		}
	}

	public Animator GetBarretteJauneRouge()
	{
		if (ActionsF.carthageCountdown.variationActive)
		{
			return this.barretteJauneRouge_Variation;
		}
		return this.barretteJauneRouge_Basic;
	}

	public GameObject GetBarretteJaune()
	{
		if (ActionsF.carthageCountdown.variationActive)
		{
			return this.barretteJaune_Variation;
		}
		return this.barretteJaune_Basic;
	}

	public Countdown GetCountdownObj()
	{
		if (ActionsF.carthageCountdown.variationActive)
		{
			return this.countdown_Variation;
		}
		return this.countdown_Basic;
	}

	/// <summary>
	/// Shared chooser for the single-element getters below, reading the flag on each call like the
	/// three getters above.
	/// </summary>
	private GameObject Choisir(GameObject basic, GameObject variation)
	{
		if (ActionsF.carthageCountdown.variationActive)
		{
			return variation;
		}
		return basic;
	}

	public GameObject GetBarretteVert()
	{
		return this.Choisir(this.barretteVert_Basic, this.barretteVert_Variation);
	}

	public GameObject GetBarretteRouge()
	{
		return this.Choisir(this.barretteRouge_Basic, this.barretteRouge_Variation);
	}

	public GameObject GetBarretteBleue()
	{
		return this.Choisir(this.barretteBleue_Basic, this.barretteBleue_Variation);
	}

	public GameObject GetBarretteBlanche()
	{
		return this.Choisir(this.barretteBlanche_Basic, this.barretteBlanche_Variation);
	}

	public GameObject GetBarretteOrange()
	{
		return this.Choisir(this.barretteOrange_Basic, this.barretteOrange_Variation);
	}

	public GameObject GetIndicateurHaut()
	{
		return this.Choisir(this.indicateurHaut_Basic, this.indicateurHaut_Variation);
	}

	public GameObject GetIndicateurBas()
	{
		return this.Choisir(this.indicateurBas_Basic, this.indicateurBas_Variation);
	}

	public GameObject GetVoyant()
	{
		return this.Choisir(this.voyant_Basic, this.voyant_Variation);
	}

	public GameObject GetCadre()
	{
		return this.Choisir(this.cadre_Basic, this.cadre_Variation);
	}

	public GameObject GetFond()
	{
		return this.Choisir(this.fond_Basic, this.fond_Variation);
	}

	public GameObject GetIcone()
	{
		return this.Choisir(this.icone_Basic, this.icone_Variation);
	}

	public GameObject GetAlerte()
	{
		return this.Choisir(this.alerte_Basic, this.alerte_Variation);
	}

	public GameObject GetSeparateur()
	{
		return this.Choisir(this.separateur_Basic, this.separateur_Variation);
	}

	public GameObject GetBordure()
	{
		return this.Choisir(this.bordure_Basic, this.bordure_Variation);
	}

	public GameObject GetHalo()
	{
		return this.Choisir(this.halo_Basic, this.halo_Variation);
	}

	public GameObject GetOmbre()
	{
		return this.Choisir(this.ombre_Basic, this.ombre_Variation);
	}

	// le compte à rebours de la disposition active, lu sous d'autres noms par ActionsCarthageCountdown
	public Countdown GetCountdownText()
	{
		return this.GetCountdownObj();
	}

	/// <summary>
	/// Like the other aliases in this group, it returns the same object as GetCountdownObj, so
	/// changes through any of them affect one countdown.
	/// </summary>
	public Countdown GetTimerDisplay()
	{
		return this.GetCountdownObj();
	}

	public Countdown GetTimerLabel()
	{
		return this.GetCountdownObj();
	}

	public Countdown GetClockObj()
	{
		return this.GetCountdownObj();
	}

	public Countdown GetDigitsObj()
	{
		return this.GetCountdownObj();
	}

	public Countdown GetTimerPanel()
	{
		return this.GetCountdownObj();
	}

	public Countdown GetCounterObj()
	{
		return this.GetCountdownObj();
	}

	public Countdown GetAlarmObj()
	{
		return this.GetCountdownObj();
	}

	public Countdown GetTimerBackground()
	{
		return this.GetCountdownObj();
	}

	public Countdown GetTimerFrame()
	{
		return this.GetCountdownObj();
	}

	/// <summary>
	/// Run as a coroutine: after two seconds it closes the countdown only if it is still open, so a
	/// panel already closed in the meantime is left alone.
	/// </summary>
	public IEnumerator StartCloseDelay()
	{
		yield return new WaitForSeconds(2f);
		// The check lets the delay end without effect when something else closed the panel first.
		if (ActionsF.carthageCountdown.IsOpen(false))
		{
			ActionsF.carthageCountdown.fermer();
		}
		base.StopCoroutine(this.StartCloseDelay());
	}
}
