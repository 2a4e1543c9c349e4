using System.Globalization;
using UnityEngine;

public static class GuardianReplacer
{
	// "rrggbbaa" (ou "rrggbb", alpha opaque) -> Color32
	public static Color32 hexaColor2Color32(string hexa)
	{
		hexa = hexa.TrimStart('#');
		// For example, "#ff800080" gives (255,128,0,128). Fewer than six digits makes Substring
		// throw, and a non-hex digit makes byte.Parse throw.
		byte r = byte.Parse(hexa.Substring(0, 2), NumberStyles.HexNumber);
		byte g = byte.Parse(hexa.Substring(2, 2), NumberStyles.HexNumber);
		byte b = byte.Parse(hexa.Substring(4, 2), NumberStyles.HexNumber);
		byte a = hexa.Length >= 8 ? byte.Parse(hexa.Substring(6, 2), NumberStyles.HexNumber) : (byte)255;
		return new Color32(r, g, b, a);
	}
}
