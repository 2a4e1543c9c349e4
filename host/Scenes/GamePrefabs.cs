// The prefabs of the game scene that its file holds instances of (the transfer bar, the factory doors, ...): what
// their files hold beyond their scripts' references.
using UnityEngine;

public static partial class SceneTable
{
    static partial void GamePrefabs()
    {
        // The city's 3D map: the marker it follows is chosen at run time (its file follows none).
        Prefab("CityMapObjects", go =>
        {
            var city = go.GetComponent<CityMapObjects>();
            Object.DestroyImmediate(city.locOnPhone.gameObject);
            city.locOnPhone = null;
        });
        // A warrior's marker on the city map: it faces the map's camera.
        Prefab("Autres/PhoneGuidePrefab", go => Need<FaceCam>(go));
        // A warrior walking in the factory: its model, its path follower and avoidance on itself.
        Prefab("Autres/FactoryGuidePrefab", go =>
        {
            var guide = go.GetComponent<FactoryGuide>();
            var model = Need<LG_3dSwap>(go);
            model.LGModel_mf = Need<MeshFilter>(guide.meshObject);
            model.LGModel_mr = Need<MeshRenderer>(guide.meshObject);
            Object.DestroyImmediate(guide.AI.gameObject);
            Object.DestroyImmediate(guide.rvoController.gameObject);
            guide.AI = Need<AIPath>(go);
            guide.rvoController = Need<Pathfinding.RVO.RVOController>(go);
        });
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
