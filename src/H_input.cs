/*
 * Turns the mouse and up to two touches into per-frame pointer state in LateUpdate, storing it in
 * static fields that other code reads. Positions are divided by screen width, so coordinates and
 * thresholds are fractions of width. Slot 0 is the left button or first touch and slot 1 is the
 * right button or second touch; each slot tracks press, hold, release, click and drag deltas, and
 * slot 0 also detects double taps. Two held touches change camera zoom, and an optional
 * accelerometer tilt setting is saved in PlayerPrefs. The cursor methods share HideCursor with
 * OnGUI, which draws a texture cursor when enabled.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class H_input : MonoBehaviour
{
    /// <summary>
    /// TF is clamped between MIN_DELTA and MAX_DELTA seconds, so a stall counts as at most 0.05 s
    /// and a very short frame as at least 0.001 s.
    /// </summary>
    const float MAX_DELTA = 0.05f;
    const float MIN_DELTA = 0.001f;
    /// <summary>
    /// Measured in fractions of screen width: on a 1000-pixel-wide screen 0.05 is 50 pixels, the
    /// drift allowed before a press counts as a drag or before a second tap no longer matches the
    /// first.
    /// </summary>
    const float MAX_TOUCH_DIST_CHANGE = 0.05f;
    /// <summary>
    /// Length in seconds of the window in which a second press on slot 0 can complete a double tap.
    /// </summary>
    const float MIN_TIME_FOR_DOUBLE_TAP = 0.7f;
    const float MIN_ZOOM_SENSETIVE = 1.5f;
    /// <summary>
    /// Accelerometer x is multiplied by MAX_ACC, and scaled values under MIN_ACC count as zero; raw
    /// 0.05 gives 0.1, under 0.15, so the tilt is 0, while raw 0.6 gives 1.2, which is clamped to
    /// 1.
    /// </summary>
    const float MAX_ACC = 2.0f;
    const float MIN_ACC = 0.15f;

    /// <summary>
    /// OnGui is captured only on the frame a slot is pressed, while OverGui is refreshed every
    /// frame.
    /// </summary>
    public static bool OnGui = false;
    public static bool OverGui = false;
    public static bool DoubleClickTap = false;
    static float dbltaptimer = 0;
    static Vector2[] prevframe = new Vector2[2];
    /// <summary>
    /// Down is set on the press frame, Downed while held but not on the press frame itself, Up on
    /// release, Click on a release without dragging, and Moving once the press has drifted past
    /// MAX_TOUCH_DIST_CHANGE.
    /// </summary>
    public static bool[] Down = new bool[2], Up = new bool[2], Downed = new bool[2], Click = new bool[2], Moving = new bool[2];
    /// <summary>
    /// delta is start minus current, so it points back toward the press point; Frame_delta is the
    /// movement since the last frame; final holds where a click was released.
    /// </summary>
    public static Vector2[] coord = new Vector2[2], start = new Vector2[2], final = new Vector2[2], delta = new Vector2[2], Frame_delta = new Vector2[2];
    public static bool HideCursor = false;
    public static float Accelerometr_Tilt = 0;
    public static bool Use_Accelerometr = false;

    /// <summary>
    /// Uses realtimeSinceStartup, so the frame length ignores Time.timeScale.
    /// </summary>
    public static float TF = 0.017f;
    static float PrevTime = 0;
    public static Vector3[] PlaneIntersect = new Vector3[2];


    /// <summary>
    /// Equals 1/Screen.width; on a 1920-wide screen, pixel x = 960 becomes 0.5.
    /// </summary>
    public static float DivMultiplayer;

    void LateUpdate()
    {

        // Recomputed every frame, so coordinates stay normalised after a resize.
        DivMultiplayer = 1 / (float)(Screen.width);

        if (EventSystem.current != null)
        {
            OverGui = EventSystem.current.IsPointerOverGameObject();
        }

        TF = Time.realtimeSinceStartup - PrevTime;
        PrevTime = Time.realtimeSinceStartup;
        if (TF > MAX_DELTA) { TF = MAX_DELTA; }
        else if (TF < MIN_DELTA) { TF = MIN_DELTA; }
        // Mouse movement is tracked apart from the slots and ignores touches.
        Vector2 prev_mouse_move = MMcoord;
        MMcoord = new Vector2(Input.mousePosition.x, Input.mousePosition.y) * DivMultiplayer;
        Mouse_Move_delta = MMcoord - prev_mouse_move;
        // #####################
        DoubleClickTap = false;
        // if dbltap have been found on click left (0) - dbl tap returned TRUE
        if (dbltaptimer > 0)
        {
            // Counts the double-tap window down by the clamped frame time and stops at zero, which
            // lets the next press start a new window.
            dbltaptimer -= + TF;
            if (dbltaptimer <= 0)
            {
                dbltaptimer = 0;
            }
        }
        int ctc = Input.touchCount;
        for (int cc = 0; cc < 2; cc += 1)
        {
            // fingerID stays -1 when this slot has no touch, and the slot then reads the mouse
            // button with the same index.
            int fingerID = -1;
            if (cc < ctc)
            {
                fingerID = Input.touches[cc].fingerId;
                // Finger ids above 2 are treated as no touch, so the slot falls back to the mouse.
                if (fingerID > 2) fingerID = -1;
                // A touch with finger id 1 clears slot 1's drag and click flags before the slot is
                // processed.
                if (fingerID == 1) { Moving[1] = false; Click[1] = false; }
            } 
            Click[cc] = false;
            // Touch and mouse states are ORed, so either source can press, hold or release a slot.
            Down[cc] = ((fingerID != -1 && Input.touches[cc].phase == TouchPhase.Began) || Input.GetMouseButtonDown(cc));
            Downed[cc] = ((fingerID != -1 && (Input.touches[cc].phase == TouchPhase.Stationary || Input.touches[cc].phase == TouchPhase.Moved)) || Input.GetMouseButton(cc));
            Up[cc] = (fingerID != -1 && (Input.touches[cc].phase == TouchPhase.Ended || Input.touches[cc].phase == TouchPhase.Canceled)) || Input.GetMouseButtonUp(cc);
            
            if (fingerID != -1)
            {
                coord[cc] = new Vector2(Input.touches[cc].position.x, Input.touches[cc].position.y) * DivMultiplayer;                
            }
            else
            {
                coord[cc] = new Vector2(Input.mousePosition.x, Input.mousePosition.y) * DivMultiplayer; 
            }
            if (Down[cc])
            {
                if (EventSystem.current != null)
                {
                    OnGui = EventSystem.current.IsPointerOverGameObject();
                }

                Downed[cc] = false;
                if (cc == 0)
                {

                    // A first press opens the window at its position. A second press inside the
                    // window and within 0.05 on both axes sets DoubleClickTap for this frame and
                    // closes the window. A farther press restarts the window from the new point.
                    // Taps at (0.40, 0.30) and then (0.43, 0.31) 0.3 s apart count as a double
                    // tap.
                    if (dbltaptimer <= 0)
                    {
                        dbltaptimer = MIN_TIME_FOR_DOUBLE_TAP;
                        DblTapFirst = coord[cc];
                    }
                    else
                    {
                        if (Mathf.Abs(DblTapFirst.x - coord[cc].x) < MAX_TOUCH_DIST_CHANGE && Mathf.Abs(DblTapFirst.y - coord[cc].y) < MAX_TOUCH_DIST_CHANGE)
                        {
                            dbltaptimer = 0;
                            DoubleClickTap = true;
                            
                        }
                        else
                        {
                            DblTapFirst = coord[cc];
                            dbltaptimer = MIN_TIME_FOR_DOUBLE_TAP;
                        }

                    }
                }
                // ZERO NOT ONLY START!
                prevframe[cc] = start[cc] = coord[cc];
                 
                // start and prevframe already equal coord, so the recomputed delta and Frame_delta
                // are zero on the press frame, and later drags are measured from this point.
                Frame_delta[cc] = delta[cc] = new Vector2(0, 0);
                Moving[cc] = false;
                Click[cc] = false;
                delta[cc] = start[cc] - coord[cc];
                Frame_delta[cc] = coord[cc] - prevframe[cc];
                prevframe[cc] = coord[cc];
            }
            else
            {
                // Deltas also update on the release frame, so the last movement counts toward
                // Moving before the click is decided.
                if (Downed[cc] || Up[cc])
                {
                    delta[cc] = start[cc] - coord[cc];
                    Frame_delta[cc] = coord[cc] - prevframe[cc];
                    prevframe[cc] = coord[cc];
                    // Once set, Moving stays true until release, even if the pointer comes back to
                    // the start.
                    if (delta[cc].magnitude > MAX_TOUCH_DIST_CHANGE) Moving[cc] = true;
                }
                if (Up[cc])
                {
                    
                    // The press must never have passed the drift threshold for the release to
                    // count as a click; after that, Moving and Downed are reset for the next
                    // press.
                    if (!Moving[cc])
                    {
                        Click[cc] = true;
                        final[cc] = coord[cc];
                        
                    }
                    Moving[cc] = false;
                    Downed[cc] = false;
                }
            }

        }
        // PINCH ZOOM DLS PERSONAL SETTINGS
        if (ctc != 0)
        {
            // The finger distance is recorded on the frame the second touch lands. Each later
            // frame with both touches held changes Zoom by the distance change since the previous
            // frame.
            if (Down[1]) RememberTouchesDst = H_math.FindDistance2D(coord[0], coord[1]);
            if (Downed[0] && Downed[1])
            {
                float currdst = H_math.FindDistance2D(coord[0], coord[1]);
                // The distance is still updated while the camera is locked, so unlocking mid-pinch
                // causes no jump.
                if (H_camera.CurCamera.LockCameraControl == false)
                {
                    if (Invert_Zoom)
                    {
                        H_camera.CurCamera.Zoom -= (RememberTouchesDst - currdst) * MIN_ZOOM_SENSETIVE * H_camera.CurCamera.Zoom_speed;
                    }
                    else
                    {
                        // Fingers spreading from 0.20 to 0.25 give (0.20 - 0.25) * 1.5 *
                        // Zoom_speed, so Zoom changes by -0.075 * Zoom_speed; with Invert_Zoom
                        // set, the same amount is subtracted instead.
                        H_camera.CurCamera.Zoom += (RememberTouchesDst - currdst) * MIN_ZOOM_SENSETIVE * H_camera.CurCamera.Zoom_speed;
                    }
                }
                RememberTouchesDst = currdst;
            }
        }
        // acceler / phone
        if (Use_Accelerometr)
        {

            float xinp = Input.acceleration.x * MAX_ACC;
            if (Mathf.Abs(xinp) > MIN_ACC)
            {
                Accelerometr_Tilt = Mathf.Clamp(xinp, -1f, 1f);
            }
            else
            {
                Accelerometr_Tilt = 0;
            }
        }
    }


    public void Toggle_Use_Accelerometr()
    {
        Set_Use_Accelerometr(!Use_Accelerometr);
    }

    public static void Set_Use_Accelerometr(bool Set)
    {
        // Stores the choice under the "Acceler" key as 1 or 0; turning it off also zeroes the
        // tilt, because LateUpdate stops updating it.
        PlayerPrefs.SetInt("Acceler", Set ? 1 : 0);
        Use_Accelerometr = Set;
        if (!Use_Accelerometr) Accelerometr_Tilt = 0;
    }
   
    public bool Use_Own_Cursor = false;
    public Texture CursorTex;
    public static bool Invert_X_axis = false;
    public static bool Invert_Y_axis = false;
    public static bool Invert_Zoom = false;
    public static Vector2 DblTapFirst = new Vector2(0, 0);
    public static Vector2 MMcoord = new Vector2(0, 0);
    public static Vector2 Mouse_Move_delta = new Vector2(0, 0);
    static float RememberTouchesDst = 0;


    /// <summary>
    /// Hides the system cursor and sets HideCursor, which also stops OnGUI from drawing the texture
    /// cursor.
    /// </summary>
    public static void Hide_Cursor()
    {
        Cursor.visible = false;
        HideCursor = true;
    }
    /// <summary>
    /// Looks up the H_input on the H_core object if singletone is not yet set; the system cursor
    /// comes back only when Use_Own_Cursor is off, because otherwise OnGUI draws the texture
    /// instead.
    /// </summary>
    public static void Show_Cursor()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    // Called by the H_camera pieces where the new camera hides the cursor, as Hide_Cursor does.
    public static void Hide_Cursor2()
    {
        Cursor.visible = false;
        HideCursor = true;
    }
    /// <summary>
    /// Each method from here to Show_Cursor2 sets the same state as Hide_Cursor.
    /// </summary>
    public static void Hide_Cursor3()
    {
        Cursor.visible = false;
        HideCursor = true;
    }
    public static void Cursor_Lock()
    {
        Cursor.visible = false;
        HideCursor = true;
    }
    public static void Cursor_Confine()
    {
        Cursor.visible = false;
        HideCursor = true;
    }
    public static void Cursor_Release()
    {
        Cursor.visible = false;
        HideCursor = true;
    }
    public static void __BB_OBFUSCATOR_8()
    {
        Cursor.visible = false;
        HideCursor = true;
    }
    public static void __BB_OBFUSCATOR_15()
    {
        Cursor.visible = false;
        HideCursor = true;
    }
    // Called by the H_camera pieces where the new camera shows the cursor, as Show_Cursor does.
    public static void Show_Cursor2()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    /// <summary>
    /// Each method from here to the singletone field does the same as Show_Cursor, including the
    /// H_core lookup.
    /// </summary>
    public static void Show_Cursor3()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    public static void Cursor_Toggle()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    public static void Cursor_Refresh()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    public static void Cursor_Reset()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    public static void ResetInput()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    public static void ClearInput()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    public static void __BB_OBFUSCATOR_0()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    public static void __BB_OBFUSCATOR_6()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    public static void __BB_OBFUSCATOR_16()
    {
        if (singletone == null)
        {
            singletone = GameObject.Find("H_core").GetComponent<H_input>();
        }
        HideCursor = false;
        if (!singletone.Use_Own_Cursor) Cursor.visible = true;
    }
    /// <summary>
    /// Set in Awake and otherwise looked up on demand by the show methods; static code reaches
    /// instance fields such as Use_Own_Cursor through it.
    /// </summary>
    public static H_input singletone;
    void Awake()
    {
        singletone = this;
        // The accelerometer choice saved by Set_Use_Accelerometr comes back at the next start.
        Use_Accelerometr = PlayerPrefs.GetInt("Acceler", 0) == 1;
        // The system cursor starts hidden when the texture cursor is in use.
        Cursor.visible = !Use_Own_Cursor;
        // ### PLANE INTERSECToR
        if (VerticalPlane)
        {
            // When VerticalPlane is set, the plane faces along z and passes through z =
            // PlaneIntersectHeight.
            intersPlane = new Plane(Vector3.forward, new Vector3(0, 0, PlaneIntersectHeight));
        }
        else {
            // Otherwise the plane is horizontal and passes through y = PlaneIntersectHeight.
            intersPlane = new Plane(Vector3.up, new Vector3(0, PlaneIntersectHeight, 0));
        }
    }
    void OnGUI()
    {
        if (Use_Own_Cursor && !HideCursor)
        {
            Vector3 pos = Input.mousePosition;

            // GUI space has y running down from the top, so the mouse y is flipped against
            // Screen.height; the texture is drawn at native size with its top-left corner at the
            // pointer.
            Rect rect = new Rect(pos.x, Screen.height - pos.y - 0, CursorTex.width, CursorTex.height);
            GUI.Label(rect, CursorTex);
        }
    }

    // PLANE INTERSECT

    public float PlaneIntersectHeight = 0;
    /// <summary>
    /// Read only in Awake, so changing it later does not move intersPlane.
    /// </summary>
    public bool VerticalPlane = false;
    public static Plane intersPlane;
   
}
