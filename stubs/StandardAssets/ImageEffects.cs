// Stand-in for Unity's Standard Assets image effects (UnityStandardAssets.ImageEffects): camera components that keep their settings; nothing is rendered.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects {
	public class Antialiasing : MonoBehaviour {
	}

	public class Bloom : MonoBehaviour {
		public enum BloomQuality {
			Cheap = 0,
			High = 1,
		}

		public BloomQuality quality;
	}

	public class BloomOptimized : MonoBehaviour {
	}

	public class BlurOptimized : MonoBehaviour {
	}

	public class CameraMotionBlur : MonoBehaviour {
		public enum MotionBlurFilter {
			CameraMotion = 0,
			CameraMotion_mod2 = 1,
			Reconstruction = 2,
			ReconstructionDX11 = 3,
			ReconstructionDisc = 4,
		}

		public MotionBlurFilter filterType;
		public Shader shader;
		public Shader dx11MotionBlurShader;
		public Shader replacementClear;
		public Texture2D noiseTexture;
		public float velocityScale;
		public float maxVelocity;
		public float minVelocity;
		public LayerMask excludeLayers;
		public int velocityDownsample;
		public float jitter;
	}

	public class ColorCorrectionCurves : MonoBehaviour {
	}

	public class ScreenSpaceAmbientOcclusion : MonoBehaviour {
	}

	public class SepiaTone : MonoBehaviour {
	}

	public class VignetteAndChromaticAberration : MonoBehaviour {
	}
}
