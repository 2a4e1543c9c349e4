/*
 * Drives the bar animation of an individual scanner window, and when the loading finishes it
 * reports to the linked action and closes the window. The loading clip can start from its
 * beginning or at its end, and the idle clip resets the bars. linkedAction must be set, through
 * SetLinkedAction or otherwise, before OnCompleteAnim runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class FScannerIndivPrefab : FContentPrefab
{
	public Animator barres;
	public ActionsF linkedAction;

	public void StartAnim(bool direct = false)
	{
		if (direct)
		{
			// Normalized time 1 jumps straight to the clip's end, skipping the loading run; layer
			// -1 lets the Animator use whichever layer holds the state.
			barres.Play("scannerIndiv_Loading", -1, 1f);
			return;
		}
		// Otherwise the clip restarts from its beginning, even if it is already playing.
		barres.Play("scannerIndiv_Loading", -1, 0f);
	}

	public void StopAnim()
	{
		barres.Play("scannerIndiv_Idle", -1, 0f);
	}

	public void OnCompleteAnim()
	{
		// Completion goes to the linked action first; only then is the window closed through
		// logicAction.
		linkedAction.OnCompleteScannerIndiv();
		logicAction.fermer();
	}

	public void SetLinkedAction(ActionsF f)
	{
		linkedAction = f;
	}

	// Called by ActionsScannerIndiv under other names: the forms with a flag start the loading
	// clip as StartAnim does, the others set the bars back to idle as StopAnim does.
	public void __BB_OBFUSCATOR_21(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_41(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_92(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_136(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_139(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_14() { StopAnim(); }
	public void __BB_OBFUSCATOR_48() { StopAnim(); }
	public void __BB_OBFUSCATOR_50() { StopAnim(); }
	public void __BB_OBFUSCATOR_51() { StopAnim(); }
	public void __BB_OBFUSCATOR_73() { StopAnim(); }
	public void __BB_OBFUSCATOR_77() { StopAnim(); }
	public void __BB_OBFUSCATOR_90() { StopAnim(); }
	public void __BB_OBFUSCATOR_96() { StopAnim(); }
	public void __BB_OBFUSCATOR_99() { StopAnim(); }
	public void __BB_OBFUSCATOR_102() { StopAnim(); }
	public void __BB_OBFUSCATOR_106() { StopAnim(); }
	public void __BB_OBFUSCATOR_107() { StopAnim(); }
	public void __BB_OBFUSCATOR_120() { StopAnim(); }
	public void __BB_OBFUSCATOR_127() { StopAnim(); }
}
