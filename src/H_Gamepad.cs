/*
 * Polls one gamepad every frame and publishes its state in static fields, so any script can read
 * input without holding a reference to this component. Each input gets three flags. KeyDown is
 * true only on the frame a press starts, KeyDowned stays true while the input is held, and KeyUp
 * is true only on the release frame. Buttons take these flags straight from Unity's key queries.
 * The hat D-pad is read as two axes, and its edge flags are worked out by hand. Whether another
 * script sees this frame's values depends on script execution order.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = System.Random;

public class H_Gamepad : MonoBehaviour
{
    /// <summary>
    /// The L_ direction flags come from the hat axes in Update, not from joystick buttons.
    /// </summary>
    public static bool L_Up_KeyDown;
    public static bool L_Up_KeyDowned;
    public static bool L_Up_KeyUp;
    public static bool L_Down_KeyDown;
    public static bool L_Down_KeyDowned;
    public static bool L_Down_KeyUp;
    public static bool L_Left_KeyDown;
    public static bool L_Left_KeyDowned;
    public static bool L_Left_KeyUp;
    public static bool L_Right_KeyDown;

    public static bool L_Right_KeyDowned;

    public static bool L_Right_KeyUp;

    public static bool L1_KeyDown;

    public static bool L1_KeyDowned;

    public static bool L1_KeyUp;

    public static bool L2_KeyDown;

    public static bool L2_KeyDowned;

    public static bool L2_KeyUp;

    public static bool R_Up_KeyDown;

    public static bool R_Up_KeyDowned;

    public static bool R_Up_KeyUp;

    public static bool R_Down_KeyDown;

    public static bool R_Down_KeyDowned;

    public static bool R_Down_KeyUp;

    public static bool R_Left_KeyDown;

    public static bool R_Left_KeyDowned;

    public static bool R_Left_KeyUp;

    public static bool R_Right_KeyDown;

    public static bool R_Right_KeyDowned;

    public static bool R_Right_KeyUp;

    public static bool R1_KeyDown;

    public static bool R1_KeyDowned;

    public static bool R1_KeyUp;

    public static bool R2_KeyDown;

    public static bool R2_KeyDowned;

    public static bool R2_KeyUp;

    public static bool Select_KeyDown;

    public static bool Select_KeyDowned;

    public static bool Select_KeyUp;

    public static bool Start_KeyDown;

    public static bool Start_KeyDowned;

    public static bool Start_KeyUp;

    public static bool LStick_KeyDown;

    public static bool LStick_KeyDowned;

    public static bool LStick_KeyUp;

    /// <summary>
    /// Stick values are raw Input.GetAxis results, normally from -1 to 1, and pass through without
    /// a dead zone or edge flags.
    /// </summary>
    public static float Input_LStick_X;

    public static float Input_LStick_Y;

    public static bool RStick_KeyDown;

    public static bool RStick_KeyDowned;

    public static bool RStick_KeyUp;

    public static float Input_RStick_X;

    public static float Input_RStick_Y;

    /// <summary>
    /// All fields keep their last values while no active instance runs Update.
    /// </summary>
    void Update()
    {
        Input_LStick_X = Input.GetAxis("Stick1_X");
        Input_LStick_Y = Input.GetAxis("Stick1_Y");
        Input_RStick_X = Input.GetAxis("Stick2_X");
        Input_RStick_Y = Input.GetAxis("Stick2_Y");

        #region HAT D-Pad
        // Each hat direction has no button of its own, so its pressed state is inferred from the
        // sign of the axis.
        float hatX = Input.GetAxis("Joystick_X");
        float hatY = Input.GetAxis("Joystick_Y");

        // KeyDown and KeyUp must be computed before KeyDowned is overwritten, because both compare
        // against the previous frame's held state. Take hatY going 0, 1, 1, 0 over four frames.
        // Frame 2 sets KeyDown and KeyDowned. Frame 3 keeps only KeyDowned. Frame 4 sets KeyUp and
        // clears KeyDowned.
        L_Up_KeyDown = !(L_Up_KeyDowned) && hatY > 0;
        // Release requires the axis to be exactly zero. A jump straight from positive to negative
        // clears Up's KeyDowned without raising its KeyUp.
        L_Up_KeyUp = (L_Up_KeyDowned) && hatY == 0;
        L_Up_KeyDowned = (hatY > 0);

        L_Down_KeyDown = !(L_Down_KeyDowned) && hatY < 0;
        L_Down_KeyUp = (L_Down_KeyDowned) && hatY == 0;
        L_Down_KeyDowned = (hatY < 0);

        L_Left_KeyDown = !(L_Left_KeyDowned) && hatX < 0;
        L_Left_KeyUp = (L_Left_KeyDowned) && hatX == 0;
        L_Left_KeyDowned = (hatX < 0);

        L_Right_KeyDown = !(L_Right_KeyDowned) && hatX > 0;
        L_Right_KeyUp = (L_Right_KeyDowned) && hatX == 0;
        L_Right_KeyDowned = (hatX > 0);
        #endregion

        #region Buttons
        // Left Triggers
        L1_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton4);
        // For buttons, the order of the three assignments does not matter, since Unity tracks the
        // press and release edges itself.
        L1_KeyDowned = Input.GetKey(KeyCode.JoystickButton4);
        L1_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton4);

        L2_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton6);
        L2_KeyDowned = Input.GetKey(KeyCode.JoystickButton6);
        L2_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton6);

        // Left Stick
        LStick_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton10);
        LStick_KeyDowned = Input.GetKey(KeyCode.JoystickButton10);
        LStick_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton10);

        // Face Buttons
        R_Up_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton0);
        // Each face direction is bound to a fixed joystick button number, and the same numbers are
        // used for all three of its flags.
        R_Up_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton0);
        R_Up_KeyDowned = Input.GetKey(KeyCode.JoystickButton0);

        R_Down_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton2);
        R_Down_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton2);
        R_Down_KeyDowned = Input.GetKey(KeyCode.JoystickButton2);

        R_Left_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton3);
        R_Left_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton3);
        R_Left_KeyDowned = Input.GetKey(KeyCode.JoystickButton3);

        R_Right_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton1);
        R_Right_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton1);
        R_Right_KeyDowned = Input.GetKey(KeyCode.JoystickButton1);

        // Right Triggers
        R1_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton5);
        R1_KeyDowned = Input.GetKey(KeyCode.JoystickButton5);
        R1_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton5);

        R2_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton7);
        R2_KeyDowned = Input.GetKey(KeyCode.JoystickButton7);
        R2_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton7);

        // Right Stick
        RStick_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton11);
        RStick_KeyDowned = Input.GetKey(KeyCode.JoystickButton11);
        RStick_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton11);

        // Middle Buttons
        Select_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton8);
        Select_KeyDowned = Input.GetKey(KeyCode.JoystickButton8);
        Select_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton8);

        // Start and Select follow the same three-flag pattern as every other button.
        Start_KeyDown = Input.GetKeyDown(KeyCode.JoystickButton9);
        Start_KeyDowned = Input.GetKey(KeyCode.JoystickButton9);
        Start_KeyUp = Input.GetKeyUp(KeyCode.JoystickButton9);
        #endregion
    }
}
