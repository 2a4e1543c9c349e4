/*
 * Drives a journal window that shows a Franz video through a 3D scene, whose camera is on only
 * while the window is open. queueVideo stores a video name and base position, then shows it at
 * once if the window is open, or opens the window so onOpenStarted shows it. Showing a video only
 * parks the scene, paused, at the base position and writes its title; the confirm button starts
 * the voice and mouth animation, and cancelVideo returns to the paused base position.
 * initialisation must run first, since every other method uses the scene, view and voice objects
 * it looks up.
 */
using UnityEngine;

using UnityEngine.UI;

public class ActionsJournalVideoFranz : ActionsF {
	private string nextVideo = string.Empty;
	private string currentVideo = string.Empty;
	private SpriteState st_pause = new SpriteState();
    private SpriteState st_play = new SpriteState();
    public MainTimer T_afftext = new MainTimer(0.01f);

    public FJournalVideoFranzPrefab graph;
    public GameObject cg;
    public PlayVoice playVoice;
    /// <summary>
    /// Frame that both showing and cancelling return the scene to, set by queueVideo.
    /// </summary>
    private int lastVideoBasePos;
	private VideoFranz3D videoFranz3D;
	/// <summary>
	/// True from a confirm-button start until cancelVideo; decides whether confirm plays or stops.
	/// </summary>
	private bool videoPlaying;
	private float currentVideoZoomValue;
    #region Variables
    #endregion Variables

    public ActionsJournalVideoFranz(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }
    #region Core

    public override void UpdateTimersFast()
    {
    }
    #region Initialisation Expression
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJournalVideoFranzPrefab>();
        videoFranz3D = GameObject.Find("journalVideoFranz3D").GetComponent<VideoFranz3D>();
        // The scene camera stays off until the window starts opening.
        videoFranz3D.cam.enabled = false;
        playVoice = videoFranz3D.GetComponent<PlayVoice>();

        graph.animator = videoFranz3D.GetComponent<Animator>();

        //gestion du sprite du bouton play/pause
        st_pause.highlightedSprite = graph.spritePlay;
        // Each state is given the other button's sprites for highlight and press, so st_pause uses
        // the play sprite and st_play the pause sprite.
        st_pause.pressedSprite = graph.spritePlay;
        st_play.highlightedSprite = graph.spritePause;
        st_play.pressedSprite = graph.spritePause;
    }
    #endregion Initialisation Expression
    #region Open/Close
    public override void onOpenStarted()
    {
        videoFranz3D.cam.enabled = true;
        // The scene is reset before any queued video is shown.
        cancelVideo();
        if (nextVideo != string.Empty)
        {
            callVideo(nextVideo);
        }
    }
    public override void onCloseStarted()
    {
        if (videoPlaying)
        {
            cancelVideo();
        }

        // Clearing the queue keeps a closed window from showing the same video when it next opens.
        nextVideo = string.Empty;
    }
    public override void onCloseFinished()
    {
        videoFranz3D.cam.enabled = false;
    }
    #endregion Open/Close
    #endregion Core

    private void callVideo(string _a = "", bool _asPart2 = false, float _zoomValue = 0f)
    {
        if (!_asPart2)
        {
            currentVideo = _a;
            videoFranz3D.setPause(false);
            // The scene is unpaused only while it is moved to the base position, then paused
            // again, the same sequence cancelVideo uses.
            videoFranz3D.setPosNoGlitch(lastVideoBasePos);
            videoFranz3D.setPause(true);
            // The title is the subtitle text up to its first '.', with "$1" and "$2" removed; for
            // example "Hello there. More" gives "Hello there".
            graph.upperCornerText.text = "LOG : FRANZ\n<size=25>" + MSG.getSubtitle(_a).Split('.')[0].Replace("$1", string.Empty).Replace("$2", string.Empty) + "</size>";
            // A zoom of 0, the default used by onOpenStarted, keeps the current field of view.
            if (_zoomValue != 0)
            {
                currentVideoZoomValue = _zoomValue;
                videoFranz3D.cam.fieldOfView = currentVideoZoomValue;
            }
        }
        else
        {
            playVoice.callVoice(_a);
        }

        // Clearing nextVideo means onOpenStarted will not show this video again.
        nextVideo = string.Empty;
    }
	public void queueVideo(string _a, int _basePos, float _zoomValue) {
		if(videoPlaying) {
			cancelVideo();
		}
		
		nextVideo = _a;
		lastVideoBasePos = _basePos;
		// When the window is closed, nextVideo stays set so onOpenStarted can show it after
		// Execution opens the window.
		if(IsOpen(false)) {
			callVideo(_a, false, _zoomValue);
			pushFront(false);
		} else {
			Execution(false);
		}
	}
	public void cancelVideo() {
		videoFranz3D.setPause(false);
		graph.animator.Play("franz_mouth_empty");
        videoFranz3D.setPosNoGlitch(lastVideoBasePos);
		videoFranz3D.setPause(true);
		playVoice.stopVoice();
		videoPlaying = false;
	}
    public void clicConfirmButton()
    {
        if (videoPlaying)
        {
            cancelVideo();
        }
        else
        {
            videoFranz3D.setPause(false);
            playVoice.callVoice(currentVideo);
            // The animator state is named after the video plus "_mouth".
            graph.animator.Play(currentVideo + "_mouth");
            videoPlaying = true;
        }
    }
    public void displayPause(bool onOff)
    {
        if (onOff)
        {
            graph.btnPlayPause.image.sprite = graph.spritePause;
            graph.btnPlayPause.spriteState = st_pause;
        }
        else
        {
            graph.btnPlayPause.image.sprite = graph.spritePlay;
            graph.btnPlayPause.spriteState = st_play;
        }
    }
    public void callNextPart() {
		// The part-two name puts "_p2" before the last two characters, so "intro01" becomes
		// "intro_p201"; only its voice is played, and the title, scene and videoPlaying are left
		// unchanged.
		callVideo(currentVideo.Substring(0, currentVideo.Length-2) + "_p2" + currentVideo.Substring(currentVideo.Length-2, 2), true);
	}

    // The view's buttons. Play and pause work as the confirm button does: pausing stops the video
    // back at its base position, playing starts it from there.
    public void playPause() { clicConfirmButton(); }
    public void playVideo()
    {
        if (!videoPlaying)
        {
            clicConfirmButton();
        }
    }
    public void pauseVideo()
    {
        if (videoPlaying)
        {
            cancelVideo();
        }
    }
    public void pauseVideoDebut() { cancelVideo(); }
    public void redemarreVideo()
    {
        cancelVideo();
        clicConfirmButton();
    }
    /// <summary>
    /// Back to the base position; a playing video starts again from there.
    /// </summary>
    public void fastBackward()
    {
        if (videoPlaying)
        {
            redemarreVideo();
        }
        else
        {
            cancelVideo();
        }
    }
    public void muteVideo() { playVoice.audioSource.mute = true; }
    public void restoreAudio() { playVoice.audioSource.mute = false; }
    public void suiteFTButton() { callNextPart(); }
    /// <summary>
    /// Leaves the video for the journal it was opened from.
    /// </summary>
    public void ongletPrecedent() { fermer(); }
}
