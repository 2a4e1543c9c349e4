/*
 * Marks spherical zones where a point counts as inside a no-virt area while the zone's linked
 * element is in a given state, and shows or hides an effect animation for the zone. CreateNew
 * spawns the prefab inactive and links it, Awake adds each instance to the shared static liste,
 * and both IsInNoVirt overloads scan that list.
 */
using System.Collections.Generic;
using UnityEngine;

public class NoVirtZone : LyokoElement
{
	public GameObject FxNoVirt;

	public bool fxAff;

	public LyokoElement linkedElement;

	/// <summary>
	/// Entries are never removed here, so destroyed zones may stay listed and the scans skip them
	/// with the null check.
	/// </summary>
	public static List<LyokoElement> liste = new List<LyokoElement>();

	public void Awake()
	{
		if (!liste.Contains(this))
		{
			liste.Add(this);
		}
	}

	public static NoVirtZone CreateNew(Transform attachTo, Territoire t, LyokoElement _linked)
	{
		NoVirtZone cloneFleche = (Object.Instantiate(Resources.Load("Autres/NoVirtZone_Prefab"), attachTo) as GameObject).GetComponent<NoVirtZone>();
		cloneFleche.linkedElement = _linked;
		cloneFleche.elementType = ElementTypes.NoVirtZone;
		cloneFleche.SetTerritoire(t);
		cloneFleche.gameObject.SetActive(value: false);
		return cloneFleche;
	}

	public void AnmDisplay(bool value = true)
	{
		if (value)
		{
			// fxAff makes repeated show calls a no-op, so the animation restarts from time 0 only
			// on a state change.
			if (!fxAff)
			{
				fxAff = true;
				FxNoVirt.gameObject.SetActive(value: true);
				FxNoVirt.GetComponent<Animator>().Play("FxNoVirtanm", -1, 0f);
			}
		}
		else if (fxAff)
		{
			fxAff = false;
			// Hiding plays the end clip but leaves FxNoVirt active.
			FxNoVirt.GetComponent<Animator>().Play("FxNoVirtanmEnd", -1, 0f);
		}
	}

	public static bool IsInNoVirt(Transform target, Territoire t)
	{
		foreach (NoVirtZone nvz in liste)
		{
			// localScale.x acts as the radius: with scale 5, a target 4 units away matches. The
			// linked element must be a Tour activated by "xana", or a LyokoGuide named "meduse"
			// while LGunderControl is set.
			if (nvz != null && nvz.territoire == t && Vector3.Distance(nvz.transform.position, target.position) <= nvz.transform.localScale.x && ((nvz.linkedElement.GetComponent<Tour>() && nvz.linkedElement.GetComponent<Tour>().IsActivatedBy("xana")) || (nvz.linkedElement.GetComponent<LyokoGuide>() && nvz.linkedElement.GetComponent<LyokoGuide>().nom == "meduse" && VarG.meduseFonction.LGunderControl != null)))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Same test as above, taking a world position instead of a Transform.
	/// </summary>
	public static bool IsInNoVirt(Vector3 positionNoLocal, Territoire t)
	{
		foreach (NoVirtZone nvz in liste)
		{
			if (nvz != null && nvz.territoire == t && Vector3.Distance(nvz.transform.position, positionNoLocal) <= nvz.transform.localScale.x && ((nvz.linkedElement.GetComponent<Tour>() && nvz.linkedElement.GetComponent<Tour>().IsActivatedBy("xana")) || (nvz.linkedElement.GetComponent<LyokoGuide>() && nvz.linkedElement.GetComponent<LyokoGuide>().nom == "meduse" && VarG.meduseFonction.LGunderControl != null)))
			{
				return true;
			}
		}
		return false;
	}

	public void __BB_OBFUSCATOR_2(bool value = true) { AnmDisplay(value); }
	public void __BB_OBFUSCATOR_15(bool disappearWithAnim = true) { AnmDisplay(disappearWithAnim); }
	public void __BB_OBFUSCATOR_105(bool disappearWithAnim = true) { AnmDisplay(disappearWithAnim); }
	/// <summary>
	/// Unlike the three wrappers above, this defaults to false, so a call with no argument hides
	/// the effect.
	/// </summary>
	public override void __BB_OBFUSCATOR_14(bool withAnim = false) { AnmDisplay(withAnim); }
}
