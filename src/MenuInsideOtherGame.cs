/*
 * Holds inspector-assigned images, texts and ButtonOtherGame references for one other-game panel;
 * initialisation has an empty body.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuInsideOtherGame : MonoBehaviour
{
	public Image gameMiniature;

	public Image gameScreen;

	public Text gameName;

	public Text gameDescription;

	public ButtonOtherGame gameNews;

	public ButtonOtherGame gameSocial;

	public ButtonOtherGame gameTrailer;

	public void initialisation()
	{
	}
}
