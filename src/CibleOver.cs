/*
 * Keeps a marker over a linked map element each frame, facing the strategic camera and scaled with
 * distance. SetPoint links an element and plays a sound, desaff unlinks it, and Update does
 * nothing while no element is linked.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CibleOver : MonoBehaviour
{
	/// <summary>
	/// Towers get the marker raised 10 units above their pivot.
	/// </summary>
	private static Vector3 offsetTower = new Vector3(0f, 10f, 0f);

	public LineRenderer line;

	public LyokoElement linkedPoint;

	private Camera cameraLink;

	public bool lookAtCamera = true;

	private void Update()
	{
		if (linkedPoint != null)
		{
			if (base.gameObject.transform.parent != cameraLink.transform.parent)
			{
				base.gameObject.transform.SetParent(cameraLink.transform);
			}
			if (linkedPoint.elementType == ElementTypes.Tour)
			{
				base.gameObject.transform.position = linkedPoint.transform.position + offsetTower;
			}
			else
			{
				base.gameObject.transform.position = linkedPoint.transform.position;
			}
			if (lookAtCamera)
			{
				base.gameObject.transform.LookAt(cameraLink.transform);
			}
			if ((bool)line && line.enabled)
			{
				// The line joins the marker to the element's own position, so for towers it spans
				// the 10-unit offset.
				line.GetComponent<LineRenderer>().SetPosition(0, base.transform.position);
				line.GetComponent<LineRenderer>().SetPosition(1, linkedPoint.transform.position);
			}
			float num = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, base.transform.position);
			// At 25 units this gives 25 × 0.04 + 0.5 = 1.5; anything closer than 12.5 units clamps
			// to 1.
			float num2 = num * 0.04f + 0.5f;
			if (num2 < 1f)
			{
				num2 = 1f;
			}
			base.transform.localScale = new Vector3(num2, num2, 1f);
		}
	}

	private void Start()
	{
		cameraLink = GameObject.Find("RTCam_Strategic").GetComponent<Camera>();
	}

	public void SetPoint(LyokoElement _le)
	{
		if (_le != null && linkedPoint != _le)
		{
			base.gameObject.SetActive(false);
			// The zero scale lasts only until the next Update recomputes it from distance.
			base.transform.localScale = new Vector3(0f, 0f, 0f);
			linkedPoint = _le;
			ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCibleOver);
			base.gameObject.SetActive(true);
		}
	}

	public void desaff(LyokoElement _le = null)
	{
		// Without an argument any link is cleared; with one, only when it matches the current
		// element.
		if (_le == null || linkedPoint == _le)
		{
			base.gameObject.SetActive(false);
			linkedPoint = null;
		}
	}
}
