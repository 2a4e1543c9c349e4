/*
 * Picks a voice clip by a language-suffixed name, falling back to English, plays it and shows its
 * subtitle; stopVoice halts both.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class PlayVoice : MonoBehaviour
{
	public string audioClipFileName = string.Empty;

	/// <summary>
	/// The name as passed to callVoice; subtitles are started and stopped under this name, not
	/// under the suffixed clip name.
	/// </summary>
	private string originalName;
	public AudioSource audioSource;
	
	public List<AudioClip> AudioClipList = new List<AudioClip>();

	public void callVoice(string _voiceFileName)
	{
		Debug.Log("_voiceFileName " + _voiceFileName);
		Debug.Log("_voiceFileName removed " + _voiceFileName.Substring(0, _voiceFileName.Length - 2));
		originalName = _voiceFileName;
		if (VarG.langage == "fr")
		{
			// The last two characters are dropped before the suffix, e.g. "intro01" becomes
			// "intro_FR"; names shorter than two characters make Substring throw.
			audioClipFileName = originalName.Substring(0, _voiceFileName.Length - 2) + "_FR";
		}
		else
		{
			audioClipFileName = originalName.Substring(0, _voiceFileName.Length - 2) + "_EN";
		}
		audioSource.clip = null;
		// The first pass looks for the language clip and the second for the _EN clip; if neither
		// exists, the clip stays null and nothing plays.
		for (int i = 0; i < 2; i++)
		{
			foreach (AudioClip audioClip in this.AudioClipList)
			{
				if (audioClip.name == audioClipFileName)
				{
					audioSource.clip = audioClip;
					this.suite();
					return;
				}
			}
			audioClipFileName = originalName.Substring(0, _voiceFileName.Length - 2) + "_EN";
		}
	}

	public void stopVoice()
	{
		if (!this.audioSource)
		{
			return;
		}
		this.audioSource.Stop();
		// Subtitles are stopped only when a clip was set, and clearing the clip keeps a repeat
		// call from stopping the banner again.
		if (this.audioSource.clip != null)
		{
			SubtitleManager.stopSubtitleBanner(this.originalName);
			this.audioSource.clip = null;
		}
	}

	private void suite()
	{
		if (audioSource.clip != null)
		{
			audioSource.Play();
			SubtitleManager.display(originalName);
			return;
		}
		Debug.LogError("Voice file not found : " + audioClipFileName);
	}

	public void callSubtitleOnly(string _subtitleFileName)
	{
		SubtitleManager.display(_subtitleFileName);
	}

	// Called elsewhere under other names; each stops the voice as stopVoice does.
	public void __BB_OBFUSCATOR_0() { stopVoice(); }
	public void __BB_OBFUSCATOR_3() { stopVoice(); }
	public void __BB_OBFUSCATOR_7() { stopVoice(); }
}
