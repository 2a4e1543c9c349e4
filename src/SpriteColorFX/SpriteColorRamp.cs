/*
 * Recolors a UI Image through a ramp shader. OnEnable loads the ramp texture and shader from
 * Resources, gives the Image a new material and caches the inverse texture height. Update then
 * pushes the public fields into that material every frame. OnDisable puts back a default sprite
 * material when the ramp material is still assigned. If the Image or either resource is missing,
 * the component disables itself.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
namespace SpriteColorFX {
    [ExecuteInEditMode]
    [AddComponentMenu("Sprite Color FX/Color Ramp")]
    [RequireComponent(typeof(Image))]
    public sealed class SpriteColorRamp : MonoBehaviour {
        public float strength = 1f, gammaCorrect = 1.2f, uvScroll = 0f, luminanceRangeMax = 1.0f,luminanceRangeMin = 0.0f;
        public bool invertLum = false;
        public SpriteColorRampPalettes palette;
        
        private Image spriteRenderer;
        /// <summary>
        /// Stays 1 until OnEnable reads the ramp texture height.
        /// </summary>
        private float textureHeightInv = 1f;
        void Update() {
        
            if (spriteRenderer == null) spriteRenderer = GetComponent<Image>();
            if (spriteRenderer != null && spriteRenderer.material != null) {
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderStrengthParam, strength);
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderGammaCorrectParam, gammaCorrect);
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderUVScrollParam, Mathf.Clamp(uvScroll, 0f, 1f));
                // Passed to the shader as a sign: -1 when inverted, 1 otherwise.
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderInvertLumParam, invertLum ? -1 : 1);
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderLumRangeMinParam, luminanceRangeMin);
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderLumRangeMaxParam, luminanceRangeMax);
                // Selects the centre of the palette's row in the ramp texture. For example,
                // palette 2 on a 16-pixel-high texture gives (2 + 0.5) / 16 = 0.15625, which sits
                // inside that row under point filtering.
                spriteRenderer.material.SetFloat(SpriteColorHelper.ShaderRampIdxParam, ((int)palette + 0.5f) * textureHeightInv);
            }
        }
        void OnEnable() {
            spriteRenderer = GetComponent<Image>();
            if (spriteRenderer != null) {
                Texture2D rampTex = Resources.Load<Texture2D>("Textures/SpriteColorRamps");
                // Point filtering keeps neighbouring palette rows from blending.
                if (rampTex != null) { rampTex.wrapMode = TextureWrapMode.Repeat; rampTex.filterMode = FilterMode.Point; }
                Shader shader = Resources.Load<Shader>("Shaders/Ramp/SpriteColorRamp");
                if (rampTex != null && shader != null) {
                    spriteRenderer.material = new Material(shader);
                    spriteRenderer.material.name = "Sprite/SpriteColorRamp";
                    spriteRenderer.material.SetTexture("_RampsTex", rampTex);
                    textureHeightInv = 1f / rampTex.height;
                } else { Debug.LogWarning("Failed to load necessary files, SpriteColorRamp disabled."); enabled = false; }
            } else { Debug.LogWarning("'"+ gameObject.name + "' without SpriteRenderer, SpriteColorRamp disabled."); enabled = false; }
        }
        void OnDisable() {
            // The name check replaces only the material this component created, leaving other
            // assigned materials in place.
            if (spriteRenderer != null && spriteRenderer.material != null && spriteRenderer.material.name == "Sprite/SpriteColorRamp") spriteRenderer.material = new Material(Shader.Find("Sprites/Default"));
        }
    }
}
