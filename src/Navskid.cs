/*
 * Named sea vehicle that adds no behaviour or state to SeaVehicle.
 */
using UnityEngine;
using static UnityEngine.ParticleSystem;

public class Navskid : SeaVehicle
{
    public Navskid(string NOM) : base(NOM)
    {

    }
}
