/*
 * Holds references for a countdown shown as separate seconds and milliseconds texts, along with
 * date and points texts, earth and background images, an animator, a looping sound and a radial
 * colour-shift effect. There are five colour sets (green, orange, blue, red and grey), and each
 * one gives a background, text, outline and animation colour for other code to apply. The class
 * itself holds no logic.
 */
using UnityEngine;
using UnityEngine.UI;
using SpriteColorFX;

public class FRvlpPrefab : FContentPrefab
{
	public Text decomptesec;
	public Text decomptemsec;

	public Text date;
	public Text pointsTXT;
    public Image terre;
    public Image fond;

    public float secondes;
	public float milisecondes;
    public Animator MainAnm;

	public Color32 vertFond;
	public Color32 vertText;
	public Color32 vertTextOutline;
	public Color32 vertAnim;

	public Color32 orangeFond;
	public Color32 orangeText;
	public Color32 orangeTextOutline;
	public Color32 orangeAnim;

	public Color32 blueFond;
	public Color32 blueText;
	public Color32 blueTextOutline;
	public Color32 blueAnim;

	public Color32 redFond;
	public Color32 redText;
	public Color32 redTextOutline;
	public Color32 redAnim;

	public Color32 grisFond;
	public Color32 grisText;
	public Color32 grisTextOutline;
	public Color32 grisAnim;

	public SpriteColorShiftRadial_rvlp rd;

    public AudioSource rvlpBoucle;

    public bool stopByDebug;
}
