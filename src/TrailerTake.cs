/*
 * Records the game as one numbered PNG per frame into a Documents subfolder, with game time locked
 * to frameRate.
 */
using UnityEngine;
using System.IO;

public class TrailerTake : MonoBehaviour
{
    private string folder = string.Empty;

    public int frameRate = 30;

    private void Start()
    {
        Time.captureFramerate = frameRate;
        folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "IFSCL_ScreenshotFolder");
        Directory.CreateDirectory(folder);
    }

    void Update()
    {
        // D04 pads the frame number, so frame 7 becomes shot_0007.png.
        string baseName = string.Format("{0}/shot_{1:D04}.png", folder, Time.frameCount);
        Application.CaptureScreenshot(baseName);
    }
}
