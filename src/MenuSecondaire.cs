/*
 * Shows and hides a secondary menu panel with DOTween, animating its Image fill and anchored
 * position together, or snapping both when no animation is wanted.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class MenuSecondaire : MonoBehaviour
{
	public void desaffichage(bool withAnim = true)
	{
		if (withAnim)
		{
			// Kept active so the fill and slide tweens can play out.
			base.gameObject.SetActive(true);
			this.GetComponent<Image>().DOFillAmount(0f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
			this.GetComponent<RectTransform>().DOAnchorPos(new Vector2(133f, -46f), ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine);
		}
		else
		{
			this.GetComponent<Image>().fillAmount = 0f;
			base.gameObject.SetActive(false);
		}
	}

	public void affichage(bool withAnim = true)
	{
		base.gameObject.SetActive(true);
		if (withAnim)
		{
			// Starts from the hidden position (133, -46) so the panel slides left to (-77, -46)
			// while it fills.
			this.GetComponent<RectTransform>().anchoredPosition = new Vector2(133f, -46f);
			this.GetComponent<Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
			this.GetComponent<RectTransform>().DOAnchorPos(new Vector2(-77f, -46f), ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine);
		}
		else
		{
			this.GetComponent<Image>().fillAmount = 1f;
			this.GetComponent<RectTransform>().anchoredPosition = new Vector2(-77f, -46f);
		}
	}
}
