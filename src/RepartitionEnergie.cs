using UnityEngine;

public class RepartitionEnergie
{

    /// <summary>
    /// Start and the check method are empty and have no effect.
    /// </summary>
    public  void Start()
    {
    }

    //VERIFICATION DU CODE REPARTITION ENERGIE
    public  void VERIFRepartitionEnergie()
    {
    }


}
