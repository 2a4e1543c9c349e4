/*
 * Forwards raycast mouse events to the linked LyokoElement, and each frame resizes LyokoGuide
 * colliders by their distance from the strategy camera.
 */
using UnityEngine;

public class TriggerCollider : MonoBehaviour
{
	public LyokoElement linkedLyokoElement;

	public void Update()
	{
		if (GameScene.initEnd && this.linkedLyokoElement.elementType == ElementTypes.LyokoGuide)
		{
			float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, this.transform.position);
			// Scale is a tenth of the camera distance, clamped to 0.6–3, so 20 units gives 2 and
			// 50 units gives 3; Z stays 1.
			float scale = distance * 0.1f;
			if (scale < 0.6f)
			{
				scale = 0.6f;
			}
			if (scale > 3f)
			{
				scale = 3f;
			}
			this.transform.localScale = new Vector3(scale, scale, 1f);
		}
	}

	/// <summary>
	/// The mouse handlers are virtual and only delegate to the linked element.
	/// </summary>
	public virtual void OnMouseUpRaycast()
	{
		this.linkedLyokoElement.OnMouseUpRaycast();
	}

	public virtual void OnMouseOverRaycast()
	{
		this.linkedLyokoElement.OnMouseOverRaycast();
	}

	public virtual void OnMouseExitRaycast()
	{
		this.linkedLyokoElement.OnMouseExitRaycast();
	}

	public virtual void OnMouseDownRaycast(bool isDoubleClick = false)
	{
		this.linkedLyokoElement.OnMouseDownRaycast(isDoubleClick);
	}
}
