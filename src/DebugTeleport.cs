/*
 * Debug actions for one LyokoGuide, which is set through SetLG or the inspector. Each action does
 * nothing outside play mode, and each reads lg, so lg must be assigned first. The actions locate
 * the guide on the virtual map, devirtualise it, teleport it to a tower or sector, or make it
 * leave an Overv vehicle.
 */
using UnityEngine;

public class DebugTeleport : MonoBehaviour {
    public LyokoGuide lg;
    public TerritoireChoix choixTerritoire = TerritoireChoix.montagne;
    public int towerNumSelection = 1;

    public void SetLG(LyokoGuide gg)
    {
        lg = gg;
    }

    public void Localiser()
    {
        if (Application.isPlaying)
        {          
                // Monsters skip locstart but are still centred.
                if (lg.lgType != LgTypes.Monstre)
                {
				ActionsF.carteVirtuelle.locstart(CRDManager.c(lg.nom));
                }
			ActionsF.carteVirtuelle.centrer(lg);
        }

 
    }

    public void Devirtualiser()
    {
        if (Application.isPlaying)
        {
            // Lyoko warriors go through their own setInDevirt path instead of lg.devirtualiser.
            if (LyokoGuerrier.isLyokoGuerrier(lg.nom))
            {
                LyokoGuerrier.getByName(lg.nom).setInDevirt(false, false, false, false);
            }
            else
            {
                lg.devirtualiser(false);
            }
        }
    }

    public void TeleportToTower()
    {
        if (Application.isPlaying)
        {
            // towerNumSelection counts from 1, so 1 picks listeTours[0]; 0 or a value above the
            // tower count throws.
            lg.rvoController.Teleport(lg.GetTerritoire().listeTours[towerNumSelection - 1].transform.position);

        }

    }

    public void TeleportToSector()
    {
        if (Application.isPlaying)
        {
            lg.changerTerritoire(true, true, null);
        }
    }

    public void DescendreVehicule()
    {
        // The null check on nestedIN comes first so that lgType is only read on a real vehicle.
        if (Application.isPlaying && lg.nestedIN !=null && lg.nestedIN.lgType == LgTypes.Overv)
        {
            lg.descendre_vehicule(false);
        }
    }
}
