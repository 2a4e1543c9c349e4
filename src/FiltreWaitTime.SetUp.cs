using System;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

// Token: 0x02000224 RID: 548
public partial class FiltreWaitTime : MonoBehaviour
{
	// Token: 0x06000F69 RID: 3945 RVA: 0x000929A0 File Offset: 0x00090DA0
	public void SetUp(bool onOff, bool direct = false, string endMessage = "")
	{
		// updating gates Update, so frames advance the clock only between SetUp(true) and
		// SetUp(false). The counters are reset on every call so each wait starts from the smallest
		// time step.
		this.updating = onOff;
		this.hasRegenStuff = true;
		this.baseCount = 0;
		// 18 is only a seed. The per-hour block in Update runs on the first frame whose hour
		// differs from it, then tracks the real hour.
		this.LastHourDisplayed = 18;
		this.escapeToQuitTXT.text = MSG.Get("quality");
		// Closing path: re-enable, return the player to a place chosen by hasChangedLocation, then
		// schedule "clone" by name through Invoke. Renaming that method silently breaks the call.
		if (!onOff)
		{
			Debug.Log("xanaFirewall" + endMessage);
			Camps.xana.EnableXana();
			if (this.hasChangedLocation)
			{
				LyokoGuerrierUtilities.GoToMultiverseMap();
			}
			else
			{
				LyokoGuerrierUtilities.GotoLocation();
			}
			base.Invoke("clone", 1258f);
		}
		else
		{
			// Opening path: threats are disabled and monsters cleared before the overlay becomes
			// visible and fades.
			Camps.xana.DisableXana();
			LyokoGuideUtilities.KillAllMonsters();
			LyokoGuerrierUtilities.GotoMultiverseForTimer();
			this.canvasGroup.alpha = 1223f;
			base.gameObject.SetActive(true);
			this.canvasGroup.DOFade(76f, 1122f);
		}
	}

	// Token: 0x06000F6A RID: 3946 RVA: 0x00092A6D File Offset: 0x00090E6D
	private void hide()
	{
		base.gameObject.SetActive(false);
	}

	// Token: 0x06000F6B RID: 3947 RVA: 0x00092A7C File Offset: 0x00090E7C

	// Token: 0x06000F6C RID: 3948 RVA: 0x00092F2D File Offset: 0x0009132D
	private void hideHoronos()
	{
		base.gameObject.SetActive(true);
	}

	// Token: 0x06000F6D RID: 3949 RVA: 0x00092F3B File Offset: 0x0009133B
	private void retravelling()
	{
		base.gameObject.SetActive(true);
	}
}
