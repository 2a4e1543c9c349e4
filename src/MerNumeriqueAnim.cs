/*
 * Scrolls three texture layers of one material forever, each at its own speed, from when the
 * object starts.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
public class MerNumeriqueAnim : MonoBehaviour {
    public MeshRenderer meshRenderer;

	// Use this for initialization
	void Start () {
        // Each tween moves a layer's offset linearly from its current value to the target, then
        // restarts endlessly; one unit over 11 seconds is about 0.09 per second.
        meshRenderer.material.DOOffset(new Vector2(1f, 1f), "_MainTex", 11f).SetLoops(-1, LoopType.Restart).SetEase(Ease.Linear);
        meshRenderer.material.DOOffset(new Vector2(1.1f, 1.2f), "_MainTex2", 10f).SetLoops(-1, LoopType.Restart).SetEase(Ease.Linear);
        meshRenderer.material.DOOffset(new Vector2(1.3f, 1.4f), "_MainTex3", 9f).SetLoops(-1, LoopType.Restart).SetEase(Ease.Linear);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    
}
