using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class TableauxBleus : MonoBehaviour
{
  //List des tableaux bleus de la scene
  public List<Image> tableauxB = new List<Image>();
  //ref tableaux bleus front grand
  public Image tableauBig;
  //ref sprite tableaux
  public Sprite sp_tableauOff;
  public Sprite sp_tableauBigOff;

  // Remet tout ces tableaux bleus à off
  public void raz()
  {
    foreach (var tab in tableauxB)
    {
      tab.sprite = sp_tableauOff;
    }
    // The large front board is not in the list and takes its own off sprite.
    tableauBig.sprite = sp_tableauBigOff;
  }
}
