/*
 * Draws a line from a guide to its current objective, visible only when both share a territory.
 * FixedUpdate tracks objective changes, setting visibility and an upward offset for Tour targets,
 * and Update moves the endpoints each frame. SetTarget activates the object with the line hidden
 * until FixedUpdate decides, and once the guide is null the object deactivates itself.
 */
using UnityEngine;

public class ObjectiveLine : MonoBehaviour
{
	private LyokoGuide from;
	private LyokoElement to;
	public LineRenderer lr;
	private Vector3 heightBonusTo = new Vector3(0f, 0f, 0f);
	public bool ModeObjectif = false;
	private void Update()
	{
		if (from != null)
		{
			if (to != null)
			{
				lr.SetPosition(0, from.transform.position);
				lr.SetPosition(1, to.transform.position + heightBonusTo);
			}
			else
			{
				lr.enabled = false;
			}
		}
		else
		{
			SetNull();
		}
	}
	private void FixedUpdate()
	{
		if (from != null)
		{
			LyokoGuide guide = from;
			if (guide.objectif != to)
			{
				to = guide.objectif;
				if (guide.objectif != null)
				{
					if (to.elementType == ElementTypes.Tour)
					{
						heightBonusTo = new Vector3(0f, 5f, 0f);
					}
					else
					{
						heightBonusTo = new Vector3(0f, 0f, 0f);
					}
					lr.enabled = to.GetTerritoire() == guide.GetTerritoire();
				}
				else
				{
					lr.enabled = false;
				}
			}
			else if (to != null && guide != null)
			{
				// This is rechecked even when the objective is unchanged, so moving between
				// territories toggles the line.
				lr.enabled = to.GetTerritoire() == guide.GetTerritoire();
			}
		}
	}
	public void SetTarget(LyokoGuide _from = null)
	{
		from = _from;
		to = null;
		base.gameObject.SetActive(value: true);
		lr.enabled = false;
	}
	public void SetNull()
	{
		if (base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(value: false);
		}
	}
	public void Hide() { SetNull(); }
	public void hideRender() { SetNull(); }
}
