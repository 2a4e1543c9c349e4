// Stand-in for UnityEngine.Input: keys come from the host (UnityStub.Engine key state), and so do the mouse buttons
// (KeyCode.Mouse0..2: a host click presses Mouse0), the mouse's moves (the Mouse X and Mouse Y axes) and the project's
// virtual buttons (Input.Buttons, the keys its input settings give each); there is no pointer position, touch screen,
// other axis or accelerometer, so those report nothing.
using System;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        private static readonly Touch[] noTouches = new Touch[0];

        public static bool GetKey(KeyCode key)
        {
            return UnityStub.Engine.IsKeyHeld(key.ToString());
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return UnityStub.Engine.IsKeyDown(key.ToString());
        }

        public static bool GetKeyDown(string name)
        {
            return UnityStub.Engine.IsKeyDown(name);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return UnityStub.Engine.IsKeyUp(key.ToString());
        }

        /// <summary>The mouse's move of this frame for the Mouse X and Mouse Y axes; no other axis moves (no joystick).</summary>
        public static float GetAxis(string axisName)
        {
            return axisName == "Mouse X" ? UnityStub.Engine.mouseDelta.x : axisName == "Mouse Y" ? UnityStub.Engine.mouseDelta.y : 0f;
        }

        /// <summary>The project's virtual buttons (its input settings), each with the keys that press it.</summary>
        public static readonly System.Collections.Generic.Dictionary<string, KeyCode[]> Buttons = new System.Collections.Generic.Dictionary<string, KeyCode[]>();

        /// <summary>One of the button's keys went down this frame; a button the settings do not name throws, as in Unity.</summary>
        public static bool GetButtonDown(string buttonName)
        {
            if (!Buttons.TryGetValue(buttonName, out var keys)) throw new ArgumentException("Input Button " + buttonName + " is not setup.");
            return Array.Exists(keys, GetKeyDown);
        }

        public static bool GetMouseButton(int button)
        {
            return UnityStub.Engine.IsKeyHeld("Mouse" + button);
        }

        public static bool GetMouseButtonDown(int button)
        {
            return UnityStub.Engine.IsKeyDown("Mouse" + button);
        }

        public static bool GetMouseButtonUp(int button)
        {
            return UnityStub.Engine.IsKeyUp("Mouse" + button);
        }

        public static Vector3 mousePosition
        {
            get { return Vector3.zero; }
        }

        public static Vector3 acceleration
        {
            get { return Vector3.zero; }
        }

        public static int touchCount
        {
            get { return 0; }
        }

        public static Touch[] touches
        {
            get { return noTouches; }
        }
    }
}
