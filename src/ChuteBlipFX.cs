/*
 * Turns a map blip to face the strategy camera, growing it and fading its sound with camera
 * distance while the virtual map is visible and the game is unpaused.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChuteBlipFX : MonoBehaviour
{
	public AudioSource ad;

	/// <summary>
	/// Starts at a large value so the first qualifying frame recomputes scale and volume.
	/// </summary>
	private float previousDistance = 999f;

	private void OnEnable()
	{
		GetComponent<Animator>().Play("fx_BlipChute", -1, 0f);
	}

	private void Update()
	{
		if (ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
		{
			transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;
			float num = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position);
			if (num != previousDistance)
			{
				// Scale grows 0.05 per unit of distance and never drops below 1.5; distance 40
				// gives 2.5.
				float num2 = num * 0.05f + 0.5f;
				if (num2 < 1.5f)
				{
					num2 = 1.5f;
				}
				transform.localScale = new Vector3(num2, num2, num2);
				if (num < 600f)
				{
					// Volume falls linearly with distance; at 300 it is 1 - 0.5 - 0.1 = 0.4.
					ad.volume = 1f - num / 600f - 0.1f;
				}
				else
				{
					ad.volume = 0f;
				}
				previousDistance = num;
			}
		}
	}

	/// <summary>
	/// Plays the blip sound only under the same map, init and pause conditions as Update.
	/// </summary>
	public void blipSON()
	{
		if (ActionsF.carteVirtuelle.isVisible() && GameScene.initEnd && !VarG.modePause)
		{
			ad.Play();
		}
	}
}
