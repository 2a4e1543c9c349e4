/*
 * Public parameterless methods that other scripts or UI events can call; Unity calls Start once
 * before the first frame. Every body is empty, so each call returns without changing state.
 */
using UnityEngine;

public class CombatGraph : MonoBehaviour
{
	public void RefreshAngle ()
	{
	}
	public void ApplyTime ()
	{
	}
	public void ResetView ()
	{
	}
	public void ToggleGalaxy ()
	{
	}
	public void StopGalaxy ()
	{
	}
	public void ShowGalaxy ()
	{
	}
	public void Start ()
	{
	}
	public void UpdateMaterial ()
	{
	}
	public void RotateLeft ()
	{
	}
	public void RotateRight ()
	{
	}
	public void NextGraphMode ()
	{
	}
	public void OpenDetails ()
	{
	}
	public void CloseDetails ()
	{
	}
	public void Close ()
	{
	}
}
