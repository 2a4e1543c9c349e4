/// <summary>
/// An earth attack by a polymorphic specter (a xanatified human or animal form). While the
/// factory elevator is locked, the specter cannot reach the supercomputer, so it does no
/// continuous damage.
/// </summary>
public class SpectrePolymorphe : AttaqueTour
{
    public SpectrePolymorphe()
    {
    }

    public override void init(Tour tour, TypeAttaque type)
    {
        base.init(tour, type);
        isSpectre = true;
        continousEarthDamages = !Elevator3D.locked;
    }

    // l'ascenseur vient d'être verrouillé ou déverrouillé : les spectres actifs suivent
    public static void UpdateLockAscenseur()
    {
        foreach (AttaqueTour attaque in AttaqueTour.liste)
        {
            if (attaque is SpectrePolymorphe && !attaque.recyclable)
            {
                attaque.continousEarthDamages = !Elevator3D.locked;
            }
        }
    }
}
