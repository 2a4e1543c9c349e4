using UnityEngine;

/// <summary>
/// Looks a sprite up by name in a sprite sheet loaded with Resources.LoadAll&lt;Sprite&gt;.
/// </summary>
public static class SpriteSheet
{
	// renvoie le sprite nommé, ou null s'il n'est pas dans la planche (signalé si withLog)
	public static Sprite getByName(Sprite[] planche, string nom, bool withLog = false)
	{
		if (planche != null)
		{
			foreach (Sprite sprite in planche)
			{
				if (sprite != null && sprite.name == nom)
				{
					return sprite;
				}
			}
		}
		if (withLog)
		{
			Debug.LogWarning("SpriteSheet : sprite " + nom + " introuvable");
		}
		return null;
	}

	public static bool doExists(Sprite[] planche, string nom)
	{
		return getByName(planche, nom) != null;
	}
}
