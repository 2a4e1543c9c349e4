/*
 * Holds Inspector references only: two Animators, one Text, two Sprites and three GameObjects,
 * with no behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class FLecteurCDPrefab : FContentPrefab {
	public Animator cdTournant;
	public Animator cdBarre;
	public Text cdText;
	public Sprite fond1;
	public Sprite fond2;
	public GameObject cdBlocBleu;
	public GameObject cdOnde;
	public GameObject cdFondAppli;
}
