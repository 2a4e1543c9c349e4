/*
 * Drives a UI label and an external link: the setter methods write a label into texte and store a
 * link in lien, and the opener methods later read lien and pass it to Application.OpenURL. Each
 * setter either uses toTranslate as written or passes it through one of the MSG lookup methods,
 * then appends a fixed suffix that differs per method. Every setter stores newLink, even when it
 * clears the label. Each opener does nothing while lien equals string.Empty; otherwise it sets the
 * active state of FiltresSystem.instance._fChargement's GameObject and Screen.fullScreen to fixed
 * values that vary per method, then opens the link. Only the setters assign lien, so one of them
 * has to run before an opener has a link to use.
 */
using UnityEngine;
using UnityEngine.UI;


public class ButtonOtherGame : MonoBehaviour
{
    /// <summary>
    /// Not assigned in this class; it must reference a Text before any setter runs, because every
    /// setter writes texte.text, including the path that clears it.
    /// </summary>
    public Text texte;
    /// <summary>
    /// Starts as null, the default for a string field, and changes only when a setter runs; passing
    /// "" as newLink makes every opener a no-op until another link is set.
    /// </summary>
    private string lien;

    /// <summary>
    /// Opener pattern: hides the _fChargement GameObject and asks for windowed mode, then opens the
    /// stored link.
    /// </summary>
    public void __BB_OBFUSCATOR_8()
    {
        // Only the exact empty string stops the call; a whitespace-only link still reaches
        // OpenURL.
        if (lien != string.Empty)
        {
            // FiltresSystem.instance is read at call time, so it has to exist whenever lien is
            // non-empty.
            FiltresSystem.instance._fChargement.gameObject.SetActive(false);
            // In Unity a full-screen switch applies when the current frame finishes, so the mode
            // change is only requested, not completed, when OpenURL runs on the next line.
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_9()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(false);
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_3(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        // An empty toTranslate clears the label whatever doNotTranslate says. A null toTranslate
        // is not equal to string.Empty and takes the branch below; with doNotTranslate true,
        // concatenating null adds nothing, so the label is just the suffix.
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "UnityEngine.";
            else
                texte.text = MSG.__BB_OBFUSCATOR_67(toTranslate) + "Sprites/Default";
        }
        else
            texte.text = string.Empty;
        // Runs on every path, after the label is written, so clearing the label still replaces the
        // link.
        lien = newLink;
    }

    /// <summary>
    /// Same as the opener above: hidden GameObject, windowed mode.
    /// </summary>
    public void __BB_OBFUSCATOR_4()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(false);
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_35(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "pictureViewer";
            else
                texte.text = MSG.__BB_OBFUSCATOR_62(toTranslate) + "Invalid Mesh '";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_26(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "Delay";
            else
                texte.text = MSG.__BB_OBFUSCATOR_62(toTranslate) + "changementTerritoirepart1 tunnel vers ";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    /// <summary>
    /// Uses MSG.getWord for translation, as setTexte does, but with its own suffixes on both
    /// branches.
    /// </summary>
    public void __BB_OBFUSCATOR_41(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "selected";
            else
                texte.text = MSG.getWord(toTranslate) + "_DepthOfFieldTex";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    /// <summary>
    /// Hides the _fChargement GameObject but requests full screen, the reverse pairing of
    /// OnPointerClick.
    /// </summary>
    public void __BB_OBFUSCATOR_42()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(false);
            Screen.fullScreen = true;
            Application.OpenURL(lien);
        }
    }

    /// <summary>
    /// The raw and translated branches append different suffixes, so the same key gives different
    /// labels depending on doNotTranslate.
    /// </summary>
    public void __BB_OBFUSCATOR_1(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "OnCenterMazeTileReached ";
            else
                texte.text = MSG.__BB_OBFUSCATOR_104(toTranslate) + "clone";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_38(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "Shaders/Dissolve/SpriteColorDissolveNormal";
            else
                texte.text = MSG.__BB_OBFUSCATOR_84(toTranslate) + "franz";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_39(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + " Point ";
            else
                texte.text = MSG.__BB_OBFUSCATOR_44(toTranslate) + ",";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_5(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "NULL";
            else
                texte.text = MSG.getWord(toTranslate) + "awake";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_40(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "tarentule";
            else
                texte.text = MSG.__BB_OBFUSCATOR_84(toTranslate) + "_Color";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_11(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "UnityEngine.Vector4";
            else
                texte.text = MSG.getWord(toTranslate) + "Textures/Dissolve/Pixel";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_19(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "Creating Graph of type '";
            else
                texte.text = MSG.__BB_OBFUSCATOR_35(toTranslate) + "Invalid Task Number: ";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_20(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "dinbar";
            else
                texte.text = MSG.__BB_OBFUSCATOR_104(toTranslate) + " ";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_21(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "xana";
            else
                texte.text = MSG.__BB_OBFUSCATOR_59(toTranslate) + "translat.";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_43(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "_MainTex";
            else
                texte.text = MSG.__BB_OBFUSCATOR_35(toTranslate) + "cx";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_12(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "aelita";
            else
                texte.text = MSG.__BB_OBFUSCATOR_35(toTranslate) + "_Vignette_Mode";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_17(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "waitToEnd ";
            else
                texte.text = MSG.__BB_OBFUSCATOR_59(toTranslate) + "Bus";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    /// <summary>
    /// Shows the _fChargement GameObject and requests full screen before opening the link.
    /// </summary>
    public void __BB_OBFUSCATOR_33()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = true;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_34()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = true;
            Application.OpenURL(lien);
        }
    }

    /// <summary>
    /// Shows the _fChargement GameObject and requests windowed mode; like every opener, it does
    /// nothing once lien is the empty string.
    /// </summary>
    public void OnPointerClick()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_48(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "coroutineTimer";
            else
                texte.text = MSG.__BB_OBFUSCATOR_132(toTranslate) + "_ChannelMixerRed";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_49(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + " ,fromButton: ";
            else
                texte.text = MSG.__BB_OBFUSCATOR_84(toTranslate) + "terrainSurvol";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_6()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(false);
            Screen.fullScreen = true;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_0()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(false);
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_44(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + " clicked";
            else
                texte.text = MSG.__BB_OBFUSCATOR_132(toTranslate) + "Json cannot be loaded";
        }
        else
            texte.text = string.Empty;
        lien = newLink;
    }

    public void __BB_OBFUSCATOR_45()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = true;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_46()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = true;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_47()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(false);
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_22()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = true;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_23()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = true;
            Application.OpenURL(lien);
        }
    }

    /// <summary>
    /// Shown GameObject with windowed mode, matching OnPointerClick.
    /// </summary>
    public void __BB_OBFUSCATOR_24()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_25()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = true;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_27()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(false);
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    /// <summary>
    /// Same pairing as OnPointerClick: shown GameObject, windowed mode.
    /// </summary>
    public void __BB_OBFUSCATOR_28()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    public void __BB_OBFUSCATOR_30()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(false);
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    /// <summary>
    /// Shown GameObject, windowed mode, then the link is opened.
    /// </summary>
    public void __BB_OBFUSCATOR_16()
    {
        if (lien != string.Empty)
        {
            FiltresSystem.instance._fChargement.gameObject.SetActive(true);
            Screen.fullScreen = false;
            Application.OpenURL(lien);
        }
    }

    /// <summary>
    /// Traced: setTexte("key", link) sets the label to MSG.getWord("key") + "_" and stores link.
    /// setTexte("key", link, true) gives "key_". Calling setTexte() with no arguments clears the
    /// label and sets lien to "", which turns every opener into a no-op.
    /// </summary>
    public void setTexte(string toTranslate = "", string newLink = "", bool doNotTranslate = false)
    {
        if (toTranslate != string.Empty)
        {
            if (doNotTranslate == true)
                texte.text = toTranslate + "_";
            else
                texte.text = MSG.getWord(toTranslate) + "_";
        }
        else
            texte.text = string.Empty;
        // Stored last, so the label is already written when a later opener reads the link.
        lien = newLink;
    }
}
