/*
 * Builds a grid of file buttons from seven lists. The lists are flattened in order into one
 * running index, and each button is shown as locked, video or photo according to
 * VarG.lockedFileStatus. Clicking a button passes its index to OnClickFile, which either shows a
 * message and plays the locked sound or opens the matching picture or video through fileEffect.
 * Start must run before any click, because it fills listeFileBar and attaches the listeners.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class FJournalFranzPrefab : FContentPrefab
{
	public List<List<Button>> listeFileBar = new List<List<Button>> ();
	public List<Button> listeFichiers0 = new List<Button> ();
	public List<Button> listeFichiers1 = new List<Button> ();
	public List<Button> listeFichiers2 = new List<Button> ();
	public List<Button> listeFichiers3 = new List<Button> ();
	public List<Button> listeFichiers4 = new List<Button> ();
	public List<Button> listeFichiers5 = new List<Button> ();
	public List<Button> listeFichiers6 = new List<Button> ();

	public Sprite fileLockedSprite;
	public Sprite fileVideoSprite;
	public Sprite filePhotoSprite;
	/// <summary>
	/// Static, so it is shared by every instance; Start and OnClickFile both reset it to zero
	/// before counting.
	/// </summary>
	private static int indexBT = 0;

	private void Start ()
	{
		listeFileBar.Clear ();
		listeFileBar.AddMany (listeFichiers0, listeFichiers1, listeFichiers2, listeFichiers3, listeFichiers4, listeFichiers5, listeFichiers6);
		indexBT = 0;

		foreach (List<Button> listeFichiers in listeFileBar) {
			foreach (Button bt in listeFichiers) {
				// Copies the counter so each lambda keeps its own value; capturing indexBT
				// directly would give every button the final count.
				int newIndex = indexBT;
				bt.onClick.RemoveAllListeners ();
				bt.onClick.AddListener (() => OnClickFile (newIndex));
				ColorBlock cb = bt.colors;

				// An index past the end of lockedFileStatus counts as locked, so a short status
				// list shows locked files instead of throwing.
				if (indexBT >= VarG.lockedFileStatus.Count || VarG.lockedFileStatus [indexBT]) {
					bt.gameObject.GetComponent<Image> ().sprite = fileLockedSprite;
					cb.colorMultiplier = 1; // or locked sprite color
				} else {
					cb.colorMultiplier = 3;
					// Indices 1, 3 and 5 get the video sprite, matching the queueVideo cases in
					// fileEffect; index 4, for example, gets the photo sprite.
					switch (indexBT) {
					case 1:
					case 3:
					case 5:
						bt.gameObject.GetComponent<Image> ().sprite = fileVideoSprite;
						break;
					default:
						bt.gameObject.GetComponent<Image> ().sprite = filePhotoSprite;
						break;
					}
				}

				indexBT++;
			}
		}
	}

	public void playRevelationSound ()
	{
		logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonJournalFH_revelationFichiers);
	}

	public void OnClickFile (int fileIndex)
	{
		// Walks the buttons in the same order as Start to reach the button at fileIndex; if no
		// button has that index, nothing happens.
		indexBT = 0;
		foreach (List<Button> listeFichiers in listeFileBar) {
			foreach (Button bt in listeFichiers) {
				if (indexBT == fileIndex) {
					if (indexBT >= VarG.lockedFileStatus.Count || VarG.lockedFileStatus [indexBT]) {
						MSG.AffIndispoVersion ();
						logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonJournalFH_openFileLocked);
					} else {
						fileEffect (fileIndex);
						logicAction.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonJournalFH_openFile);
					}
					return;
				}
				indexBT++;
			}
		}
	}

	/// <summary>
	/// Only indices 0 to 7 do anything, and any other index is ignored; the parameter hides the
	/// static field of the same name.
	/// </summary>
	private void fileEffect (int indexBT)
	{
		switch (indexBT) {
		case 0:
			ActionsPictureViewer.executionMultiple ("00", null);
			break;

		case 1:
			ActionsF.journalVideoFranz.queueVideo ("franz_day35_0", 2, 38f);
			break;

		case 2:
			ActionsPictureViewer.executionMultiple ("01", null);
			break;

		case 3:
			ActionsF.journalVideoFranz.queueVideo ("franz_day522_0", 8, 36f);
			break;

		case 4:
			ActionsPictureViewer.executionMultiple ("02", null);
			break;

		case 5:
			ActionsF.journalVideoFranz.queueVideo ("franz_day2546_0", 3, 40f);
			break;

		case 6:
			ActionsPictureViewer.executionMultiple ("03", null);
			break;

		case 7:
			ActionsPictureViewer.executionMultiple ("04", null);
			break;
		}
	}
}
