// The prefabs of the game scene that its file holds instances of (the transfer bar, the factory doors, ...): what
// their files hold beyond their scripts' references.
using UnityEngine;

public static partial class SceneTable
{
    static partial void GamePrefabs()
    {
        // The transfer bar's five cards, its frame's animation, its fading group.
        Prefab("Barretransfgraph", go =>
        {
            var bar = go.GetComponent<Barretransfgraph>();
            Need<CanvasGroup>(go);
            Need<Animator>(bar.cadreTransf);
            Card(bar);
            foreach (var card in go.GetComponentsInChildren<CarteGraph>(true)) Need<CanvasGroup>(card);
        });
    }
}
