/*
 * Fades each menu image to 0.05 alpha and back in an endless loop. Instances join a shared static
 * list on Awake, so static calls can pause or resume every block at once after dropping destroyed
 * entries.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;

public class MenuColorBlock : MonoBehaviour {

	public Image image;
	public float maxAlpha;
	public static List<MenuColorBlock> liste = new List<MenuColorBlock> ();

	public static void StopBlocksAnims (){
		CleanList ();
		foreach (MenuColorBlock mcb in liste) {
			if (mcb != null) {
				mcb.StopAnim ();
			}
		}
	}

	public static void InitBlocksAnims (){
		CleanList ();
		foreach (MenuColorBlock mcb in liste) {
			mcb.StartAnim ();
		}
	}

	private static void CleanList(){
		// Walks backward so a removal doesn't shift entries still to check.
		for (int i = (liste.Count -1); i >= 0; i--) {
			if(liste[i] == null){
				liste.Remove(liste[i]);
			}
		}
	}

	
	public void Awake () {
		image = this.GetComponent<Image> ();
		maxAlpha = image.color.a;
		if(!(liste.Contains(this))){
			liste.Add(this);
		}
		// Unscaled time keeps the fade running while the game is paused, and random durations of
		// 0.1 to 2 seconds keep the blocks out of sync.
		image.DOFade (0.05f, Random.Range (0.1f, 2f)).SetLoops (-1, LoopType.Yoyo).SetUpdate (true);
	}

	public void StartAnim () {
		image.DOPlay ();
	}

	public void StopAnim(){
		image.DOPause ();
	}

	// Called where the menu starts: starts the blocks' animations, as InitBlocksAnims.
	public static void __BB_OBFUSCATOR_10 (){
		InitBlocksAnims ();
	}
}
