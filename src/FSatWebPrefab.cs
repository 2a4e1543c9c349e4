/*
 * Window content whose button plays the sat web click sound, then executes or closes satControl.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FSatWebPrefab : FContentPrefab
{
	public RectTransform contentToScroll;

	public void btnCallSat()
	{
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonButtonSatWeb);
		ActionsF.satControl.executeOrClose ();
	}
}
