/*
 * Holds inspector-assigned Text references for each credits section; the component runs no code
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuCredits : MonoBehaviour
{
	public Text createdBy;

	public Text basedOn;

	public Text thanksBeta;

	public Text thanksTranslators;

	public Text thanksAnonymous;

	public Text thanksSpecial;

	public Text thanksSpecialContent;

	public Text voiceBy;
}
