// Stands in for 2DxFX's _2dxFX_ColorChange: keeps the hue shift and saturation its callers set (no rendering here).
using UnityEngine;

public class _2dxFX_ColorChange : MonoBehaviour
{
	/// <summary>Hue shift in degrees; 0 leaves the colours as they are.</summary>
	public float _HueShift = 0f;
	/// <summary>0 is grey, 1 the full colours.</summary>
	public float _Saturation = 1f;
}
