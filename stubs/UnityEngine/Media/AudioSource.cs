// Stand-ins for UnityEngine.AudioSource, AudioClip and AudioListener: they record what is played and for how long; no sound.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        float playingUntil = float.NegativeInfinity;
        bool playing, paused;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float spatialBlend { get; set; }

        /// <summary>True from Play until Stop, or until the clip (or the last one-shot) has run its length; false while paused.</summary>
        public bool isPlaying
        {
            get
            {
                if (paused) return false;
                if (playing && loop && clip != null) return true;
                return Time.unscaledTime < playingUntil;
            }
        }

        public void Play()
        {
            playing = true;
            paused = false;
            if (clip != null) playingUntil = Mathf.Max(playingUntil, Time.unscaledTime + clip.length);
        }
        public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (clip != null) playingUntil = Mathf.Max(playingUntil, Time.unscaledTime + clip.length);
        }
        public void Stop() { playing = paused = false; playingUntil = float.NegativeInfinity; }
        public void Pause()
        {
            if (paused || !isPlaying) return;
            paused = true;
            playingUntil -= Time.unscaledTime;
        }
        public void UnPause()
        {
            if (!paused) return;
            paused = false;
            playingUntil += Time.unscaledTime;
        }
    }

    public class AudioClip : Object
    {
        /// <summary>Length in seconds; a blank placeholder lasts 0.</summary>
        public float length { get; internal set; }
    }

    public class AudioListener : Behaviour { }
}
