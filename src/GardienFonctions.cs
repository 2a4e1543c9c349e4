/*
 * Lets the gardien creature capture one warrior: TrySetLGcontrol refuses certain targets or a
 * second capture, then paralyses the target, moves it onto the gardien's guide and groups them;
 * RAZ releases it and clears the power flag.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// scripte du guardien
/// </summary>
public class GardienFonctions : CreatureUnique
	{
	public LyokoGuerrier LGunderControl = null;
	private bool utilisePouvoir = false;

	public bool isUsingItsPower()
		{
		return utilisePouvoir;
		}

	public bool TrySetLGcontrol(LyokoGuide LG)
		{
		// Refuses franz, a missing gardien guide (identifierGuide returns 999), or a warrior
		// already under controleXana.
		if (LG.nom == "franz" || LyokoGuide.identifierGuide("gardien") == 999 || LyokoGuerrier.getByName(LG.nom).controleXana)
			return false;

		if (isUsingItsPower())
			return false;

		if (LG._currentVehicule)
			LG.descendre_vehicule(false);

		LGunderControl = LyokoGuerrier.getByName(LG.nom);
		utilisePouvoir = true;

		LG.paralyser(true);
		LG.lgTransition = LgTransitions.nothing;
		LyokoGuide a = LyokoGuide.getByID(LyokoGuide.identifierGuide("gardien"));
		a.stopMove(true);
		LG.EnableRvoController(false);
		// A zero-duration tween snaps the target onto the gardien's position at once, after RVO
		// avoidance is switched off.
		LG.transform.DOMove(a.transform.position,0f);

		Grouping.grouper(a, LG);
		return true;
		}

	//constructeur par défaut
	public GardienFonctions()
		{
		nom = "gardien";
		}

	public void RAZ(bool depuisDevirt = false)
		{
		UnityEngine.Debug.Log("razGardien");

		if (depuisDevirt)
			razClassique();
		
		// The warrior is only released if it is still virtualised, but the power flag is cleared
		// either way.
		if (LGunderControl != null && LGunderControl.isVirt())
			{
			//clone controle
			LGunderControl.GetGuide().paralyser(false);
			Grouping.degrouper(LyokoGuide.getByID(LyokoGuide.identifierGuide("gardien")));
			LGunderControl.GetGuide().EnableRvoController(true);
			LGunderControl = null;
			}

		utilisePouvoir = false;
		razMinimum();
		}
	}
