using UnityEngine.EventSystems;

// module d'entrée standard qui rend publiques les dernières données de pointeur (survol d'objets 3D)
public class StandaloneInputModuleCustom : StandaloneInputModule
{
    public PointerEventData GetLastPointerEventDataPublic(int id)
    {
        return GetLastPointerEventData(id);
    }
}
