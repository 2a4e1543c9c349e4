/*
 * Builds a results screen once, in Start, from static game state: translated labels, real and
 * fictional play time, counters from EndGameStats, and an optional game-over reason. Start also
 * unlocks the cursor, shows it and sets it to the given texture. Each button handler plays the
 * menu select sound. The restart and menu handlers then start a transition and call
 * EndGameStats.raz, while the next-mission handler only opens a popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class Results : MonoBehaviour
{
    public Text recommencer;

    public Text retourMenu;

    public Text titre;

    public Text partieType;

    public Text resultats;

    //next mission
    public Text nextMission;

    //gameOver mission Reason
    public Text gameOverReason;

    public GameObject gameOverBg;

    public Texture2D cursor;

    /// <summary>
    /// Opens the impossibleInfo popup on RealWorldStage and starts no scene transition.
    /// </summary>
    public void btnToNextMission()
    {
        RealWorldStage.instance.popupImpossible.Appear(TypePopup.impossibleInfo, false, string.Empty);
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
    }

    /// <summary>
    /// Fictional time elapsed since the game's fictional start, taken from two VarG values.
    /// </summary>
    public System.TimeSpan GetSpanTime_TillStart()
    {
        System.TimeSpan spantime = VarG.fictionalTime - VarG.fictionalTimeStart;
        return spantime;
    }


    public void btnToRestart()
    {
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
        // EndGameStats.raz is called after the transition is started, so both buttons share the
        // same order.
        FiltresSystem.instance._fTransition.lancer(TransitionType.resultToGame, false);
        EndGameStats.raz();
    }

    public void btnToMenu()
    {
        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
        FiltresSystem.instance._fTransition.lancer(TransitionType.resultToMenu, false);
        EndGameStats.raz();
    }

    private void Start()
    {
        // Finishes the initResults transition as soon as the screen starts.
        FiltresSystem.instance._fTransition.complete(TransitionType.initResults);
        BanqueSonore.Instance.sourceMusic.PlayOneShot(BanqueSonore.Instance.sonResultReussi);
        Cursor.lockState = CursorLockMode.None;
        Cursor.SetCursor(this.cursor, Vector2.zero, CursorMode.Auto);
        Cursor.visible = true;
        // Each label is the text MSG.getWord returns for its key, with "_" appended.
        titre.text = MSG.getWord("resultats") + "_";
        nextMission.text = MSG.getWord("mission_next") + "_";
        partieType.text = MSG.getWord(VarG.gameType_Untranslated) + "_";
        recommencer.text = MSG.getWord("mission_restart") + "_";
        retourMenu.text = MSG.getWord("menuprincipal") + "_";

        Debug.Log("totalFictionalTime: " + GetSpanTime_TillStart().Hours + " : " + GetSpanTime_TillStart().Minutes + " : " + GetSpanTime_TillStart().Seconds);

        // Real time is whole seconds split into minutes and seconds, so a gameTime of 125.7 gives
        // 2:05. Fictional time uses only the Hours, Minutes and Seconds parts of the span, so
        // whole days are not shown.
        resultats.text =
            MSG.getWord("totalTime") + ": " + string.Format("{0}:{1:00}", (int)VarG.gameTime / 60, (int)VarG.gameTime % 60) + "\n" +
            MSG.getWord("totalFictionalTime") + ": " + string.Format("{0}:{1:00}:{2:00}", GetSpanTime_TillStart().Hours, GetSpanTime_TillStart().Minutes, GetSpanTime_TillStart().Seconds) + "\n" +
            "\n" +
            MSG.getWord("timelineCreated") + ": " + EndGameStats.timelineCreated.ToString() + "\n" +
            MSG.getWord("rebootCaused") + ": " + EndGameStats.nbReboots.ToString() + "\n" +
            "\n" +
            MSG.getWord("virtTotal") + ": " + EndGameStats.nbVirt.ToString() + "\n" +
            MSG.getWord("lostLG") + ": " + EndGameStats.getLostLGnum().ToString() + "\n" +
            "\n" +
            MSG.getWord("anomalyCaused") + ": " + EndGameStats.anomalyCaused.ToString() + "\n";

        Debug.Log("totalFenetresOuvertes" + VarG.totalFenetresOuvertes);
        Debug.Log("totalDevirtualisationMonstres" + VarG.totalDevirtualisationMonstres);
        Debug.Log("totalDevirtualisationLG" + VarG.totalDevirtualisationLG);

        // The next-mission text is shown only in mission mode.
        if (VarG.ModeMission)
        {
            nextMission.enabled = true;
        }
        else
        {
            nextMission.enabled = false;
        }

        // The reason text and its background are both shown only when a game-over reason was set.
        gameOverReason.enabled = EndGameStats.gameOverReason != string.Empty;
        gameOverBg.SetActive(gameOverReason.enabled);
        if (EndGameStats.gameOverReason != string.Empty)
        {
            gameOverReason.text = MSG.getWord("mission_resultats") + ": " + EndGameStats.gameOverReason;
        }
    }
}
