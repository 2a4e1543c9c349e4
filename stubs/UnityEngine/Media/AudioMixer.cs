// Stand-in for UnityEngine.Audio.AudioMixer: keeps the exposed parameters that are set; no mixing.
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> parameters = new Dictionary<string, float>();

        public bool SetFloat(string name, float value) { parameters[name] = value; return true; }

        /// <summary>False, with 0, for a parameter that was never set.</summary>
        public bool GetFloat(string name, out float value) { return parameters.TryGetValue(name, out value); }
    }
}
