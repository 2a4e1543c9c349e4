/*
 * Fades a UI overlay in over half a second when shown; hiding waits one second, fades it out, then
 * deactivates it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FiltreTeleport : MonoBehaviour
{
	public CanvasGroup canvasGroup;

	public Image container;

	public void Display(bool onOff, bool direct = false, string endMessage = "")
	{
		if (!onOff)
		{
			UnityEngine.Debug.Log("WAIT ENDED " + endMessage);
			// GoOut is called by name, so renaming it silently breaks this delayed fade-out.
			Invoke("GoOut", 1f);
			return;
		}
		canvasGroup.alpha = 0f;
		base.gameObject.SetActive(true);
		canvasGroup.DOFade(1f, 0.5f);
	}

	private void OnFadeOutComplete()
	{
		base.gameObject.SetActive(false);
	}

	public void GoOut()
	{
		canvasGroup.DOFade(0f, 1f).OnComplete(new TweenCallback(OnFadeOutComplete));
	}
}
