/*
 * Shows one modal prompt at a time in the real-world stage, chosen by a RealInfoScreenType, and
 * chains prompts into a short sequence. Display fills the text and button labels, disables the
 * player's FPS controller and activates the panel. Button clicks apply the chosen option and then
 * call NextStep, which either displays the next prompt or hides the panel. currentScreen is the
 * shared state that every handler switches on.
 */
using UnityEngine;
using UnityEngine.UI;


public class RealInfoScreen : MonoBehaviour
{

	/// <summary>
	/// Set by Display and reset to nothing by Hide; the button handlers act only on this value, so
	/// it must match the prompt on screen.
	/// </summary>
	public RealInfoScreenType currentScreen;

	//Screen UI item
	public Text TXT;
	public Text Btn0_txt;
	public Text Btn1_txt;

	public Color TXTcolor_normal;
	public Color TXTcolor_flashback;


	/// <summary>
	/// Display applies these color sets to Btn0 only; Btn1 keeps whatever colors it already has.
	/// </summary>
	public ColorBlock BTNcolors_normal;
	public ColorBlock BTNcolors_flashback;
	public Button Btn0;
	public Button Btn1;



	private void Awake()
	{
	}

	public void Display(RealInfoScreenType screenType)
	{
        // VarG.isFl is read on every Display call, so a change to it shows on the next prompt
        // displayed.
        if (VarG.isFl)  // changeTxtColor;
        {
            TXT.color = TXTcolor_flashback;
            Btn0.colors = BTNcolors_flashback;
        }
        else
        {
            TXT.color = TXTcolor_normal;
            Btn0.colors = BTNcolors_normal;
        }


        RealWorldStage.instance.realPlayer_fpsController.enabled = false;
		this.gameObject.SetActive(true);

		// All three texts are cleared first so that any label the chosen case leaves unset stays
		// empty and is hidden below; for example tutoMove sets only Btn0, so Btn1's parent object
		// is deactivated.
		TXT.text = string.Empty;
		Btn0_txt.text = string.Empty;
		Btn1_txt.text = string.Empty;
		currentScreen = screenType;

        switch (currentScreen)
        {
            case RealInfoScreenType.warningDemo:
                TXT.text = MSG.getSentence("immusRoom_presentation");
                Btn0_txt.text = "OK";
                break;
            case RealInfoScreenType.keyboardChoice:
                TXT.text = MSG.getSentence("quickControlAsk");
                Btn0_txt.text = "AZERTY";
                Btn1_txt.text = "QWERTY";
                break;
            case RealInfoScreenType.tutoMove:
                TXT.text = MSG.getSentence("youCanChange");
                Btn0_txt.text = "OK";
                break;
            case RealInfoScreenType.warningEndDemo:
                TXT.text = MSG.getSentence("immusRoom_quit");
                Btn0_txt.text = MSG.getWord("oui");
                Btn1_txt.text = MSG.getWord("non");
                break;
            case RealInfoScreenType.tabInfo:
                TXT.text = MSG.getSentence("tabToChangeMode");
                Btn0_txt.text = "OK";
                break;
        }

		TXT.enabled = (TXT.text != string.Empty);
		Btn0_txt.transform.parent.gameObject.SetActive(Btn0_txt.text != string.Empty);
		Btn1_txt.transform.parent.gameObject.SetActive(Btn1_txt.text != string.Empty);

        CursorVisibility.Check();
    }



	public void Hide()
	{
		this.gameObject.SetActive(false);
		currentScreen = RealInfoScreenType.nothing;

        // When the interface camera is in use, the controller stays disabled after hiding.
        if (!VarG.useInterfaceCam)
        {
            RealWorldStage.instance.realPlayer_fpsController.enabled = true;
        }
			
        CursorVisibility.Check();
	}



	/// <summary>
	/// The sequence is keyboardChoice, then tutoMove, then warningDemo, which starts the cinematic
	/// and hides the panel. warningEndDemo and tabInfo just hide, and tabInfo also switches the
	/// camera. The nothing value does nothing.
	/// </summary>
	public void NextStep()
	{
		switch(currentScreen)
		{
            case RealInfoScreenType.keyboardChoice:
                Display(RealInfoScreenType.tutoMove);
                break;
            case RealInfoScreenType.tutoMove:
                Display(RealInfoScreenType.warningDemo);
                break;
            case RealInfoScreenType.warningDemo:
                FlashbackManager.StartCine();
                Hide();
                break;
            case RealInfoScreenType.warningEndDemo:
                Hide();
                break;
            case RealInfoScreenType.tabInfo:
                Hide();
                CameraPupitreSwitch.Instance.SwitchCamera();
                break;
        }
	}


	public void DoClick_Btn0()
	{
		switch(currentScreen)
		{
            case RealInfoScreenType.keyboardChoice:
                // AZERTY and QWERTY write the same keys apart from Up and Left (Z/Q versus W/A).
                // UpdateControlStrings is called only after every key has been written.
                PlayerPrefs.SetString("keyboardInput_Up", "Z");
                PlayerPrefs.SetString("keyboardInput_Left", "Q");
                PlayerPrefs.SetString("keyboardInput_Down", "S");
                PlayerPrefs.SetString("keyboardInput_Right", "D");

                PlayerPrefs.SetString("keyboardInput_Inventory", "Escape");
                PlayerPrefs.SetString("keyboardInput_Phone", "Space");
                PlayerPrefs.SetString("keyboardInput_Interact", "E");
                PlayerPrefs.SetString("keyboardInput_Leave", "TAB");
                CustomFpsController.UpdateControlStrings();
                break;
            case RealInfoScreenType.warningEndDemo:
                // Answering yes ends the game; NextStep below still hides the panel.
                GameScene.gameOver(string.Empty, true, true);
                break;
        }

		NextStep();
	}
    
	/// <summary>
	/// Btn1 acts only on keyboardChoice. For warningEndDemo, answering no just reaches NextStep,
	/// which hides the panel.
	/// </summary>
	public void DoClick_Btn1()
	{
		switch(currentScreen)
		{
            case RealInfoScreenType.keyboardChoice:
                PlayerPrefs.SetString("keyboardInput_Up", "W");
                PlayerPrefs.SetString("keyboardInput_Left", "A");
                PlayerPrefs.SetString("keyboardInput_Down", "S");
                PlayerPrefs.SetString("keyboardInput_Right", "D");

                PlayerPrefs.SetString("keyboardInput_Phone", "Space");
                PlayerPrefs.SetString("keyboardInput_Inventory", "Escape");
                PlayerPrefs.SetString("keyboardInput_Interact", "E");
                PlayerPrefs.SetString("keyboardInput_Leave", "TAB");
                CustomFpsController.UpdateControlStrings();
                break;
		}

		NextStep();
	}
}
