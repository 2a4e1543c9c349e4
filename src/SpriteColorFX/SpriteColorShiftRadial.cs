/***
* This script contains and manages the SpriteColorShiftRadial
* effect component.
* 
*/


using UnityEngine;


namespace SpriteColorFX {

    /// <summary>
    /// Runs in the editor as well as in play mode, so the material swap and the per-frame shader
    /// writes also happen while editing.
    /// </summary>
    [AddComponentMenu("Sprite Color FX/Color Shift Radial")]
    [RequireComponent(typeof(SpriteRenderer))]
    [ExecuteInEditMode]
    public sealed class SpriteColorShiftRadial : MonoBehaviour {

        /// <summary>
        /// Update scales the inspector values before sending them to the shader, e.g. strength 5
        /// becomes 0.5.
        /// </summary>
        public float strength = 0f;
        public float noiseAmount = 0f;
        public float noiseSpeed = 0f;
        /// <summary>
        /// Update fetches this again if it is null.
        /// </summary>
        SpriteRenderer spriteRenderer;

void Update(){
            if (spriteRenderer == null) {
                spriteRenderer = GetComponent<SpriteRenderer>();
            }

            if (spriteRenderer != null && spriteRenderer.sharedMaterial != null) {
                // The values are written to the material that OnEnable created for this renderer
                // alone.
                spriteRenderer.sharedMaterial.SetFloat(SpriteColorHelper.ShaderStrengthParam, (strength * 0.1f));
                spriteRenderer.sharedMaterial.SetFloat("_NoiseAmount", (noiseAmount * 0.1f));
                // Speed uses a smaller factor, so 2 becomes 0.01.
                spriteRenderer.sharedMaterial.SetFloat("_NoiseSpeed", (noiseSpeed * 0.005f));
            }
        }

/// <summary>
/// Gives the renderer a new material built from the shader under Resources, or logs a warning and
/// disables the component if the renderer or the shader is missing.
/// </summary>
void OnEnable(){
            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer != null) {
                Shader myShader = Resources.Load<Shader>("Shaders/Shift/SpriteColorShiftRadial");

                if (myShader != null) {
                    spriteRenderer.sharedMaterial = new Material(myShader);
                    spriteRenderer.sharedMaterial.name = "Sprite/SpriteColorShiftRadial";
                }
                else {
                    Debug.LogWarning("Failed to load necessary files, SpriteColorShiftRadial disabled.");
                    enabled = false;
                }
            }
            else {
                Debug.LogWarning("'" + gameObject.name + "' without SpriteRenderer, SpriteColorShiftRadial disabled.");
                enabled = false;
            }
        }

/// <summary>
/// Switches to a default sprite material only while the current material still has the name set in
/// OnEnable, so a material assigned later by other code stays in place.
/// </summary>
void OnDisable(){if((spriteRenderer!=null)&&(spriteRenderer.sharedMaterial!=null)&&string.CompareOrdinal(spriteRenderer.sharedMaterial.name,"Sprite/SpriteColorShiftRadial")==0){spriteRenderer.sharedMaterial=new Material(Shader.Find("Sprites/Default"));}}
    }
}
