/*
 * Holds the settings of the Mystic_Distortion sprite effect as serialized fields hidden from the
 * inspector. Unity's per-frame Update and several named entry points each hand off to one helper
 * routine. Because of ExecuteInEditMode, Update also runs while editing.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
[AddComponentMenu("2DxFX/Standard/Mystic_Distortion")]
[System.Serializable]
public partial class _2dxFX_Mystic_Distortion : MonoBehaviour
{
    [HideInInspector] public Material ForceMaterial;

	[HideInInspector] public bool ActiveChange = true;
	/// <summary>
	/// Private and not marked SerializeField, so Unity does not serialize it and it always starts
	/// from this path.
	/// </summary>
	string shader = "2DxFX/Standard/Mystic_Distortion";
	
	[HideInInspector] [Range(0.0f, 1.0f)] public float _Alpha = 1.0f;
	/// <summary>
	/// The slider tops out at 0.45, so the default value already sits at the maximum.
	/// </summary>
	[HideInInspector] [Range(0.0f,0.45f)] public float _Pitch = 0.45f;
	[Range(0.0f,1.0f)] [HideInInspector] public float _Pitch_Offset;
	[HideInInspector] public bool Pitch_Wave = true;
	[HideInInspector] [Range(0.0f, 16.0f)] public float _Pitch_Speed = 1f;
	[HideInInspector] [Range(0.0f, 128.0f)] public float _OffsetX = 56f;
	[Range(0.0f, 128.0f)] [HideInInspector] public float _OffsetY = 28f;
	[HideInInspector] [Range(0.0f, 1.0f)] public float _DistanceX = 0.01f;
	[HideInInspector] [Range(0.0f, 1.0f)] public float _DistanceY = 0.04f;
	[HideInInspector] [Range(0.0f, 6.28f)] public float _WaveTimeX = 1.16f;
	[Range(0.0f, 6.28f)] [HideInInspector] public float _WaveTimeY = 5.12f;
	[HideInInspector] public bool AutoPlayWaveX = false;
	[HideInInspector] public bool AutoPlayWaveY = false;
	/// <summary>
	/// The X auto-play speed is limited to 0 to 5, while the Y speed allows up to 50; the default
	/// of 5 is the top of the X slider.
	/// </summary>
	[HideInInspector] [Range(0.0f, 5f)] public float AutoPlaySpeedX = 5f;
	[Range(0.0f, 50.0f)] [HideInInspector] public float AutoPlaySpeedY = 5f;
	[HideInInspector] public bool AutoRandom = false;
	[HideInInspector] [Range(0.0f, 50.0f)] public float AutoRandomRange = 10f;
	[HideInInspector] public int ShaderChange = 0;

	private Material tempMaterial;
	private Material defaultMaterial;
	Image CanvasImage;

	// The steps that the public entry points of the pieces run: the per-frame pass, the material
	// set-up and the restore of the plain material.
	void Update()
	{
		RefreshAndAnimate();
	}
	/// <summary>
	/// SyncMaterial and RefreshShader both rerun the whole Update pass rather than a narrower step.
	/// </summary>
	void SyncMaterial()
	{
		Update();
	}
	void RefreshShader()
	{
		Update();
	}
	void ApplyMaterialState()
	{
		InitializeMaterials();
	}
	void ApplyShader()
	{
		ApplyShaderMaterial();
	}
	void ReleaseMaterials()
	{
		RestoreDefaultInEditor();
	}
}
