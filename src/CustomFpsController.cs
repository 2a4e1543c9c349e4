using System;
using UnityEngine;

/// <summary>
/// First-person controller of the player walking in the real world (the factory). It walks with
/// the four keys chosen in the keyboard settings (PlayerPrefs keyboardInput_*), through the
/// player's CharacterController (switched off on the chair, so a seated player stays put), and
/// looks around with the mouse; it is disabled while the player sits at the desk or a popup is
/// shown. The Leave key (TAB) switches between the desk and the lab (CameraPupitreSwitch).
/// </summary>
public class CustomFpsController : MonoBehaviour
{
    public static KeyCode keyUp = KeyCode.W;
    public static KeyCode keyLeft = KeyCode.A;
    public static KeyCode keyDown = KeyCode.S;
    public static KeyCode keyRight = KeyCode.D;
    public static KeyCode keyLeave = KeyCode.Tab;

    public float vitesse = 3f;
    public float sensibilite = 2f;

    private float pitch;

    // the keys are read once the game has saved them (startGame writes the default layout), the first time the player
    // walks
    void Start()
    {
        UpdateControlStrings();
    }

    // relit les touches choisies dans les réglages du clavier
    public static void UpdateControlStrings()
    {
        keyUp = lireTouche("keyboardInput_Up", KeyCode.W);
        keyLeft = lireTouche("keyboardInput_Left", KeyCode.A);
        keyDown = lireTouche("keyboardInput_Down", KeyCode.S);
        keyRight = lireTouche("keyboardInput_Right", KeyCode.D);
        keyLeave = lireTouche("keyboardInput_Leave", KeyCode.Tab);
    }

    public static void RefreshControls()
    {
        UpdateControlStrings();
    }

    private static KeyCode lireTouche(string pref, KeyCode parDefaut)
    {
        KeyCode touche;
        if (Enum.TryParse(PlayerPrefs.GetString(pref, parDefaut.ToString()), true, out touche))
        {
            return touche;
        }
        return parDefaut;
    }

    // oriente le corps (lacet) et la caméra (tangage) d'un coup
    public void ForceRotationTo(Vector3 rotationCorps, Vector3 rotationCamera)
    {
        transform.localEulerAngles = rotationCorps;
        pitch = rotationCamera.x;
        Camera cam = GetComponentInChildren<Camera>();
        if (cam != null)
        {
            cam.transform.localEulerAngles = rotationCamera;
        }
    }

    void Update()
    {
        Vector3 deplacement = Vector3.zero;
        if (Input.GetKey(keyUp)) deplacement += Vector3.forward;
        if (Input.GetKey(keyDown)) deplacement += Vector3.back;
        if (Input.GetKey(keyLeft)) deplacement += Vector3.left;
        if (Input.GetKey(keyRight)) deplacement += Vector3.right;
        CharacterController corps = GetComponent<CharacterController>();
        if (deplacement != Vector3.zero && corps != null)
        {
            corps.Move(transform.rotation * deplacement.normalized * vitesse * Time.deltaTime);
        }

        transform.Rotate(0f, Input.GetAxis("Mouse X") * sensibilite, 0f, Space.Self);
        pitch = Mathf.Clamp(pitch - Input.GetAxis("Mouse Y") * sensibilite, -80f, 80f);
        Camera cam = GetComponentInChildren<Camera>();
        if (cam != null)
        {
            cam.transform.localEulerAngles = new Vector3(pitch, 0f, 0f);
        }
    }
}
