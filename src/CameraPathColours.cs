/*
 * Holds shared static Unity colours, each given as red, green and blue on a 0 to 1 scale, with
 * alpha at its default of 1.
 */
using UnityEngine;

public class CameraPathColours  {
	
	/// <summary>
	/// Dividing by 255.0f maps byte values to floats: 153/255.0f is 0.6, whereas integer 153/255
	/// would be 0.
	/// </summary>
	public static Color RED = new Color(153/255.0f, 0/255.0f, 0/255.0f);
	public static Color GREEN = new Color(0/255.0f, 0.5f, 0/255.0F);
	public static Color DARKGREEN = new Color(0/255.0f, 51/255.0f, 0/255.0F);
	public static Color BLUE = new Color(0/255.0f, 0/255.0f, 153/255.0f);
	public static Color GREY = new Color(153/255.0f, 153/255.0f, 153/255.0f);
	public static Color DARKGREY = new Color(51/255.0f, 51/255.0f, 51/255.0f);
	public static Color CYAN = new Color(0/255.0f, 0.3f, 204/255.0f);
	public static Color PURPLE = new Color(0.5f, 0.1f, 0.5f);
	public static Color MAGENTA = new Color(204/255.0f, 0.1f, 204/255.0f);
	public static Color WHITE = new Color(255/255.0f, 255/255.0f, 255/255.0f);
}
