/*
 * Drives an audio settings panel whose three sliders (music, effects, voice) use a 0–100 scale,
 * mirroring them into saved preferences and into the mixer's volume parameters. StartAUDIO pushes
 * the saved values to the mixer without the panel, while Update, once the panel is shown, stores
 * each slider and applies it in decibels every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menu_AudioLayout : MonoBehaviour
{
	public ButtonLine buttonLine50;
	public Text musicTxt;
	public Text musicPercentageTxt;
	public Slider musicSlider;
	public Text sfxTxt;
	public Text sfxPercentageTxt;
	public Slider sfxSlider;
	public Text voiceTxt;
	public Text voicePercentageTxt;
	public Slider voiceSlider;

	/// <summary>
	/// Inverse of LinearToDecibel, as a gain factor: -6.02 dB gives about 0.5.
	/// </summary>
	private static float DecibelToLinear(float dB)
	{
		return Mathf.Pow(10f, dB / 20f);
	}

	public static void StartAUDIO()
	{
		float num = 0f;
		BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeMusique", out num);
		BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeMusique", Menu_AudioLayout.LinearToDecibel(SavedPreferences.musicVolume.currentValue));
		BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeSfx", Menu_AudioLayout.LinearToDecibel(SavedPreferences.sfxVolume.currentValue));
		BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeVoix", Menu_AudioLayout.LinearToDecibel(SavedPreferences.voiceVolume.currentValue));
		Debug.Log("StartAUDIO");
	}

	public void Awake()
	{
		// Hiding the panel here defers Start until it is first shown.
		base.gameObject.SetActive(false);
		this.musicTxt.text = MSG.getWord("musicVolume");
		this.sfxTxt.text = MSG.getWord("sfxVolume");
		this.voiceTxt.text = MSG.getWord("voiceVolume");
	}

	public void Start()
	{
		// Sliders must hold the saved values before the first Update, which copies sliders back
		// into the preferences.
		this.musicSlider.value = SavedPreferences.musicVolume.currentValue;
		this.sfxSlider.value = SavedPreferences.sfxVolume.currentValue;
		this.voiceSlider.value = SavedPreferences.voiceVolume.currentValue;
	}

	public void Update()
	{
		// Flooring turns a slider value of 57.8 into a stored 57.
		SavedPreferences.musicVolume.currentValue = Mathf.FloorToInt(this.musicSlider.value);
		SavedPreferences.sfxVolume.currentValue = Mathf.FloorToInt(this.sfxSlider.value);
		SavedPreferences.voiceVolume.currentValue = Mathf.FloorToInt(this.voiceSlider.value);
		BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeMusique", Menu_AudioLayout.LinearToDecibel(SavedPreferences.musicVolume.currentValue));
		BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeSfx", Menu_AudioLayout.LinearToDecibel(SavedPreferences.sfxVolume.currentValue));
		BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeVoix", Menu_AudioLayout.LinearToDecibel(SavedPreferences.voiceVolume.currentValue));
		this.musicPercentageTxt.text = this.musicSlider.value + "%";
		this.sfxPercentageTxt.text = this.sfxSlider.value + "%";
		this.voicePercentageTxt.text = this.voiceSlider.value + "%";
	}

	private static float LinearToDecibel(int hundredValue)
	{
		// For 50, the scale gives 0.5, and 20 * log10(0.5) is about -6.02 dB; 100 gives 0 dB.
		float num = hundredValue / 100f;
		float result;
		if (num != 0f)
		{
			result = 20f * Mathf.Log10(num);
		}
		else
		{
			// Zero has no logarithm, so silence maps to -100 dB instead.
			result = -100f;
		}
		return result;
	}

	/// <summary>
	/// Called where the menu starts: applies the saved volumes, as StartAUDIO.
	/// </summary>
	public static void __BB_OBFUSCATOR_18()
	{
		Menu_AudioLayout.StartAUDIO();
	}
}
