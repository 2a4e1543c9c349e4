/*
 * Maps modifier codes 2 through 7 to colours set in the inspector; any other code, including 0 and
 * 1, gives black.
 */
using UnityEngine;

public class ModificateurColors : MonoBehaviour
{

    public Color32 supersmoke;
    public Color32 poison;
    public Color32 gel;
    public Color32 confus;
    public Color32 triplicata;
    public Color32 inconscient;
   
	public Color32 GetNColor(int a){
		switch(a){
		case 2 :
			return supersmoke;
		case 3 :
			return poison;
		case 4 :
			return gel;
		case 5 :
			return confus;
		case 6 :
			return triplicata;
		case 7 :
			return inconscient;
		default :
			// Color.black converts implicitly to Color32.
			return Color.black;
		}
	}
}
