using UnityEngine;
using UnityEngine.UI;		

/// <summary>
/// Needs an Image on the same GameObject; Awake throws if none is attached.
/// </summary>
public class FondInterface : MonoBehaviour {
	public GameObject barres;
	public Color32 alphaZero;				// couleur transparente de l'image image_manche_transition;

	/// <summary>
	/// Awake runs before any Start, so the image is cleared before other scripts read it.
	/// </summary>
	void Awake () {
		GetComponent<Image>().color=alphaZero;	// remet la couleur transparente sur l'image image_manche_transition, une première fois au lancement du jeu; je ne sais pas si ça a une utilité...
	}
}
