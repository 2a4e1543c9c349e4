/*
 * Minimal ActionsF subclass passing origin coordinates and the default window name.
 */
using UnityEngine;

public class ActionsTemplate:ActionsF
{
	public ActionsTemplate():base(0f,0f,"unnamed")
	{
	}
}
