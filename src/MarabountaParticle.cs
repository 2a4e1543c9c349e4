/*
 * Registers each particle in Marabounta's static list and count, parents it under the scene object
 * named Marabounta, then tweens pc from zero to scale five over one second.
 */
using UnityEngine.UI;
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

public class MarabountaParticle : MonoBehaviour
{    public   bool isInZone;
    public bool hasInstantiate;
    public bool alreadyTested;
    public GameObject pc;
    public void Colorer(int type)
	{
	if(type == 0) {
        } else {
            if(type == 1) {
        }
        }
    }
    void Start()
	{
	Marabounta.liste.Add(this);
        Marabounta.nbTotal++;
        this.transform.SetParent(GameObject.Find("Marabounta").transform);
        pc.transform.DOScale(5, 1);
        }
    void Awake()
    {
        // Awake runs before Start, so pc starts hidden until the scale-up tween begins.
        pc.transform.localScale = Vector3.zero;
    }
}
