/*
 * Gives Unity UI events parameterless public handlers, each making one call on
 * ActionsF.journalVideoFranz and keeping no state of its own. Many handlers share a target. The
 * six pauseDebut methods all call pauseVideoDebut, the nine redemarre methods all call
 * redemarreVideo, and confirm1 to confirm3 plus OnWindowClick all call clicConfirmButton. Numbered
 * variants therefore behave identically, and any one can be rewired to another. The public fields
 * only hold references for other code, since nothing in this class reads them.
 */
using UnityEngine;
using UnityEngine.UI;

public class FJournalVideoFranzPrefab : FContentPrefab {
	public GameObject rawImage;
	/// <summary>
	/// Not shown in the Inspector, so it cannot be wired there and stays unset until code assigns
	/// it.
	/// </summary>
	[HideInInspector]
	public Animator animator;
	public Text upperCornerText;
	/// <summary>
	/// This class never reads these sprites or btnPlayPause, so any swap of the button image
	/// happens outside it.
	/// </summary>
	public Sprite spritePause;
	public Sprite spritePlay;
	public GameObject panel;
	public Button btnPlayPause;

	public void pauseDebut1(){ActionsF.journalVideoFranz.pauseVideoDebut();}
	public void redemarre1(){ActionsF.journalVideoFranz.redemarreVideo();}
	public void pauseDebut2(){ActionsF.journalVideoFranz.pauseVideoDebut();}
	public void restoreAudio(){ActionsF.journalVideoFranz.restoreAudio();}
	public void pauseDebut3(){ActionsF.journalVideoFranz.pauseVideoDebut();}
	public void playVideo1(){ActionsF.journalVideoFranz.playVideo();}
	public void suiteFT1(){ActionsF.journalVideoFranz.suiteFTButton();}
	public void playVideo2(){ActionsF.journalVideoFranz.playVideo();}
	public void redemarre2(){ActionsF.journalVideoFranz.redemarreVideo();}
	public void playPause1(){ActionsF.journalVideoFranz.playPause();}
	public void confirm1(){ActionsF.journalVideoFranz.clicConfirmButton();}
	public void playVideo3(){ActionsF.journalVideoFranz.playVideo();}
	public void pauseDebut4(){ActionsF.journalVideoFranz.pauseVideoDebut();}
	public void muteVideo(){ActionsF.journalVideoFranz.muteVideo();}
	public void fastBackward1(){ActionsF.journalVideoFranz.fastBackward();}
	public void pause1(){ActionsF.journalVideoFranz.pauseVideo();}
	public void redemarre3(){ActionsF.journalVideoFranz.redemarreVideo();}
	public void pause2(){ActionsF.journalVideoFranz.pauseVideo();}
	public void playPause2(){ActionsF.journalVideoFranz.playPause();}
	public void fastBackward2(){ActionsF.journalVideoFranz.fastBackward();}
	public void fastBackward3(){ActionsF.journalVideoFranz.fastBackward();}
	public void pause3(){ActionsF.journalVideoFranz.pauseVideo();}
	public void pause4(){ActionsF.journalVideoFranz.pauseVideo();}
	public void playPause3(){ActionsF.journalVideoFranz.playPause();}
	public void redemarre4(){ActionsF.journalVideoFranz.redemarreVideo();}
	public void redemarre5(){ActionsF.journalVideoFranz.redemarreVideo();}
	public void redemarre6(){ActionsF.journalVideoFranz.redemarreVideo();}
	public void playPause4(){ActionsF.journalVideoFranz.playPause();}
	public void ongletPrecedent(){ActionsF.journalVideoFranz.ongletPrecedent();}
	public void redemarre7(){ActionsF.journalVideoFranz.redemarreVideo();}
	public void confirm2(){ActionsF.journalVideoFranz.clicConfirmButton();}
	public void pauseDebut5(){ActionsF.journalVideoFranz.pauseVideoDebut();}
	public void pause5(){ActionsF.journalVideoFranz.pauseVideo();}
	public void suiteFT2(){ActionsF.journalVideoFranz.suiteFTButton();}
	public void pauseDebut6(){ActionsF.journalVideoFranz.pauseVideoDebut();}
	public void redemarre8(){ActionsF.journalVideoFranz.redemarreVideo();}
	public void pause6(){ActionsF.journalVideoFranz.pauseVideo();}
	public void confirm3(){ActionsF.journalVideoFranz.clicConfirmButton();}
	/// <summary>
	/// Despite its name, this sends the same call as confirm1, so a window click and a confirm
	/// press take the same path.
	/// </summary>
	public void OnWindowClick(){ActionsF.journalVideoFranz.clicConfirmButton();}
	public void redemarre9(){ActionsF.journalVideoFranz.redemarreVideo();}
}
