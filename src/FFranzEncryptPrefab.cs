/*
 * Holds inspector references to an animator, voice audio source and voice player.
 */
using UnityEngine;

public class FFranzEncryptPrefab : FContentPrefab
{
	public Animator animator;

	public AudioSource voiceAudioSource;

	public PlayVoice playVoice;
}
