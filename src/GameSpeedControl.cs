using UnityEngine;

/// <summary>
/// Speed of the game (Time.timeScale). Code 0 pauses; in debug mode a held shortcut key plays the
/// game fast until the caller resets the speed.
/// </summary>
public class GameSpeedControl : MonoBehaviour
{
    public static GameSpeedControl instance;

    // vitesses choisies par code : 0 pause, 1 normale, puis accélérées
    private static readonly float[] vitesses = { 0f, 1f, 2f, 4f, 8f };
    private const float vitesseRaccourci = 4f;

    // raccourci d'accélération permis (mode debug)
    public bool raccourciActif;

    public static void CreateInstance(bool avecRaccourci, GameObject hote)
    {
        if (instance == null)
        {
            instance = hote.GetComponent<GameSpeedControl>();
            if (instance == null) instance = hote.AddComponent<GameSpeedControl>();
        }
        instance.raccourciActif = avecRaccourci;
        ResetSpeed();
    }

    public static void ResetSpeed()
    {
        AdjustSpeed(1f);
    }

    public static void AdjustSpeed(float vitesse)
    {
        Time.timeScale = Mathf.Max(0f, vitesse);
    }

    public static void AdjustSpeedFromCode(int code)
    {
        AdjustSpeed(vitesses[Mathf.Clamp(code, 0, vitesses.Length - 1)]);
    }

    // tant que la touche est tenue, le jeu va plus vite
    public static void CheckShortcut(KeyCode touche)
    {
        if (instance != null && instance.raccourciActif && Input.GetKey(touche))
        {
            AdjustSpeed(vitesseRaccourci);
        }
    }

    void OnDestroy()
    {
        if (instance == this) instance = null;
    }
}
