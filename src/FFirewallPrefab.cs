/*
 * Each frame, refreshes the shared firewall from its graph; also lets animations allow closing.
 */
using UnityEngine;
using UnityEngine.UI;

public class FFirewallPrefab : FContentPrefab
{
	public Animator mainAnm;

	public GameObject filtre;

	public void setCanCloseTrue()
	{
		ActionsF.firewall.canClose = true;
	}

	private void Update()
	{
		ActionsF.firewall.updateFromGraph();
	}
}
