/*
 * Reveals and unlocks a set of animated decryption tiles. appearCall resets every tile, zooms and
 * fades the container in, shuffles the tile list, queues each tile in three pending lists, and
 * starts startAppear. That coroutine plays the appear animation on queued tiles one at a time, in
 * random order, while the window is open. Once none are left to appear, Update unlocks or starts
 * unlocking tiles by their place in the shuffled order, using thresholds derived from
 * decryptageTaux. Pause mode holds both back.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

public class FJournalDecryptPrefab : FContentPrefab
{

	public GameObject ensemble;

	public List<Animator> caseDecryptList = new List<Animator>();

	[HideInInspector]
	public List<Animator> caseDecryptListToActivate = new List<Animator>();
	[HideInInspector]
	public List<Animator> caseDecryptListToUnlock = new List<Animator>();
	[HideInInspector]
	public List<Animator> caseDecryptListToUnlocking = new List<Animator>();
	
	public IEnumerator startAppear()
	{
		int alea;
		// If the window closes, the loop stops with tiles still queued, and Update does nothing
		// while any remain queued.
		while (caseDecryptListToActivate.Count > 0 && logicAction.IsOpen(false)) {
			if(!VarG.modePause){
				// Integer Random.Range excludes its upper bound, so with Count 3 the index is 0 or
				// 1; the last entry is drawn only when it is alone, since Range(0, 0) gives 0.
				alea = Random.Range(0, caseDecryptListToActivate.Count - 1);
				caseDecryptListToActivate[alea].Play("decryptCase_Appear");
				caseDecryptListToActivate.RemoveAt(alea);
				if(logicAction.IsOpen(true)){
					yield return new WaitForSeconds(0.1f);
				}else{
					yield return new WaitForSeconds(0.4f);
				}

			}else{
				yield return null;
			}
		}
	}

	public float eachC = 2.8f;

	public int decryptageTaux;
	void Update () {
		if (!VarG.modePause && !RAZ.restarting) {
			// eachC is reset on every unpaused frame, so a value set elsewhere only lasts until
			// the next such frame.
			eachC = 2.83f;
			if (caseDecryptListToActivate.Count == 0 && (caseDecryptListToUnlocking.Count != 0 || caseDecryptListToUnlock.Count != 0)) {	

				float eachTaux = 0f;				
				foreach (Animator item in caseDecryptList) {
					// Example with decryptageTaux 10 and eachC 2.83: positions 0 to 3 unlock,
					// since 3 × 2.83 = 8.49 < 10. Positions 4 to 7 start unlocking, since 7 × 2.83
					// = 19.81 ≤ 20 and 8 × 2.83 = 22.64 is not.
					if (eachTaux * eachC < decryptageTaux) {
						if (caseDecryptListToUnlock.Contains (item)) {
							item.Play ("decryptCase_Unlocked");
							logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonjournalFranzDecrypt_unlockCadenas);	
							caseDecryptListToUnlock.Remove (item);
						}
					} else {

						if (eachTaux * eachC <= decryptageTaux * 2f && caseDecryptListToUnlocking.Contains (item)) {
							logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonjournalFranzDecrypt_unlockCadenas2);	
							item.Play ("decryptCase_Unlocking");
							caseDecryptListToUnlocking.Remove (item);
						}
					}		
					eachTaux++;
				}
			}
		}
	}

	public void appearCall ()
	{
		foreach (Animator item in caseDecryptList) {
			item.Play ("decryptCase_Init");
		}

		ensemble.transform.localScale = Vector3.one * 2;
		ensemble.GetComponent<CanvasGroup> ().alpha = 0;
		ensemble.transform.DOScale (Vector3.one, 4);
		ensemble.GetComponent<CanvasGroup> ().DOFade (1, 3.5f);	
		// Integer Range(i, Count) picks from i to Count - 1, so each swap draws only from tiles
		// not yet placed. The resulting order sets which tiles Update unlocks first.
		for (int i = 0; i < caseDecryptList.Count; i++) {
			Animator temp = caseDecryptList [i];
			int randomIndex = Random.Range (i, caseDecryptList.Count);
			caseDecryptList [i] = caseDecryptList [randomIndex];
			caseDecryptList [randomIndex] = temp;
		}
		
		foreach (Animator item in caseDecryptList) {
			caseDecryptListToActivate.Add (item);
			caseDecryptListToUnlock.Add (item);
			caseDecryptListToUnlocking.Add (item);
		}
		StartCoroutine (startAppear ());
	}

	/// <summary>
	/// Puts each tile in its initial animation state before appearCall runs.
	/// </summary>
	void Start () {
		foreach (Animator item in caseDecryptList) {
			item.Play ("decryptCase_Init");
		}
	}

	// Called by the decryption window under other names; each shows the tiles as appearCall does,
	// or gives the tiles' appearance as startAppear does (for StopCoroutine).
	public void __BB_OBFUSCATOR_3() { appearCall(); }
	public void __BB_OBFUSCATOR_8() { appearCall(); }
	public void __BB_OBFUSCATOR_14() { appearCall(); }
	public void __BB_OBFUSCATOR_27() { appearCall(); }
	public void __BB_OBFUSCATOR_57() { appearCall(); }
	public void __BB_OBFUSCATOR_72() { appearCall(); }
	public void __BB_OBFUSCATOR_83() { appearCall(); }
	public void __BB_OBFUSCATOR_118() { appearCall(); }
	/// <summary>
	/// Each wrapper returns a new startAppear iterator, so each coroutine started from one drains
	/// the same shared queue.
	/// </summary>
	public IEnumerator __BB_OBFUSCATOR_9() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_20() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_32() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_38() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_41() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_59() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_61() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_88() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_92() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_101() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_113() { return startAppear(); }
	public IEnumerator __BB_OBFUSCATOR_116() { return startAppear(); }
}
