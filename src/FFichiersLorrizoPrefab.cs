/*
 * A content panel that reveals its file buttons one after another and opens whichever file is
 * clicked. displayFiles starts a repeating AppearFile tick, and each tick plays a sound and
 * animates the next button until the list is done. clickLorrizoFile plays an open sound and then,
 * by button index, either toggles an action or opens a picture from one of two sprite sets.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class FFichiersLorrizoPrefab : FContentPrefab
{
    public List<Animator> listeFilesButtons = new List<Animator>();
    /// <summary>
    /// Position of the next button to animate; displayFiles resets it to 0 before each sequence.
    /// </summary>
    public int indexAppear = 0;

    public void Start()
    {
    }
    public void clickLorrizoFile(int actionIndex)
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openFile);
        // Index 0 runs an action; indexes 1 to 5 use the first sprite set and 6 to 9 the second.
        switch (actionIndex)
        {
            case 0: ActionsF.hopperEncrypt.executeOrClose(); break;
            case 1: ActionsPictureViewer.executionMultiple("sps_AelitaPapers_studentCard", GameScene.aelitaPapers_sp); break;
            case 2: ActionsPictureViewer.executionMultiple("sps_AelitaPapers_canada", GameScene.aelitaPapers_sp); break;
            case 3: ActionsPictureViewer.executionMultiple("sps_AelitaPapers_france", GameScene.aelitaPapers_sp); break;
            case 4: ActionsPictureViewer.executionMultiple("sps_AelitaPapers_carteVitale", GameScene.aelitaPapers_sp); break;
            case 5: ActionsPictureViewer.executionMultiple("sps_AelitaPapers_djRelax", GameScene.aelitaPapers_sp); break;
            case 6: ActionsPictureViewer.executionMultiple("sps_lorrizoFiles_friends", GameScene.lorrizoFiles_sp); break;
            case 7: ActionsPictureViewer.executionMultiple("sps_lorrizoFiles_aelitaXlorrizo", GameScene.lorrizoFiles_sp); break;
            case 8: ActionsPictureViewer.executionMultiple("sps_lorrizoFiles_odd", GameScene.lorrizoFiles_sp); break;
            case 9: ActionsPictureViewer.executionMultiple("sps_lorrizoFiles_ulrichYumi", GameScene.lorrizoFiles_sp); break;
            // Any index outside 0 to 9 only shows a grey message.
            default: MSG.aff("indispo", MSGcolor.grey); break;
        }
    }
    public void displayFiles()
    {
        indexAppear = 0;
        // The first tick fires at once and the rest follow every 0.2 s, so five buttons are all
        // shown after 0.8 s.
        InvokeRepeating("AppearFile", 0f, 0.2f);
    }
    private void AppearFile()
    {
        // During a restart a tick does nothing and leaves indexAppear unchanged, so the sequence
        // pauses and then resumes at the same button.
        if (!RAZ.restarting)
        {
            logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.filesJ_fileAppear);
            listeFilesButtons[indexAppear].Play("fileLorrizo_appear");
            indexAppear++;
            // Stops the ticks once the last button has played, so indexAppear never goes past the
            // end of the list.
            if (indexAppear >= listeFilesButtons.Count) { CancelInvoke("AppearFile"); }
        }
    }

    // Called by the window under other names: showing the files again runs displayFiles, hiding
    // them stops the appearing sequence, the close button closes as the content's close button does.
    public void revenir() { displayFiles(); }
    public void shareFiles() { displayFiles(); }
    public void refreshFiles() { displayFiles(); }
    public void hideFiles() { CancelInvoke("AppearFile"); }
    public void closeButton() { bhd_btn02(); }
}
