/*
 * Each frame, shows an Image's fill amount as a truncated whole percentage.
 */
using UnityEngine;
using UnityEngine.UI;

public class FillToNumber : MonoBehaviour
{
    private void Update()
    {
        // The int cast drops the fraction, so a fill of 0.999 shows as 99%.
        this.txt.text = (int)(this.fill.fillAmount * 100f) + "%";
    }

    public UnityEngine.UI.Image fill;
    public UnityEngine.UI.Text txt;
}
