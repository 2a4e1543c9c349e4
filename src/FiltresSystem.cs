using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The canvas that holds the full-screen filters (transition, loading, waiting time, screenshot).
/// One instance lives for the whole game and is reached through FiltresSystem.instance.
/// </summary>
public class FiltresSystem : MonoBehaviour
{
    public static FiltresSystem instance;

    public FiltreTransition _fTransition;
    public FiltreChargement _fChargement;
    public FiltreWaitTime _fWaitTime;
    public GameObject _fScreenshot;

    // dernière scène jouée (résultats, jeu ou menu), retenue par le filtre de transition
    public Scene lastLoadedScene;

    void Awake()
    {
        // un seul système de filtres : celui d'une scène rechargée laisse la place au premier
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
            return;
        }
        instance = this;
        DontDestroyOnLoad(gameObject);
    }
}
