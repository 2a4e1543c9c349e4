/*
 * Turns a float, such as a slider's value sent through an event, into the label of the Text
 * component on the same GameObject. Every public method follows one pattern: find the Text,
 * multiply the value by a fixed factor, round to an int, append a fixed suffix, then overwrite the
 * whole text. The methods share no state and need no call order. Each call replaces what the last
 * one wrote, so the most recent call decides the label. UpdateLabel is the percentage form, with a
 * factor of 100 and a "%" suffix.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Simple behaviour that updates its text component with whatever
/// sends it a value to its UpdateLabel method, designed
/// to work with UI.Slider
/// </summary>
[RequireComponent(typeof(Text))]
public class ShowSliderValue : MonoBehaviour 
{
    // PUBLIC INTERFACE

	public void UpdateLabelObjFactory(float value)
	{
		// The Text is looked up on every call and never cached, so no setup in Awake or Start is
		// needed before these methods can be called.
		Text text = GetComponent<Text>();
		// If no Text is found, the call does nothing and the label keeps its old text instead of
		// throwing.
		if (text != null)
		{
			// Mathf.RoundToInt sends exact halves to the even integer, and the suffix follows the
			// number with no separator: 1 gives "1269obj_factory" and 0 gives "0obj_factory".
			text.text = Mathf.RoundToInt(value*1269)+"obj_factory";
		}
	}
	public void UpdateLabelSpace(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			// The suffix is a single space, so the label ends in trailing whitespace: 0.5 gives
			// 994 followed by a space.
			text.text = Mathf.RoundToInt(value*1988)+" ";
		}
	}
	public void UpdateLabelDash(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			// Negative input keeps its minus sign before the dash suffix, so -1 gives "-1341 - ".
			text.text = Mathf.RoundToInt(value*1341)+" - ";
		}
	}
	public void UpdateLabelScanIdle(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*551)+"TransLG_scanIdle";
		}
	}
	public void UpdateLabelAlpha(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1291)+"_Alpha";
		}
	}
	public void UpdateLabelConnections(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1952)+"_conns.binary";
		}
	}
	public void UpdateLabelXana(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1905)+"xana";
		}
	}
	public void UpdateLabelLinecastFailure(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			// The suffix is a long message, but it still comes after the number, so the label
			// starts with digits: 1 gives 1924 followed directly by "Linecast".
			text.text = Mathf.RoundToInt(value*1924)+"Linecast failing because point not inside node, and line does not hit any edges of it";
		}
	}
	public void UpdateLabelPoint(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			// The suffix holds a newline and a tab, so in a multi-line Text the number stands
			// alone on the first line and "Point: " is indented on the next.
			text.text = Mathf.RoundToInt(value*1662)+"\n\tPoint: ";
		}
	}
	public void UpdateLabelQuadTree(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*631)+"QuadTree Nodes do not have support for adding manual connections";
		}
	}
	public void UpdateLabelBoneHead(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1619)+"bone head non selectionn\uFFFD pour le player";
		}
	}
	public void UpdateLabelFranz(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*674)+"franz";
		}
	}
	public void UpdateLabelMeduse(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*470)+"meduse";
		}
	}
	public void UpdateLabelCharge(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*641)+"sbCharge_devirt";
		}
	}
	public void UpdateLabelValue4(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			// The factor is small, so a slider moving from 0 to 1 only covers 0 to 94: 0.5 gives
			// "47_Value4".
			text.text = Mathf.RoundToInt(value*94)+"_Value4";
		}
	}
	public void UpdateLabelRoomQuit(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*829)+"immusRoom_quit";
		}
	}
	public void UpdateLabelFog(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1017)+"_FOG_ADDITIVE";
		}
	}
	public void UpdateLabelQuit(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1700)+"quitterp";
		}
	}
    public void UpdateLabel(float value)
    {
        Text text = GetComponent<Text>();
        if (text != null)
        {
            // Maps a 0-to-1 slider to a whole percentage. For example, 0.125 gives 12.5, which
            // rounds to the even 12, so the label reads "12%". Input is not clamped, so 1.5 shows
            // "150%".
            text.text = Mathf.RoundToInt(value * 100) + "%";
        }
    }
	public void UpdateLabelEnter(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1491)+"entrerL";
		}
	}
	public void UpdateLabelInvalidTask(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1591)+"Invalid Task Number: ";
		}
	}
	public void UpdateLabelPoltergeist(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*177)+"xanaPoltergeist";
		}
	}
	public void UpdateLabelUnavailable(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*77)+"indispo";
		}
	}
	public void UpdateLabelTowerStep(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*951)+"TOUR_Etape2";
		}
	}
	public void UpdateLabelXanat(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1119)+"xanat";
		}
	}
	public void UpdateLabelLine(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1252)+"Line";
		}
	}
	public void UpdateLabelNewLine(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			// The suffix is only a newline, so in a multi-line Text the number is followed by an
			// empty second line.
			text.text = Mathf.RoundToInt(value*1148)+"\n";
		}
	}
	public void UpdateLabelHopperLost(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1435)+"hopperPerdu";
		}
	}
	public void UpdateLabelFireText(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1850)+"_2dxFX_FireTXT";
		}
	}
	public void UpdateLabelParenthesis(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			// Only an opening parenthesis is appended, and no closing one is ever added.
			text.text = Mathf.RoundToInt(value*1172)+" (";
		}
	}
	public void UpdateLabelClone(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*491)+"clone_polymorphe";
		}
	}
	public void UpdateLabelMainTex(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1082)+"_MainTex2";
		}
	}
	public void UpdateLabelCoordError(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			text.text = Mathf.RoundToInt(value*1413)+"erreurCoord";
		}
	}
	public void UpdateLabelComma(float value)
	{
		Text text = GetComponent<Text>();
		if (text != null)
		{
			// Each call overwrites the label rather than adding to it, so repeated calls cannot
			// build a comma-separated list: 1 always gives just "1589, ".
			text.text = Mathf.RoundToInt(value*1589)+", ";
		}
	}
}
