/*
 * Drives a full-screen fade filter between the game's scenes, with loading feedback and a
 * click-to-continue gate. lancer starts a transition: it darkens the image, mutes audio and picks
 * one of three tweened fade paths, each leading to complete, which switches on the TransitionType.
 * For most types complete loads the next scene at once and calls TerminerInit to fade the filter
 * back out. For the menu and result routes into the game, loadGameScene starts an async load held
 * before activation; Update shows its percentage, lets the scene activate, and waits for a
 * confirming input before starting the game. The static async handle is the state that links the
 * coroutine to Update.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
/// <summary>
/// Picks the fade path that lancer takes and the branch that complete runs at the end.
/// </summary>
public enum TransitionType
{
    introToMenu, //from the title screen to the main menu, do not used after the game is fully functionnal
    initMenu, //from a cutscene or other scene to the main menu
    initResults, //from a cutscene to the results scene
    gameToMenu, //from the game to the main menu after a game over
    gameToResultWin, //from the game to the results scene after a victory
    gameToResultGameOver, //from the game to the results scene after a game over
    resultToMenu, //from the results scene to the main menu
    menuToGame, //from the menu to game, go directly to first challenge
    resultToGame, //from the result scene to the next challenge
    nothing //do nothing, used for xana icon only
}

public class FiltreTransition : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance shares it. It is non-null from the moment loadGameScene starts a
    /// load until Update has started the game.
    /// </summary>
    public static AsyncOperation async = null;

    public Image image;
    public Image xanaIcon;
    public GameObject bootIcon;
    public Text texteNum;
    public HintBox hintBox;
    public GameObject confirmStart;
    public Text confirmStartTXT;
    public CanvasGroup canvasGroup;

    /// <summary>
    /// Set by any click or confirm key, even while loading, so a press during the load already
    /// counts once the game scene is active.
    /// </summary>
    public bool alreadyConfirmed = false;



    /// <summary>
    /// The handler added here is what shows or hides the start prompt after each scene load.
    /// </summary>
    void Awake()
    {
        xanaIcon.gameObject.SetActive(false);
        this.gameObject.SetActive(true);
        SceneManager.sceneLoaded += OnSceneLoaded;
    }

    /// <summary>
    /// In GameScene the prompt text is shown only if no confirming input has come yet. MenuScene
    /// shows the panel without touching the text. Any other scene hides both.
    /// </summary>
    public void OnSceneLoaded(Scene scene, LoadSceneMode mod)
    {
        if (confirmStart)
        {
            if (scene.name == "GameScene")
            {
                confirmStart.SetActive(true);
                if (!alreadyConfirmed)
                    confirmStartTXT.enabled = true;
            }
            else if (scene.name == "MenuScene")
            {
                confirmStart.SetActive(true);
            }
            else
            {
                confirmStart.SetActive(false);
                if (!alreadyConfirmed)
                    confirmStartTXT.enabled = false;
            }
        }
    }




    public void Update()
    {
        if (this.isActiveAndEnabled)
        {
            if (async != null)
            {
                texteNum.text = (async.progress * 100).ToString() + "%";

                // Once progress reaches 0.9, the most it reports while activation is held back,
                // the label is set to "100%".
                if (async.progress >= 0.9f)
                {
                    texteNum.text = "100" + "%";
                }

                // Allowing activation here is what lets the held load finish, and it happens
                // whether or not the player has confirmed. Confirmation only gates the start of
                // the game below.
                if (async.progress >= 0.9f)
                {
                    if (!async.allowSceneActivation)
                    {
                        async.allowSceneActivation = true;
                    }

                }

            }

            if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(2) || Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Escape))
            {
                alreadyConfirmed = true;
            }

            // This waits until GameScene is the active scene, meaning activation has happened.
            // Clearing async and the flag afterwards makes it run once per load.
            if (async != null && alreadyConfirmed)
            {
                if (SceneManager.GetActiveScene().name == "GameScene")
                {
                    // Returning here leaves async set, so the check repeats every frame until an
                    // instance exists.
                    if (GameScene.Instance == null)
                    {
                        Debug.LogError("no GameScene Instance found");
                        return;
                    }
                    TerminerInit();
                    GameScene.Instance.startGame();
                    async = null;
                    alreadyConfirmed = false;

                }

            }

        }
    }

    /// <summary>
    /// Hides the filter. Raycasts are released at once, the image fades to clear over one second,
    /// and then the whole object is deactivated.
    /// </summary>
    private void TerminerInit()
    {
        Debug.Log("TerminerInit");
        if (SceneManager.GetActiveScene().name != "GameScene")
            Cursor.visible = true;
        if (hintBox)
            hintBox.callFade();
        canvasGroup.blocksRaycasts = false;
        image.DOFade(0f, 1f).OnComplete(desactiverFiltre);

    }

    private void desactiverFiltre()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Each call resets the confirmation and starts from a transparent black image. From there, the
    /// Xana path fades for 0.5 s and then to midXana, and the boot path fades to half alpha and
    /// then to midBoot. Any other type fades to opaque over 0.8 s and calls complete.
    /// </summary>
    public void lancer(TransitionType type = TransitionType.nothing, bool withXanaIcon = false)
    {
        alreadyConfirmed = false;
        GetComponent<CanvasGroup>().blocksRaycasts = true;
        // The prompt is two localized words, the second on a new line in a smaller rich-text size.
        // It stays disabled until OnSceneLoaded enables it.
        confirmStartTXT.text = MSG.getWord("loadingComplete") + "\n<size=20>" + MSG.getWord("clickToContinue") + "</size>";
        confirmStartTXT.enabled = false;
        image.color = Color.black;

        gameObject.SetActive(true);
        Cursor.visible = false;
        // A zero-duration fade sets alpha to 0 right away, so the filter fades in from clear
        // black.
        image.DOFade(0f, 0f);
        image.enabled = true;
        // Leaving the game by any of the three game exits first calls GameScene.KillAllFocus.
        if (type == TransitionType.gameToResultGameOver || type == TransitionType.gameToResultWin || type == TransitionType.gameToMenu)
        {
            GameScene.KillAllFocus();
        }

        if (type == TransitionType.menuToGame || type == TransitionType.resultToGame)
        {
            hintBox.callDisplay();
            bootIcon.SetActive(true);
        }
        else
            bootIcon.SetActive(false);

        Debug.Log("<color=orange>Transition : " + type + "</color>");
        GameSpeedControl.ResetSpeed();

        if (withXanaIcon)
        {
            BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80f);
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonXanaTakeControl);
            image.DOFade(0f, 0.5f).OnComplete(() => midXana(type));
        }
        else if (type == TransitionType.menuToGame || type == TransitionType.resultToGame)
        {
            image.DOFade(0.5f, 0.5f).OnComplete(() => midBoot(type));
        }
        else
        {
            image.DOFade(1f, 0.8f).OnComplete(() => complete(type));
        }

        // These fades run during the image fade, all over one second.
        BanqueSonore.Instance.sourceBruitagesMenu.DOFade(-80f, 1f);
        BanqueSonore.Instance.sourceBruitagesInterface.DOFade(-80f, 1f);
        BanqueSonore.Instance.sourceMusic.DOFade(-80f, 1f);
        BanqueSonore.Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", -80f, 1f);
    }

    /// <summary>
    /// Called at the end of the fade, once the screen is covered. The nothing type falls to the
    /// default case and does nothing.
    /// </summary>
    public void complete(TransitionType type)
    {
        Debug.Log("<color=orange>Complete transition : " + type + "</color>");
        switch (type)
        {
            // The filter is not faded out here, so the new menu opens under an opaque filter.
            case TransitionType.introToMenu:
                FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
                SceneManager.LoadScene("MenuScene");
                break;
            case TransitionType.initMenu:
                // The image is forced opaque with no tween, and TerminerInit then fades it out.
                GameSpeedControl.AdjustSpeed(1f);
                gameObject.SetActive(true);
                Cursor.visible = false;
                image.DOFade(1f, 0f);
                TerminerInit();
                break;
            case TransitionType.initResults:
                GameSpeedControl.AdjustSpeed(1f);
                gameObject.SetActive(true);
                Cursor.visible = false;
                image.DOFade(1f, 0f);
                TerminerInit();
                break;
            case TransitionType.gameToMenu:
                filtreEndTransition(withResults: false, gameWin: false);
                break;
            case TransitionType.gameToResultWin:
                filtreEndTransition(withResults: true, gameWin: true);
                break;
            case TransitionType.gameToResultGameOver:
                filtreEndTransition(withResults: true, gameWin: false);
                break;
            case TransitionType.resultToMenu:
                FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
                // LoadScene finishes on the next frame, so TerminerInit still sees the results
                // scene as active and shows the cursor.
                SceneManager.LoadScene("MenuScene");
                gameObject.SetActive(true);
                TerminerInit();
                break;
            case TransitionType.menuToGame:
                gameObject.SetActive(true);
                // The coroutine is started by its name string, which must match the method name
                // exactly.
                StartCoroutine("loadGameScene");
                break;
            case TransitionType.resultToGame:
                gameObject.SetActive(true);
                StartCoroutine("loadGameScene");
                break;
            default:
                break;
        }
    }

    private IEnumerator loadGameScene()
    {
        // The scene is recorded before GameScene replaces it.
        FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
        async = SceneManager.LoadSceneAsync("GameScene");
        async.allowSceneActivation = false;

        yield return async;
    }

    /// <summary>
    /// Ends a game. Pause is enabled around RAZ.by_restart, then the current scene is recorded, the
    /// Results or menu scene is loaded, and the filter fades out.
    /// </summary>
    public void filtreEndTransition(bool withResults = true, bool gameWin = false)
    {
        Debug.Log("Filtre End Transition called");
        if (VarG.ModeMission)
            MissionGestion.resultat = false;

        GameScene.enablePause();

        RAZ.by_restart(true, false); //revenir au debut du round

        GameScene.disablePause();
        FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene(); //retenir la derniere scene jouee (result/game/menu)
        Cursor.visible = true;
        if (withResults)
        {
            SceneManager.LoadScene("Results");
            TerminerInit();
        }
        else
        {
            SceneManager.LoadScene("MenuScene");
            TerminerInit();
        }
    }

    /// <summary>
    /// Shows the icon at alpha 0, fades it to half over one second and makes the image opaque in
    /// half a second. With no callback, the transition stops here until endXana is called.
    /// </summary>
    private void midXana(TransitionType type)
    {
        xanaIcon.gameObject.SetActive(true);
        xanaIcon.DOFade(0f, 0f);
        xanaIcon.DOFade(0.5f, 1f);
        image.DOFade(1f, 0.5f);
    }

    /// <summary>
    /// After the half fade from lancer, this goes fully opaque in another 0.5 s and then calls
    /// complete.
    /// </summary>
    private void midBoot(TransitionType type)
    {
        if (type == TransitionType.menuToGame || type == TransitionType.resultToGame)
            bootIcon.SetActive(true);
        image.DOFade(1f, 0.5f).OnComplete(() => complete(type));
    }

    /// <summary>
    /// Fades the icon out over one second, then finishes the transition that midXana left paused.
    /// </summary>
    public void endXana(TransitionType type = TransitionType.nothing)
    {
        xanaIcon.DOFade(0f, 1f).OnComplete(() => complete(type));
    }

    // Called by the animation events that leave the menu or the game: starts the transition, as lancer.
    public void __BB_OBFUSCATOR_84(TransitionType type)
    {
        lancer(type);
    }

    /// <summary>
    /// Same as the method above, forwarding to lancer with no Xana icon.
    /// </summary>
    public void __BB_OBFUSCATOR_42(TransitionType type)
    {
        lancer(type);
    }

    // Called where the menu starts: ends the transition into it, as complete.
    public void __BB_OBFUSCATOR_98(TransitionType type)
    {
        complete(type);
    }
}
