public enum modeMatUV
{
	/// <summary>
	/// MeshRenderer is 0 and so is the default. These names are only labels, not the Unity
	/// component types.
	/// </summary>
	MeshRenderer,
	SpriteRenderer,
	Image,
	RawImage
}
