/*
 * Holds help page images, a scrollbar, two position values and a blank sprite.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FHelpPrefab : FContentPrefab
{
	public List<Image> pages;

	public Scrollbar scb;

	public float newPosition;

	public float difference;

	public Sprite spriteBlank;
}
