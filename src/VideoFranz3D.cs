/*
 * Relays calls from this camera object to the shared ActionsF.journalVideoFranz. Pausing sets the
 * local animator's PauseMode flag and toggles the journal's pause display and graph panel.
 * Position changes play a numbered franz_pos state on the journal's graph animator, with or
 * without a glitch.
 */
using UnityEngine;

public class VideoFranz3D : MonoBehaviour {

	public Animator animator;

	public Camera cam;

	public void setPause(bool onOff=true)
	{
		animator.SetBool("PauseMode",onOff);
		animator.Play("franzVidCam_pause");
		ActionsF.journalVideoFranz.displayPause(onOff);
		ActionsF.journalVideoFranz.graph.panel.SetActive(onOff);
	}
	
	public void videoFinished()
	{
		ActionsF.journalVideoFranz.cancelVideo();
	}

	public void callNextPart()
	{
		ActionsF.journalVideoFranz.callNextPart();
	}
	
	public void setPos(int a=0)
	{
		// The state name is built from the number, so a=2 plays franz_pos2.
		ActionsF.journalVideoFranz.graph.animator.Play("franz_pos"+a,-1);
		glitcher();
	}

	public void setPosNoGlitch(int a=0)
	{
		ActionsF.journalVideoFranz.graph.animator.Play("franz_pos"+a,-1);
	}

	public void glitcher()
	{
		animator.Play("franzVidCam_glitch");
	}
}
