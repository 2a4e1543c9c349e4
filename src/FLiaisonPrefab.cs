using UnityEngine;
using UnityEngine.UI;

public class FLiaisonPrefab : FContentPrefab
{
    /// <summary>
    /// The Text, Image, Sprite and GameObject fields come in unsuffixed and 2-suffixed sets;
    /// nothing in this class uses them, so they only carry Inspector links for code that does.
    /// </summary>
    public Text enigma;
    public Text enigmaTitle;
    public Text enigma2;
    public Text enigmaTitle2;

    public Image enigmaLock;
    public Image enigmaLock2;
    public Sprite enigmaLockYellow;
    public Sprite enigmaLockGreen;
    public GameObject circlePress;
    public GameObject BGgreen;
    public GameObject BGgreen2;

    public void relayA1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_52();
    }

    public void relayF1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_6();
    }

    public void relayB1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_55();
    }

    public void relayG1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_5();
    }

    public void relayI1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_81();
    }

    public void relayE1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_2();
    }

    public void openRoom1()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void relayA2()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_52();
    }

    public void relayI2()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_81();
    }
    
    public void relayA3()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_52();
    }

    public void relayB2()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_55();
    }

    public void relayB3()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_55();
    }

    public void relayA4()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_52();
    }

    public void relayA5()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_52();
    }

    public void relayI3()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_81();
    }

    public void relayD1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_74();
    }

    public void relayE2()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_2();
    }

    public void openRoom2()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void openRoom3()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void relayF2()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_6();
    }

    /// <summary>
    /// Despite its name, this does the same as openRoom1 and does not touch circlePress.
    /// </summary>
    public void DoPressCircle()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void relayG2()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_5();
    }

    public void relayF3()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_6();
    }

    public void relayJ1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_41();
    }

    public void relayD2()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_74();
    }

    public void relayB4()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_55();
    }

    public void relayA6()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_52();
    }
    
    public void openRoom4()
    {
        ActionsF.liaison.OpenRoom();
    }
    
    public void relayE3()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_2();
    }

    public void relayG3()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_5();
    }
    
    public void relayF4()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_6();
    }

    public void relayC1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_95();
    }

    public void relayI4()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_81();
    }

    public void relayC2()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_95();
    }

    public void relayH1()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_45();
    }

    public void relayB5()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_55();
    }

    public void relayF5()
    {
        ActionsF.liaison.__BB_OBFUSCATOR_6();
    }
}
