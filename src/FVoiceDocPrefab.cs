/*
 * Picks the French or English sprite for the image each time the object is enabled; any language
 * other than "fr" gets English.
 */
using UnityEngine;
using UnityEngine.UI;

public class FVoiceDocPrefab : FContentPrefab {
public Sprite picFR;
public Sprite picEN;
public Image image;
void OnEnable()
{
    Debug.Log("LANGUE >>>>>>>>> " + VarG.langage);
    if (VarG.langage == "fr")
        image.sprite = picFR;
    else
        image.sprite = picEN;
}
}
