using System.Collections;
using UnityEngine;

/// <summary>
/// View of the Lyoko connection window. Its grid (grille) and grid camera are scene objects found
/// by ActionsConnexionLyoko. coroutineTimer lights the connection squares one after the other and
/// then ends the connection (ActionsConnexionLyoko.animConnexionFinished).
/// </summary>
public class FConnexionLyokoPrefab : FContentPrefab
{
    public GameObject grille;
    public Camera camGrille;
    public CarreauxSept carreaux;
    public Toile toile;

    // durée d'allumage de chaque carré
    public float delaiCarreau = 0.5f;

    public IEnumerator coroutineTimer()
    {
        ActionsConnexionLyoko action = (ActionsConnexionLyoko)logicAction;
        while (action.index < carreaux.listeAnimsCarreaux.Count)
        {
            yield return new WaitForSeconds(delaiCarreau);
            carreaux.CompleteCarreau(action.index);
            action.index++;
        }
        yield return new WaitForSeconds(delaiCarreau);
        action.animConnexionFinished();
    }
}
