/*
 * Declares a window-action type that adds nothing to ActionsF and passes every constructor
 * argument to the base.
 */
using UnityEngine;

public class ActionsEnergiser : ActionsF
{
    public ActionsEnergiser(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        :base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }
}
