/*
 * Copies the inspector text colours into static fields shared by RealPhoneProfile, resets every
 * profile, then hands each LyokoGuerrier with missionDisponible set to the next profile in list
 * order.
 */
using UnityEngine;
using System.Collections.Generic;

public class RealPhoneScreen : MonoBehaviour {

    public List<RealPhoneProfile> profiles = new List<RealPhoneProfile>();

    public Color32 virtTextColor, unknowTextColor, realWorldTextColor, koTextColor;

    void Start () {

        RealPhoneProfile.virtTextColor = this.virtTextColor;
        RealPhoneProfile.unknowTextColor = this.unknowTextColor;
        RealPhoneProfile.realWorldTextColor = this.realWorldTextColor;
        RealPhoneProfile.koTextColor = this.koTextColor;

        foreach(RealPhoneProfile rpp in profiles)
        {
            rpp.raz();
        }

        int i = 0;

        foreach(LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if(lg.missionDisponible)
            {
                // Available warriors fill profiles from index 0 upward, and profiles beyond that
                // count stay as reset.
                profiles[i].Setup(lg);
                i++;
            }
        }
    }

    void Update () {
	
	}
}
