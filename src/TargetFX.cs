/*
 * Shows a targeting effect on a LyokoElement. FX_at parents the effect to the element and restarts
 * the target animation. For guide targets, endAnim lowers the effect and sets afterAnim. Update
 * then plays a blip while the guide's enChute is false and hides the effect while it is true.
 */
using UnityEngine;
using Pathfinding;
using Pathfinding.Serialization.JsonFx;

public class TargetFX : LyokoElement {

	public Animator MainAnim;

	public LyokoElement targetType;

	public bool afterAnim;

	private bool isAnimated;

	public void FX_at(LyokoElement e)
	{
		// Clearing afterAnim keeps Update idle until endAnim runs again for this target.
		this.afterAnim = false;
		this.isAnimated = false;
		base.GetComponent<MeshRenderer>().enabled = true;
		base.GetComponent<Animator>().enabled = true;
		this.targetType = e;
		base.gameObject.transform.SetParent(e.transform);
		base.gameObject.transform.localPosition = new Vector3(0f, 0.5f, 0f);
		this.MainAnim.Play("FXtargetAnm", -1, 0f);
	}

	public void Update()
	{
		if (this.afterAnim)
		{
			// isAnimated makes each show and hide happen once per change of enChute rather than
			// every frame.
			bool flag = !this.isAnimated;
			if (flag)
			{
				bool flag2 = !this.targetType.GetComponent<LyokoGuide>().enChute;
				if (flag2)
				{
					this.MainAnim.Play("Fx_BlipLife");
					base.GetComponent<MeshRenderer>().enabled = true;
					base.GetComponent<Animator>().enabled = true;
					this.isAnimated = true;
				}
			}
			bool flag3 = this.isAnimated && this.targetType.GetComponent<LyokoGuide>().enChute;
			if (flag3)
			{
				base.GetComponent<Animator>().enabled = false;
				base.GetComponent<MeshRenderer>().enabled = false;
				this.isAnimated = false;
			}
		}
	}

	public void endAnim()
	{
		// Other element types leave afterAnim false, so Update never touches them.
		bool flag = this.targetType != null && this.targetType.elementType == ElementTypes.LyokoGuide;
		if (flag)
		{
			base.gameObject.transform.localPosition = new Vector3(0f, 0.1f, 0f);
			this.afterAnim = true;
		}
	}
}
