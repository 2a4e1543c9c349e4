/*
 * Subclass of CreatureUnique whose constructor only assigns "kolosse" to the inherited nom.
 */
using UnityEngine;

public class KolosseFonctions : CreatureUnique {

    public KolosseFonctions()
    {
        nom = "kolosse";
    }
}
