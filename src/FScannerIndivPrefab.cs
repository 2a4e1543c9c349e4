using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class FScannerIndivPrefab : FContentPrefab
{
	public Animator barres;
	public ActionsF linkedAction;

	/// <summary>
	/// With direct set, the loading clip starts at normalized time 1, its last frame, so no loading
	/// is shown.
	/// </summary>
	public void StartAnim(bool direct = false)
	{
		if (direct)
		{
			barres.Play("scannerIndiv_Loading", -1, 1f);
			return;
		}
		// Restarts the loading clip from its first frame on every call, even if it is already
		// playing.
		barres.Play("scannerIndiv_Loading", -1, 0f);
	}

	public void StopAnim()
	{
		barres.Play("scannerIndiv_Idle", -1, 0f);
	}

	/// <summary>
	/// Notifies the linked action before closing this window; linkedAction must already be set or
	/// this throws.
	/// </summary>
	public void OnCompleteAnim()
	{
		linkedAction.OnCompleteScannerIndiv();
		logicAction.fermer();
	}

	/// <summary>
	/// Must be called before the loading animation finishes, since OnCompleteAnim relies on it.
	/// </summary>
	public void SetLinkedAction(ActionsF f)
	{
		linkedAction = f;
	}
}
