// Stands in for SpriteColorFX's SpriteColorRampPalettes: the palette rows of the ramp texture, chosen in the inspector (no value is named in code).
namespace SpriteColorFX
{
	public enum SpriteColorRampPalettes
	{
	}
}
