/*
 * Holds inspector-assigned references to background elements as public fields: an arrow, two
 * labels, a sphere, rotating Earth animators, map objects and a CarreauxSept. Update and Start are
 * empty.
 */
using UnityEngine;
using UnityEngine.UI;
public class VirtFond : MonoBehaviour {
    public GameObject fleche;
    public Text nomCRD;
    public Text nomCRD2;
    public GameObject lyokosphere;
    public Animator terreTourneBleu;
    public Animator terreTourneBlanche;
    public GameObject carthageMiniBleu;
    public GameObject lyokomapSector;
    public GameObject lyokomapSectorBG;
    public Animator barretteVerteSector;
    public CarreauxSept carreauxSept;
	void Update () {
	
	}

    private void Start() { }
}
