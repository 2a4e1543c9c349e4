/*
 * Shows the localized text for the stop-follow label when the component starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class PhoneStopFollowBloc : MonoBehaviour
{
	public Text stopFollow; 

	public PhoneFollowerButton buttonStopFollow; 

	void Start () 
	{
		stopFollow.text = MSG.getWord("stopFollow");
	}
}
