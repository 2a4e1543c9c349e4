// The project's input settings: its virtual buttons and the keys that press them (Input.GetButtonDown reads them). The
// player interacts in the lab with E, the key that both keyboard layouts save as keyboardInput_Interact (RealInfoScreen).
using UnityEngine;

public static partial class SceneTable
{
    static partial void InputManager()
    {
        Input.Buttons["Interact"] = new[] { KeyCode.E };
    }
}
