/*
 * Plays sound clips, picked by index from one list, through one of two audio sources on the
 * referenced content object. Every public method takes an index into liste and fires that clip
 * with PlayOneShot. The Main methods use source 0 and the Second methods use source 1. The
 * numbered names do not change behaviour.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimSoundEvent : MonoBehaviour {
	/// <summary>
	/// Clips shared by all methods, so index i picks the same clip whichever source plays it. An
	/// index below 0, or at or past Count, throws ArgumentOutOfRangeException.
	/// </summary>
	public List<AudioClip> liste = new List<AudioClip>();
	/// <summary>
	/// Must be set before any call, and must expose at least two audio sources before any Second
	/// method runs, since those read element 1.
	/// </summary>
	public FContentPrefab ac;

	/// <summary>
	/// PlayOneShot layers the clip over whatever this source is already playing. Two quick calls,
	/// say with i = 0 then i = 2, sound together instead of the second cutting off the first.
	/// </summary>
	public void PlayMainSound1(int i) {

		ac.audioSources[0].PlayOneShot (liste[i]);
	}

	/// <summary>
	/// Behaves exactly like PlayMainSound1 despite its different name: it plays clip liste[i] on
	/// source 0.
	/// </summary>
	public void playSound(int i) {

		ac.audioSources[0].PlayOneShot (liste[i]);
	}


	/// <summary>
	/// Routes to source 1, so these clips can overlap the main source's sounds while using that
	/// source's own settings, such as volume.
	/// </summary>
	public void PlaySecondSound1(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}


	public void PlaySecondSound2(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}
	public void PlayMainSound2(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}


	public void PlaySecondSound3(int i) {

		ac.audioSources[1].PlayOneShot (liste[i]);
	}

	public void PlayMainSound3(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}



	public void PlaySecondSound4(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}

	public void PlayMainSound4(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}

	public void PlayMainSound5(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}


	public void PlayMainSound6(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}

	public void PlaySecondSound5(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}

	public void PlayMainSound7(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}


	public void PlayMainSound8(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}


	public void PlaySecondSound6(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}

	public void PlaySecondSound7(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}


	public void PlayMainSound9(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}

	public void PlayMainSound10(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}



	public void PlayMainSound11(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}

	public void PlaySecondSound8(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}





	public void PlayMainSound12(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}



	public void PlaySecondSound9(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}

	public void PlayMainSound13(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}



	public void PlaySecondSound10(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}

	public void PlayMainSound14(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}

	public void PlayMainSound15(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}





	public void PlaySecondSound11(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}





	public void PlayMainSound16(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}


	public void PlaySecondSound12(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}

	public void PlaySecondSound13(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}

	public void PlaySecondSound14(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}




	public void PlaySecondSound15(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}




	public void PlaySecondSound16(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}

	public void PlayMainSound17(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}


	public void PlayMainSound18(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}




	public void PlaySecondSound17(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}


	public void PlaySecondSound18(int i) {
		ac.audioSources[1].PlayOneShot (liste[i]);
	}



	public void PlayMainSound19(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}
















	public void PlayMainSound20(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}




	public void PlayMainSound21(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}




	/// <summary>
	/// Like every numbered variant, it only indexes liste and plays the clip on source 0.
	/// </summary>
	public void PlayMainSound22(int i) {
		ac.audioSources[0].PlayOneShot (liste[i]);
	}
}
