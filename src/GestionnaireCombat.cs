/*
 * Declares an empty combat manager class with only a parameterless constructor.
 */
using UnityEngine;
using Pathfinding.Serialization.JsonFx;

public class GestionnaireCombat {
    public GestionnaireCombat() {
    }
}
