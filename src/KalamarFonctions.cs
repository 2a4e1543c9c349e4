/*
 * Subclass of CreatureUnique whose constructor only assigns "kalamar" to the inherited nom.
 */
using UnityEngine;

public class KalamarFonctions : CreatureUnique {

    public KalamarFonctions()
    {
        nom = "kalamar";
    }
}
