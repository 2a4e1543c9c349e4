/*
 * Draws a button that toggles RenderBufferControl and shows or hides the render plane group with
 * it, so the two stay in step.
 */
using UnityEngine;

public class RenderModeToggle : BaseObject
{
    public RenderBufferControl controller;
    public GameObject renderPlaneGroup;

    private void OnGUI()
    {
        // The button sits 75 pixels above the screen's bottom edge, and its label names the mode a
        // click switches to.
        if (GUI.Button(new Rect(25f, (Screen.height - 75), 200f, 50f), controller.enabled ? "Switch to Normal" : "Switch to RenderTexture"))
        {
            if (controller.enabled)
            {
                controller.enabled = false;
                renderPlaneGroup.SetActive(false);
            }
            else
            {
                controller.enabled = true;
                renderPlaneGroup.SetActive(true);
            }
        }
    }
}
