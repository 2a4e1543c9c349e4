// Stand-in for UnityEngine.Animator: records the state played on each layer and the parameters set; no animation runs.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        // Lists rather than dictionaries, so that Instantiate gives the copy its own record.
        List<string> layerStates = new List<string>();
        List<KeyValuePair<string, bool>> bools = new List<KeyValuePair<string, bool>>();

        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public void Play(string stateName) { Play(stateName, -1, float.NegativeInfinity); }
        public void Play(string stateName, int layer) { Play(stateName, layer, float.NegativeInfinity); }
        public void Play(string stateName, int layer, float normalizedTime)
        {
            // Layer -1 stands for "the layer holding the state"; the stand-in has no layers of its own, so it is the first.
            int l = layer < 0 ? 0 : layer;
            while (layerStates.Count <= l) layerStates.Add(null);
            layerStates[l] = stateName;
        }

        public void CrossFade(string stateName, float normalizedTransitionDuration) { Play(stateName, -1); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) { Play(stateName, layer); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { Play(stateName, layer, normalizedTimeOffset); }

        public void SetBool(string name, bool value)
        {
            int i = bools.FindIndex(p => p.Key == name);
            if (i >= 0) bools[i] = new KeyValuePair<string, bool>(name, value); else bools.Add(new KeyValuePair<string, bool>(name, value));
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo(layerIndex >= 0 && layerIndex < layerStates.Count ? layerStates[layerIndex] : null);
        }
    }

    public struct AnimatorStateInfo
    {
        readonly string state;
        internal AnimatorStateInfo(string state) { this.state = state; }

        /// <summary>True for the state's own name or its "Layer.State" path.</summary>
        public bool IsName(string name)
        {
            if (state == null || name == null) return false;
            return name == state || name.EndsWith("." + state);
        }
    }

    public class RuntimeAnimatorController : Object { }
}
