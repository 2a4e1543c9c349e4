/*
 * Gives the sibling Image a material that applies a radial colour shift, and feeds it the
 * component's settings. OnEnable loads the shader from Resources and builds a named material from
 * it, or logs a warning and disables the component. Update, which also runs in the editor, scales
 * the fields and pushes them to the material each frame. OnDisable swaps back only a material that
 * carries that name.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SpriteColorFX
{
    [ExecuteInEditMode]
    [AddComponentMenu("Sprite Color FX/Color Shift Radial rvlp")]
    [RequireComponent(typeof(Image))]
    public sealed class SpriteColorShiftRadial_rvlp : MonoBehaviour
    {
        public float strength = 0.0f;
        public float noiseAmount = 0.0f;
        public float noiseSpeed = 0.0f;
        Image imageUI = null;

        private void Update()
        {
            if (imageUI == null)
                imageUI = GetComponent<Image>();

			if (imageUI != null && imageUI.material != null)
			{
                // Each field is scaled before it is sent to the shader, so a strength of 5 arrives
                // as 0.5.
                imageUI.material.SetFloat(SpriteColorHelper.ShaderStrengthParam, strength * 0.1f);
                imageUI.material.SetFloat("_NoiseAmount", noiseAmount * 0.1f);
                imageUI.material.SetFloat("_NoiseSpeed", noiseSpeed * 0.005f);
            }
        }
        void OnEnable() {
            imageUI = GetComponent<Image>();
            if(imageUI != null)
              {
                 var shader = Resources.Load<Shader>("Shaders/Shift/SpriteColorShiftRadial_rvlp"); ;
                 if( shader != null )
                   {  
                      imageUI.material = new Material(shader);
                      // OnDisable checks this name to tell its own material apart from one set by
                      // other code.
                      imageUI.material.name = "Sprite/SpriteColorShiftRadial_rvlp";
                   }
                 else
                   {
                     Debug.LogWarning("Failed to load necessary files, SpriteColorShiftRadial disabled.");
                     // Disabling the component also stops Update from writing to the material.
                     enabled = false;
                   }

              }
          else
             {
               Debug.LogWarning(string.Format("'{0}' without imageUI, SpriteColorShiftRadial disabled.",gameObject.name));
               enabled = false;
             }


        }
        void OnDisable(){
            if (imageUI != null && imageUI.material != null && imageUI.material.name == "Sprite/SpriteColorShiftRadial_rvlp") {
                // The created material is replaced here rather than kept when the component is
                // disabled.
                imageUI.material = new Material( Shader.Find("Sprites/Default") );
             }

        }
    }
}
