/*
 * A Unity launcher screen that lets the player pick a resolution, a quality level and windowed
 * mode before the intro scene loads. On Start it shrinks the window, builds one toggle button for
 * each supported resolution and each quality level, and then restores saved choices from
 * PlayerPrefs or from an ini file next to the game data. Each pick writes all the choices back
 * through SavePlayerprefs in the selected format. Update keeps the launcher out of full screen and
 * shows the cover while a dropdown is open. The start button applies the stored resolution and
 * screen mode and loads the next scene.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;

public class LauncherScene : MonoBehaviour 
{    
    /// <summary>
    /// saveAs chooses which branch both LoadPlayerprefs and SavePlayerprefs take.
    /// </summary>
    public enum saveFormat { playerprefs, iniFile }
    public saveFormat saveAs;
    public bool pauseTimeWhenMenuOpen;

    /// <summary>
    /// inPut holds the value part of up to eight ini lines; only the first three slots are read
    /// back.
    /// </summary>
    string[] inPut = new string[8];
    string[] outPut = new string[8];
    string[] splitLine  = new string[2];
     string lineToRead;
     int lineCounter;

     bool setMenu;
    private bool openMenu;
    bool showFPS;
    bool fullScreenMode;
    bool toggleVSync;

    public Slider qualityLevelSlider;
    public Slider antiAliasSlider;
    public Slider anisotropicModeSlider;
    public Slider anisotropicLevelSlider;
    public Text antiAliasText;
    public Text anisotropicModeText;

    public Text anisotropicLevelText;

    public Text fpsCounterText;
    public GameObject resolutionsPanel;

    public GameObject qualityPanel;

    public GameObject launcherButtonPrefab;

    public GameObject resolutionScrollContent;

    Resolution[] resolutions;
    string[] qualities;
    
    public Text currentResolutionText;
    public Text currentQualityText;

    public GameObject cover;
    public GameObject drpR;
    public GameObject drpQ;

    public GameObject checkmark;

    public int wantedResX;

    public int wantedResY;
    /// <summary>
    /// -1 means no quality has been chosen yet; SetValues replaces it with the current quality
    /// level.
    /// </summary>
    public int wantedQualityIndex = -1;

    public Toggle windowedModeToggle;

    public Camera cam;

    public GameObject stage;
    public GameObject deletePlayerPrefsBtn;

    void LoadPlayerprefs()
    {
        if(saveAs == saveFormat.playerprefs)
         {
            // prefsSaved only becomes 1 after SavePlayerprefs has run in PlayerPrefs mode, so a
            // first launch takes the else branch and uses the display resolution.
            if (PlayerPrefs.GetInt("prefsSaved") == 1)
             {
                wantedQualityIndex  = PlayerPrefs.GetInt("graphicsSelected");
                wantedResX = PlayerPrefs.GetInt("wantedResolutionX");
                wantedResY = PlayerPrefs.GetInt("wantedResolutionY");
                // GetInt returns 0 for a missing key, so a stored width of 0 falls back to the
                // display's current resolution.
                if (!PlayerPrefs.HasKey("graphicsSelected") || wantedResX == 0)
                 {
                     wantedResX = Screen.currentResolution.width;
                    wantedResY = Screen.currentResolution.height;
                }

                if (!PlayerPrefs.HasKey("graphicsSelected"))
                    wantedQualityIndex   = 1;
              

                int w = 0;
                w = PlayerPrefs.GetInt("windowedModeToggle");
                if (w == 1)
                    windowedModeToggle.isOn = true;
                else
                    windowedModeToggle.isOn = false;
                currentResolutionText.text = wantedResX+"x"+wantedResY;
                 currentQualityText.text = QualitySettings.names[wantedQualityIndex];
                 QualitySettings.SetQualityLevel(wantedQualityIndex);
            }
            else
             {
                    wantedResX = Screen.currentResolution.width;
                    wantedResY = Screen.currentResolution.height;
             }
        }

        else   if (saveAs == saveFormat.iniFile &&  File.Exists(Application.dataPath + "/QualitySettings.ini"))
         {
            StreamReader sr = new StreamReader(Application.dataPath + "/QualitySettings.ini");
            lineCounter = 0;
            // Each line is split on '=', and lines without '=' are skipped, so inPut[n] is the
            // value of the nth key=value line; "Resolution(widthxheight)=1920x1080" yields
            // "1920x1080".
            while ((lineToRead = sr.ReadLine()) != null)
             {
                 splitLine = lineToRead.Split(new char[] { '=' });
                 if (splitLine.Length > 1 && lineCounter < inPut.Length)
                  {
                     inPut[lineCounter] = splitLine[1];
                     lineCounter++;
                  }
             }

            sr.Close();

            int w = 0;
            // Slot order must match SavePlayerprefs: windowed flag, then resolution, then quality
            // index.
            w = int.Parse(inPut[0]);
            if (w == 1)
                windowedModeToggle.isOn = true;
            else
                windowedModeToggle.isOn = false;
   
            // Splitting "1920x1080" on 'x' gives "1920" and "1080", which become wantedResX and
            // wantedResY.
            splitLine = inPut[1].Split(new char[] { 'x' });
            wantedResX = int.Parse(splitLine[0]);
            wantedResY = int.Parse(splitLine[1]);
            currentResolutionText.text = splitLine[0] + "x" + splitLine[1];
            wantedQualityIndex = int.Parse(inPut[2]);

            if (wantedResX == 0)
             {
                wantedResX = Screen.currentResolution.width;
                wantedResY = Screen.currentResolution.height;
            }
           
            // A stored -1 falls back to quality level 1.
            if (wantedQualityIndex == -1)
                wantedQualityIndex = 1;
            currentQualityText.text = QualitySettings.names[wantedQualityIndex];
         }
    }
    
    void Start()
     {
        if (VarG.dbgB || VarG.dbg)
          {
            deletePlayerPrefsBtn.SetActive(true);
        }
         else
          {
            deletePlayerPrefsBtn.SetActive(false);
        }
        // The launcher itself runs in a fixed 350x480 window; the chosen resolution is applied
        // only in BtnClicStart.
        changeRes(350,480,false);
        cam = GetComponent<Camera>();
        cover.SetActive(false);
        SetValues();
    }

    void Update()
     {
        // Full screen is switched off every frame, so the launcher stays windowed even if the
        // player tries to leave it.
        if (Screen.fullScreen)
            Screen.fullScreen = false;

        // The cover is shown whenever either dropdown is open.
        if(drpR.activeSelf || drpQ.activeSelf)
         {
            cover.SetActive(true);
        }
         else
          {
            cover.SetActive(false);
        }

        checkmark.SetActive(windowedModeToggle.isOn);

    }

    void SetValues() 
    {
        // These arrays are snapshots, and SetResolution indexes the resolutions snapshot.
        resolutions = Screen.resolutions;
        qualities = QualitySettings.names;

        //Display the current resolution on the button
        currentResolutionText.text = Screen.currentResolution.width + "x" + Screen.currentResolution.height;

        //Populate the resolutions list
        for (int i = 0; i < resolutions.Length; i++)
        {
            // Each delegate captures its own copy of the index. Capturing i directly would share
            // one variable, and every button would see the final loop value.
            int index = i;       
            GameObject thisButton = Instantiate(launcherButtonPrefab);
            thisButton.SetActive(true);
            thisButton.GetComponentInChildren<Text>().text = resolutions[i].width + "x" + resolutions[i].height;
            // onValueChanged fires on both checking and unchecking, so either change selects this
            // resolution.
            thisButton.GetComponent<Toggle>().onValueChanged.AddListener(delegate { SetResolution(index); });
            thisButton.transform.SetParent(resolutionScrollContent.transform, false);
        }

        //Populate the qualitys list
        for (int i = 0; i < qualities.Length; i++)
        {
            int index = i;
            GameObject thisButton = Instantiate(launcherButtonPrefab);
            thisButton.SetActive(true);
            thisButton.GetComponentInChildren<Text>().text = qualities[i].ToString();
            thisButton.GetComponent<Toggle>().onValueChanged.AddListener(delegate { SetQuality(index); });
            thisButton.transform.SetParent(qualityPanel.transform, false);
          
        }
        // Loading runs after the lists are built, so saved values override the current resolution
        // text written above.
        LoadPlayerprefs();  
        if (wantedQualityIndex < 0)
            wantedQualityIndex = QualitySettings.GetQualityLevel();
        // Passing true also applies the expensive changes of the quality level right away.
        QualitySettings.SetQualityLevel(wantedQualityIndex , true);
        currentQualityText.text = QualitySettings.names[wantedQualityIndex];
    }

    #region RESOLUTIONS

    public void SetResolution(int index)
    {
        wantedResX = resolutions[index].width;
        wantedResY = resolutions[index].height;
        currentResolutionText.text = wantedResX + "x" + wantedResY;
        drpR.SetActive(false);
        SavePlayerprefs();
    }

 public void changeRes(int wid, int hei, bool full)
     {
        Screen.SetResolution(wid, hei, full);
     }

public void openDropdown(GameObject drp)
     {
      drp.SetActive( !drp.activeSelf);
    }

public void forceCloseDropdown(GameObject drp)
     {
      drp.SetActive(  false   );
    }
#endregion

#region SCREEN MODE

public void SetWindowedMode()
     {
        // Flips the toggle; Update copies the new state to the checkmark on the next frame.
        windowedModeToggle.isOn = !windowedModeToggle.isOn;
         SavePlayerprefs();
    }
#endregion

#region QUALITY
     
    public void SetQuality(int index)
     {
        wantedQualityIndex = index;
        currentQualityText.text = QualitySettings.names[wantedQualityIndex];
        drpQ.SetActive(false);
        // The quality level is applied at once, unlike the resolution, which waits for the start
        // button.
        QualitySettings.SetQualityLevel(index);
        SavePlayerprefs();
    }
#endregion

    public void BtnClicStart()
     {

        stage.SetActive(false);
        // A ticked windowed toggle means the game starts windowed; otherwise it starts full
        // screen.
        changeRes(wantedResX , wantedResY , !windowedModeToggle.isOn);
        SceneManager.LoadScene("IntroScene");
    }

    private void SavePlayerprefs()
     {
         if (saveAs == saveFormat.playerprefs)
          {
           Debug.Log("SAVEplayerPREF");
            PlayerPrefs.SetInt("prefsSaved", 1);
            PlayerPrefs.SetInt("wantedResolutionX", wantedResX);
            PlayerPrefs.SetInt("wantedResolutionY", wantedResY);
            PlayerPrefs.SetInt("graphicsSelected", wantedQualityIndex);
            var s = 0;
            if(windowedModeToggle.isOn)
                s = 1;
            PlayerPrefs.SetInt("windowedModeToggle", s);
          }

        else if (saveAs == saveFormat.iniFile)
         {
            // StreamWriter replaces the whole file each time, so the file holds only the latest
            // set of choices.
            StreamWriter sw = new StreamWriter(Application.dataPath + "/QualitySettings.ini");
            string resX = wantedResX.ToString();
            string resY = wantedResY.ToString();
            int s = 0;
            if (windowedModeToggle.isOn)
                s = 1;
                // The keys before '=' are ignored on load; only the order of these three lines
                // matters to LoadPlayerprefs.
                outPut[0] = string.Format("Windowed Mode={0}", s.ToString());
                outPut[1] = string.Format("Resolution(widthxheight)={0}x{1}", resX, resY);
                outPut[2] = string.Format("graphicsSelected={0}", wantedQualityIndex);
                

            // All eight slots are written; the five unfilled ones become empty lines, which the
            // loader skips because they contain no '='.
            for (int i = 0; i < outPut.Length; i++)
                {
                    sw.WriteLine(outPut[i]);
                 }

            sw.Close();
          }
    }

}
