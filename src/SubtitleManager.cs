/*
 * Routes voice and subtitle names to a shared pool of SubtitleBanner components held in the static
 * bannersList, so callers never need a reference to a manager instance. Start points that list at
 * the banners configured on the component, and every static method reads it afterwards. The
 * subtitle methods return at once when subtitles are disabled in SavedPreferences. Otherwise they
 * split the incoming name on one separator character and pick a banner for one fragment,
 * preferring an exact nomVoice match and then any live recyclable banner. They then hand that
 * banner the full name plus one fragment. The banner-action methods split the name the same way
 * and call one method on the first banner whose nomVoice equals the extracted fragment; when
 * nothing matches they only log.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;


/// <summary>
/// Everything except Start and bannersOnLoad is static, so the component matters only as the place
/// Unity calls Start and where the inspector list of banners lives.
/// </summary>
public class SubtitleManager : MonoBehaviour
{

    //	We put all SubtitleBanners coming with the SubtitleManager prefab on load in the list bannersList
    //	because there are recyclable and we want to check them too
    public List<SubtitleBanner> bannersOnLoad = new List<SubtitleBanner>();


    /// <summary>
    /// Unity calls this once when the component starts, which links the inspector-assigned banners
    /// to the static entry points.
    /// </summary>
    private void Start()
    {
        // This assigns the same list object rather than a copy, so later edits to bannersOnLoad
        // are seen by every static lookup; a second manager starting would swap its own list in
        // for all callers.
        bannersList = bannersOnLoad;
    }


	/// <summary>
	/// At most one banner is faded and recycled: the first in bannersList whose nomVoice equals the
	/// text before the first underscore. A name with no matching banner is logged and otherwise
	/// ignored.
	/// </summary>
	public static void stopSubtitleBanner(string _nameVoice)
	{
		//	because a voice can have several variant "manoir_15" "manoir_15_bis"
		//	so we need to remove the variant part
        string[] fragments = _nameVoice.Split("_"[0]);
        // Example: "forest_3_alt" splits into ["forest","3","alt"], leaving "forest". A name
        // without an underscore is kept whole, because Split then returns a one-element array.
        _nameVoice = fragments[0];
		Debug.Log("stopSubtitleBanner of " + _nameVoice);
		//	We search for the SubtitleBanner with the same voice
		foreach (SubtitleBanner sb in SubtitleManager.bannersList)
		{
			if (sb.nomVoice == _nameVoice)
			{
				sb.recycleAfterFade();
				// The break stops at the first match, so if two banners share a nomVoice only the
				// earlier one in the list is recycled.
				break;
			}
		}
	}


    //	the following function retrieves a SubtitleBanner from the name of a sound
    public static void display(string _subtitleName)
    {
        // The preference check runs before the empty check, so with subtitles disabled even an
        // empty name returns silently without a warning.
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        // Only the exact empty string is rejected here; any other name goes on to the split.
        if (_subtitleName != string.Empty)
        {
            // Example: "manoir_15" gives ["manoir","15"], so the banner is chosen for voice
            // "manoir" and receives both "manoir_15" and "manoir".
            List<string> fragments =  _subtitleName.Split(new char[]{'_'}).ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.getSubtitleBanner(fragments[0]);
            // Unity's bool conversion on the component is false when getSubtitleBanner returned
            // null, which happens when no banner has this voice and none is recyclable.
            if(subtitleBanner) subtitleBanner.setTextAndAppear(_subtitleName, fragments[0]);
            else Debug.LogWarning("subtitleManager error : need a new banner");
        }
        else
        {
            Debug.LogWarning("subtitleManager error : subtitleName is empty");
        }
    }



    #region Retrieve SubtitleBanner by name

    /// <summary>
    /// This list is shared by every static method here and starts empty. Until a SubtitleManager's
    /// Start swaps in bannersOnLoad, lookups return null and the display methods log their
    /// warnings.
    /// </summary>
    public static List<SubtitleBanner> bannersList = new List<SubtitleBanner>();



    //	get a SubtitleBanner from it's name, otherwise the first recyclable one
    public static SubtitleBanner getSubtitleBanner(string _nameVoice)
    {
        // First pass: a banner already showing this voice is reused, so consecutive lines of one
        // voice land on the same banner.
        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                return sb;
            }
        }

        // The second pass is reached only when no nomVoice matched, and it returns the first
        // banner flagged recyclable, in list order.
        foreach (SubtitleBanner sb in bannersList)
        {
            // Unity's implicit bool on sb is false for a destroyed component, so destroyed entries
            // are passed over even if their recyclable flag is set.
            if (sb.recyclable && sb)
            {
                return sb;
            }
        }

        // Null means every live banner is busy with another voice; each display method then logs a
        // warning instead of showing text.
        return null;
    }

    /// <summary>
    /// This uses the same two-pass search as getSubtitleBanner: exact nomVoice match, else the
    /// first live recyclable banner, else null. displaySubtitle, raiseSubtitle and popupSubtitle
    /// rely on it.
    /// </summary>
    public static SubtitleBanner findSubtitleBanner(string _nameVoice)
    {
        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                return sb;
            }
        }

        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.recyclable && sb)
            {
                return sb;
            }
        }

        return null;
    }

    /// <summary>
    /// This follows the same two-pass search as getSubtitleBanner, exact voice first and then the
    /// first live recyclable banner.
    /// </summary>
    public static SubtitleBanner retrieveSubtitleBanner(string _nameVoice)
    {
        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                return sb;
            }
        }

        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.recyclable && sb)
            {
                return sb;
            }
        }

        return null;
    }

    /// <summary>
    /// This repeats the two-pass search of getSubtitleBanner, and playSubtitle reaches banners
    /// through it.
    /// </summary>
    public static SubtitleBanner lookupSubtitleBanner(string _nameVoice)
    {
        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                return sb;
            }
        }

        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.recyclable && sb)
            {
                return sb;
            }
        }

        return null;
    }

    /// <summary>
    /// This repeats the two-pass search of getSubtitleBanner, and presentSubtitle and
    /// renderSubtitle call it.
    /// </summary>
    public static SubtitleBanner searchSubtitleBanner(string _nameVoice)
    {
        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                return sb;
            }
        }

        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.recyclable && sb)
            {
                return sb;
            }
        }

        return null;
    }

    /// <summary>
    /// This is the same exact-voice-then-recyclable search as getSubtitleBanner, returning null
    /// when neither pass finds a banner.
    /// </summary>
    public static SubtitleBanner fetchSubtitleBanner(string _nameVoice)
    {
        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                return sb;
            }
        }

        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.recyclable && sb)
            {
                return sb;
            }
        }

        return null;
    }

    /// <summary>
    /// This repeats the two-pass search, and pushSubtitle and announceSubtitle call it.
    /// </summary>
    public static SubtitleBanner pickSubtitleBanner(string _nameVoice)
    {
        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                return sb;
            }
        }

        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.recyclable && sb)
            {
                return sb;
            }
        }

        return null;
    }

    /// <summary>
    /// This repeats the two-pass search, and postSubtitle calls it.
    /// </summary>
    public static SubtitleBanner selectSubtitleBanner(string _nameVoice)
    {
        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                return sb;
            }
        }

        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.recyclable && sb)
            {
                return sb;
            }
        }

        return null;
    }

    /// <summary>
    /// This repeats the two-pass search, and revealSubtitle, printSubtitle and emitSubtitle call
    /// it.
    /// </summary>
    public static SubtitleBanner obtainSubtitleBanner(string _nameVoice)
    {
        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                return sb;
            }
        }

        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.recyclable && sb)
            {
                return sb;
            }
        }

        return null;
    }

    #endregion



    public static void signalBanner(string _nameVoice)
    {
        string[] fragments;
        char separator;

        separator = '\uFFED';
        // If the separator is absent, Split returns the whole name as its only element, so
        // fragments[0] always exists here.
        fragments = _nameVoice.Split(separator);
        _nameVoice = fragments[0];
        Debug.Log("fAnomalieDesactiv" + _nameVoice);


        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                sb.__BB_OBFUSCATOR_9();
                break;
            }
        }
    }



    /// <summary>
    /// Unlike signalBanner, the voice is the text after the separator, so the name must contain it.
    /// With no separator, fragments has one element and reading index 1 throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static void alertBanner(string _nameVoice)
    {
        string[] fragments;
        char separator;

        separator = '\uFFD4';
        fragments = _nameVoice.Split(separator);
        // Example with separator s: "xsvoicesy" yields ["x","voice","y"], so "voice" is matched.
        // Only the segment between the first and second separator is ever used.
        _nameVoice = fragments[1];
        Debug.Log("chargerValuesFromXML" + _nameVoice);


        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                sb.__BB_OBFUSCATOR_68();
                break;
            }
        }
    }



    public static void pingBanner(string _nameVoice)
    {
        _nameVoice = _nameVoice.Split(new char[]{'\uFFDB'})[0];
        Debug.Log(" " + _nameVoice);


        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                sb.__BB_OBFUSCATOR_124();
                break;
            }
        }
    }



    public static void pulseBanner(string _nameVoice)
    {
        _nameVoice = _nameVoice.Split(new char[]{'\uFFD9'})[1];
        Debug.Log("_Curves" + _nameVoice);


        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                sb.__BB_OBFUSCATOR_91();
                break;
            }
        }
    }



    public static void nudgeBanner(string _nameVoice)
    {
        string[] fragments;
        char separator;
        
        // "&"[0] is the char '&'. Example: "manoir&2" leaves "manoir", and a name without '&' is
        // matched whole.
        separator = "&"[0];
        fragments =  _nameVoice.Split(separator);
        _nameVoice = fragments[0];
        Debug.Log(" ne peut s'engager en combat avec meduse car est confus" + _nameVoice);


        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                sb.__BB_OBFUSCATOR_89();
                break;
            }
        }
    }



    public static void flagBanner(string _nameVoice)
    {
        string[] fragments;
        char separator;

        separator = '\uFFD6';
        fragments = _nameVoice.Split(separator);
        _nameVoice = fragments[0];
        Debug.Log("_Value4" + _nameVoice);


        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                sb.__BB_OBFUSCATOR_67();
                break;
            }
        }
    }



    public static void markBanner(string _nameVoice)
    {
        // Splitting on the digit '4' cuts any voice name containing that digit: "room14" becomes
        // ["room1",""], so "room1" is matched.
        _nameVoice = _nameVoice.Split("4"[0])[0];
        Debug.Log("symbole_" + _nameVoice);


        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                sb.__BB_OBFUSCATOR_108();
                break;
            }
        }
    }



    public static void cueBanner(string _nameVoice)
    {
        string[] fragments;
        char separator;

        separator = '\uFFD7';
        fragments = _nameVoice.Split(separator);
        // The suffix after the separator is the voice here, so a name lacking the separator throws
        // before the loop runs.
        _nameVoice = fragments[1];
        Debug.Log("configurationXanaLyoko" + _nameVoice);


        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                sb.__BB_OBFUSCATOR_124();
                break;
            }
        }
    }



    public static void tapBanner(string _nameVoice)
    {
        // The second hyphen-separated segment is kept: "a-b-c" yields "b". A name without '-' has
        // no index 1.
        _nameVoice = _nameVoice.Split("-"[0])[1];
        Debug.Log("é" + _nameVoice);


        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                sb.__BB_OBFUSCATOR_133();
                break;
            }
        }
    }



    public static void promptBanner(string _nameVoice)
    {
        _nameVoice = _nameVoice.Split("="[0])[1];
        Debug.Log("xana" + _nameVoice);


        foreach (SubtitleBanner sb in bannersList)
        {
            if (sb.nomVoice == _nameVoice)
            {
                sb.__BB_OBFUSCATOR_133();
                break;
            }
        }
    }



    public static void showSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            // Without the separator, reading fragments[1] on the next line throws before any
            // banner is looked up.
            List<string> fragments = _subtitleName.Split('\uFF9B').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.getSubtitleBanner(fragments[1]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_69(_subtitleName, fragments[1]);
            }
            else
            {
                Debug.LogWarning("blue");
            }
        }
        else
        {
            Debug.LogWarning("System.Boolean");
        }
    }



    public static void presentSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            List<string> fragments = _subtitleName.Split('\u000C').ToList();
            // The banner is chosen by the part before the separator but handed the part after it.
            // A missing separator therefore fails only after a banner is found, because
            // fragments[1] is read inside the if.
            SubtitleBanner subtitleBanner = SubtitleManager.searchSubtitleBanner(fragments[0]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_130(_subtitleName, fragments[1]);
            }
            else
            {
                Debug.LogWarning("_Value1");
            }
        }
        else
        {
            Debug.LogWarning("obj_factory");
        }
    }



    public static void revealSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            List<string> fragments = _subtitleName.Split('\uFFC2').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.obtainSubtitleBanner(fragments[0]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_15(_subtitleName, fragments[1]);
            }
            else
            {
                Debug.LogWarning("_Distortion");
            }
        }
        else
        {
            Debug.LogWarning("monter");
        }
    }



    public static void displaySubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            // Splitting on the letter 't' makes "battle" give ["ba","","le"]: the banner is looked
            // up for "ba" and setTextAndAppear receives an empty second argument.
            List<string> fragments = _subtitleName.Split('t').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.findSubtitleBanner(fragments[0]);
            if (subtitleBanner)
            {
                subtitleBanner.setTextAndAppear(_subtitleName, fragments[1]);
            }
            else
            {
                Debug.LogWarning(" ");
            }
        }
        else
        {
            Debug.LogWarning("closing");
        }
    }



    public static void postSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            // fragments[0] serves both the lookup and the second argument, so no separator is
            // required; a name without it is passed whole twice.
            List<string> fragments = _subtitleName.Split('\u0016').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.selectSubtitleBanner(fragments[0]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_107(_subtitleName, fragments[0]);
            }
            else
            {
                Debug.LogWarning("_Alpha");
            }
        }
        else
        {
            Debug.LogWarning("Flee path");
        }
    }



    public static void playSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            List<string> fragments = _subtitleName.Split('\u0007').ToList();
            // The lookup uses the suffix, and then the same setTextAndAppear call as display runs
            // with that suffix.
            SubtitleBanner subtitleBanner = SubtitleManager.lookupSubtitleBanner(fragments[1]);
            if (subtitleBanner)
            {
                subtitleBanner.setTextAndAppear(_subtitleName, fragments[1]);
            }
            else
            {
                Debug.LogWarning("johnny");
            }
        }
        else
        {
            Debug.LogWarning("cannotRevirtYet");
        }
    }



    public static void raiseSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            // Splitting on the capital 'J' with the prefix as the voice means "introJ2" looks up
            // "intro" and passes "2".
            List<string> fragments = _subtitleName.Split('J').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.findSubtitleBanner(fragments[0]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_24(_subtitleName, fragments[1]);
            }
            else
            {
                Debug.LogWarning("Closed");
            }
        }
        else
        {
            Debug.LogWarning("xanat");
        }
    }



    public static void pushSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            // The lookup uses the suffix but the banner receives the prefix, the reverse of
            // presentSubtitle.
            List<string> fragments = _subtitleName.Split('\uFFED').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.pickSubtitleBanner(fragments[1]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_69(_subtitleName, fragments[0]);
            }
            else
            {
                Debug.LogWarning("_FOG_BLEND_ON");
            }
        }
        else
        {
            Debug.LogWarning("0.00");
        }
    }



    public static void popupSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            List<string> fragments = _subtitleName.Split('\uFFBF').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.findSubtitleBanner(fragments[0]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_62(_subtitleName, fragments[1]);
            }
            else
            {
                Debug.LogWarning("obj");
            }
        }
        else
        {
            Debug.LogWarning("_OffsetY");
        }
    }



    public static void writeSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            // Only fragments[0] is used, so no 'y' is required. "daytime" gives ["da","time"], and
            // the banner for "da" is chosen.
            List<string> fragments =  _subtitleName.Split("y"[0]).ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.getSubtitleBanner(fragments[0]);
            if(subtitleBanner) subtitleBanner.__BB_OBFUSCATOR_24(_subtitleName, fragments[0]);
            else Debug.LogWarning("lance la défense de la tour");
        }
        else
        {
            Debug.LogWarning("transition");
        }
    }



    public static void printSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            // Splitting on 'Z' with the prefix as the voice means the name must still contain a
            // 'Z', because fragments[1] is read once a banner is found.
            List<string> fragments =  _subtitleName.Split(new char[]{'Z'}).ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.obtainSubtitleBanner(fragments[0]);
            if(subtitleBanner) subtitleBanner.__BB_OBFUSCATOR_15(_subtitleName, fragments[1]);
            else Debug.LogWarning("Sprites/Default");
        }
        else
        {
            Debug.LogWarning("Target Visibility via Physics");
        }
    }



    public static void renderSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            // The suffix selects the banner and the prefix is passed on, the same index pairing as
            // pushSubtitle.
            List<string> fragments = _subtitleName.Split('\uFFB6').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.searchSubtitleBanner(fragments[1]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_62(_subtitleName, fragments[0]);
            }
            else
            {
                Debug.LogWarning("errorLevelPreferenceValue is not meant to be a Boolean");
            }
        }
        else
        {
            Debug.LogWarning("\n");
        }
    }



    public static void emitSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            // Both the lookup and the banner call use the suffix, so a missing separator throws
            // before the lookup.
            List<string> fragments = _subtitleName.Split('\uFFDB').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.obtainSubtitleBanner(fragments[1]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_18(_subtitleName, fragments[1]);
            }
            else
            {
                Debug.LogWarning("2DxFX/Standard/DesintegrationFX");
            }
        }
        else
        {
            Debug.LogWarning("{0} {1:OO}:{2:00}:{3:00}");
        }
    }



    public static void queueSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            List<string> fragments = _subtitleName.Split('\u0008').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.getSubtitleBanner(fragments[1]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_18(_subtitleName, fragments[0]);
            }
            else
            {
                Debug.LogWarning("CLIP_ONE");
            }
        }
        else
        {
            Debug.LogWarning("Graph update thread did not exit in 20 seconds");
        }
    }



    public static void announceSubtitle(string _subtitleName)
    {
        if (SavedPreferences.subtitles.currentValue == SavedPreferencesValue.SubtitleValues.SubtitleDisabled)
        {
            return;
        }
        if (_subtitleName != string.Empty)
        {
            // Only fragments[0] is read, so like postSubtitle this accepts names without the
            // separator and then uses the whole name.
            List<string> fragments = _subtitleName.Split('\uFFE9').ToList();
            SubtitleBanner subtitleBanner = SubtitleManager.pickSubtitleBanner(fragments[0]);
            if (subtitleBanner)
            {
                subtitleBanner.__BB_OBFUSCATOR_24(_subtitleName, fragments[0]);
            }
            else
            {
                Debug.LogWarning("_Distortion");
            }
        }
        else
        {
            Debug.LogWarning("annexeCarteEmpty");
        }
    }
}
