// Stand-in for UnityEngine.Input: keys come from the host (UnityStub.Engine key state), and so do the mouse buttons
// (KeyCode.Mouse0..2: a host click presses Mouse0); there is no pointer position, touch screen, axis or accelerometer, so those report nothing.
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

        public static bool GetKey(string name)
        {
            return UnityStub.Engine.IsKeyHeld(name);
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

        public static bool GetKeyUp(string name)
        {
            return UnityStub.Engine.IsKeyUp(name);
        }

        /// <summary>No axis is moved: there is no mouse or joystick.</summary>
        public static float GetAxis(string axisName)
        {
            return 0f;
        }

        public static bool GetButtonDown(string buttonName)
        {
            return false;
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

        public static Touch GetTouch(int index)
        {
            if (index < 0 || index >= touchCount)
            {
                throw new ArgumentException("Index out of bounds.");
            }
            return noTouches[index];
        }
    }
}
