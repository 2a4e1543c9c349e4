using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows one of two layouts, basic or variation, chosen by
/// ActionsF.carthageCountdown.variationActive; every getter below reads that flag on each call.
/// </summary>
public class FCarthageCountdownPrefab : FContentPrefab
{
	public GameObject ensemble_basic;

	public GameObject ensemble_variation;

	public GameObject barretteJaune_Basic;

	public GameObject barretteJaune_Variation;

	public Animator barretteJauneRouge_Basic;

	public Animator barretteJauneRouge_Variation;

	public Countdown countdown_Basic;

	public Countdown countdown_Variation;

	private void Start()
	{
		this.GetBarretteJauneRouge().speed = 3f;
		if (ActionsF.carthageCountdown.variationActive)
		{
			// The root takes the size of the active layout.
			base.GetComponent<RectTransform>().sizeDelta = this.ensemble_variation.GetComponent<RectTransform>().sizeDelta;
		}
		else
		{
			base.GetComponent<RectTransform>().sizeDelta = this.ensemble_basic.GetComponent<RectTransform>().sizeDelta;
		}
	}

	public void ResetCountdown()
	{
		if (VarG.MV_lyoko.mazeManager.status == MazeStatus.resolved)
		{
			// A resolved maze sets the timer to zero instead.
			this.GetCountdownObj().SetTimer(0f, false, ActionsF.carthageCountdown);
		}
		else
		{
			// Integer division before the +30: difficulty 0 gives 360/1+30 = 390 s, difficulty 2
			// gives 360/3+30 = 150 s. A difficulty value of -1 would divide by zero.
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

	public IEnumerator StartCloseDelay()
	{
		yield return new WaitForSeconds(2f);
		// Closes only if the countdown is still open after the 2 s wait.
		if (ActionsF.carthageCountdown.IsOpen(false))
		{
			ActionsF.carthageCountdown.fermer();
		}
		base.StopCoroutine(this.StartCloseDelay());
	}
}
