/*
 * Holds one Animator reference for the panel and adds no behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class FKadikeonPrefab : FContentPrefab {
	public Animator anim;
}
