/*
 * Builds a pivot object for an H_camera and hands the active view between H_camera instances
 * through the static CurCamera field. Each BuildCamHolder variant creates a new holder GameObject
 * at Zoom units in front of the camera and places it between the camera and its old parent. It
 * then seeds the rotation, panning and zoom values, together with their targets, from the holder's
 * transform. With InitialCamera set, the first instance to get there becomes CurCamera and the
 * current render camera. The SwitchToCamera variants find a camera object by name, change which of
 * its components are on, set cursor state and make it current, while the shake methods add to or
 * raise CurCamera.CamShk, so CurCamera must already be set.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour
{
    /// <summary>
    /// Must run before the rotation and panning fields are read, since it gives them and their
    /// targets their first values; each call creates a new holder, so a second call nests the
    /// camera under another holder inside the first.
    /// </summary>
    void BuildCamHolder1()
    {
        // InitialCamera only picks the holder's name here; the same flag later chooses between the
        // early return and the CurCamera claim.
        if (InitialCamera)
        {
            CamHolder = new GameObject("targetRandom : cible choisie : ");
        }
        else
        {
            CamHolder = new GameObject("chantage");
        }
        // Worked example: a camera at (0,0,0) facing +Z with Zoom 5 gets a holder at (0,0,5)
        // sharing the camera's rotation.
        CamHolder.transform.position = this.transform.position + (this.transform.forward * Zoom);
        CamHolder.transform.rotation = this.transform.rotation;

        // The holder takes the camera's old parent, so the camera keeps its place in the hierarchy
        // one level deeper; with no parent the holder stays at the scene root.
        if (this.transform.parent != null)
            CamHolder.transform.parent = this.transform.parent;

        // Order matters: the holder is placed before the camera is reparented, and the camera's
        // local pose is then overwritten, so in the example above the camera moves to (0,0,5)
        // rather than keeping its world position.
        this.transform.parent = CamHolder.transform;
        this.transform.localPosition = Vector3.zero;
        // A fixed local rotation relative to the holder, replacing whatever rotation the camera
        // had.
        this.transform.localRotation = Quaternion.Euler(1288.0f, 59.0f, 69.0f);

        // A null holder parent means the camera had none, so world values are read; otherwise
        // local values are read, keeping the seeded numbers in the parent's space.
        if (CamHolder.transform.parent == null)
        {
            // Rot_X takes the x Euler angle, Rot_Z the y angle and Rot_Y the z angle, each in the
            // 0 to 360 range Unity returns; every value starts equal to its target, so there is no
            // gap between them at start.
            Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.rotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.position.y;
            PaningX_targ = PaningX = CamHolder.transform.position.x;
            PaningZ_targ = PaningZ = CamHolder.transform.position.z;
        }
        else
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.localPosition.y;
            PaningX_targ = PaningX = CamHolder.transform.localPosition.x;
            PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
        }
      
        // Zoom still holds the distance used to place the holder, so Zoom_targ starts at that same
        // distance.
        Zoom_targ = Zoom;

        // A non-initial camera leaves here with its script and Camera on and any AudioListener
        // off, without reading or setting CurCamera.
        if (!InitialCamera)
        {          
            this.enabled = true; 
			AudioListener Z = this.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = false;

            this.GetComponent<Camera>().enabled = true; 
            return;
        }

        // Only the first initial camera to reach this point claims CurCamera; later initial
        // cameras take the else branch.
        if (CurCamera == null)
        {
            CurCamera = this;
            this.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)6;

            // The cursor call follows the new CurCamera's Rot_By_MouseMove_lock_cursor flag, which
            // at this point is this instance's own flag.
            if (CurCamera.Rot_By_MouseMove_lock_cursor)
            {
                H_input.Cursor_Lock();
            }               
            else
            {
                H_input.Show_Cursor();
            }
            
            // Camera.SetupCurrent makes this Camera the one Unity reports as current.
            Camera.SetupCurrent(this.GetComponent<Camera>());
        }
        else
        {
            // A later initial camera ends with script, listener and Camera all off; a
            // SwitchToCamera call can turn it on again through its GameObject name.
            this.enabled = false;      
			AudioListener Z = this.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = false;

            this.GetComponent<Camera>().enabled = false; 
        }
    }

    /// <summary>
    /// Adds to the current camera's shake amount, so calls accumulate: two calls with 30 raise
    /// CamShk by 60. CurCamera must be non-null, or the access throws NullReferenceException.
    /// </summary>
    public static void AddShake1(float powerDefault30) 
    { CurCamera.CamShk += powerDefault30; }

    /// <summary>
    /// Adds the same way as AddShake1, with the same need for a non-null CurCamera.
    /// </summary>
    public static void AddShake2(float powerDefault30) 
    { CurCamera.CamShk += powerDefault30;}
    
    /// <summary>
    /// Accumulates into CamShk exactly like the other AddShake methods.
    /// </summary>
    public static void AddShake3(float powerDefault30) 
    { CurCamera.CamShk += powerDefault30; }

    /// <summary>
    /// The outgoing CurCamera has its script turned off while its Camera and listener are turned
    /// on, and this runs before the lookup, so an unknown name still leaves that change in place
    /// with CurCamera unchanged.
    /// </summary>
    public static void SwitchToCamera1(string CameraName)
    { 
        if (CurCamera != null)
        {
            CurCamera.enabled = false;
            CurCamera.GetComponent<Camera>().enabled = true;
			AudioListener Z = CurCamera.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = true;
        }



        // GameObject.Find matches only active objects by name and returns null when none matches;
        // a missing object and one without a Camera both end the switch with no error.
        GameObject ThisCamHold = GameObject.Find(CameraName);
        if (ThisCamHold != null)
        {
            if (ThisCamHold.GetComponent<Camera>() != null)
            {
                // The found object must also carry an H_camera, because the next line dereferences
                // the result.
                CurCamera = ThisCamHold.GetComponent<H_camera>();
                CurCamera.enabled = true;
                CurCamera.GetComponent<Camera>().enabled = true;
				AudioListener Z = CurCamera.GetComponent<AudioListener>();
                if (Z != null)
                    Z.enabled = true;

                // lockState is set to None before Hide_Cursor in this branch and after Show_Cursor
                // in the other, so only the second branch is sure to end with None whatever the
                // H_input call does.
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    Cursor.lockState = CursorLockMode.None;
                    H_input.Hide_Cursor();
                }                    
                else
                {
                    H_input.Show_Cursor();
                    Cursor.lockState = CursorLockMode.None;
                }                    
                
                // The sort mode goes on the found object's Camera, the same component CurCamera
                // uses, before SetupCurrent makes it current.
                ThisCamHold.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)6;
                Camera.SetupCurrent(ThisCamHold.GetComponent<Camera>());
            }
        }    
    }

    public static void AddShake4(float powerDefault30) 
    { CurCamera.CamShk += powerDefault30;}
    
    public static void AddShake5(float powerDefault30) 
    { CurCamera.CamShk += powerDefault30;}

    /// <summary>
    /// Same holder-building steps as BuildCamHolder1; it differs in the holder names, the fixed
    /// local rotation and the component states it leaves.
    /// </summary>
    void BuildCamHolder2()
    {
        if (InitialCamera)
        {            
            CamHolder = new GameObject("climsc");        
        }
        else
        {
            CamHolder = new GameObject("https://media.example/playlist");
        }

        CamHolder.transform.position = this.transform.position + (this.transform.forward * Zoom);
        CamHolder.transform.rotation = this.transform.rotation;

        if (this.transform.parent != null)
            CamHolder.transform.parent = this.transform.parent;

        this.transform.parent = CamHolder.transform;
        this.transform.localPosition = Vector3.zero;
        this.transform.localRotation = Quaternion.Euler(1634.0f, 353.0f, 1097.0f);

        if (CamHolder.transform.parent == null)
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.rotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.position.y;
            PaningX_targ = PaningX = CamHolder.transform.position.x;
            PaningZ_targ = PaningZ = CamHolder.transform.position.z;
        }
        else
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.localPosition.y;
            PaningX_targ = PaningX = CamHolder.transform.localPosition.x;
            PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
        }

        Zoom_targ = Zoom;

        // Here a non-initial camera keeps its script and listener on but its Camera off before
        // returning.
        if (!InitialCamera)
        {           
            this.enabled = true;
			AudioListener Z = this.GetComponent<AudioListener>();
            if (Z != null) 
                Z.enabled = true;

            this.GetComponent<Camera>().enabled = false;    
            return;
        }

        if (CurCamera == null)
        {
            CurCamera = this;
            this.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)4;

            // The first initial camera calls Hide_Cursor when its lock flag is set and
            // Cursor_Toggle otherwise.
            if (CurCamera.Rot_By_MouseMove_lock_cursor)         
                H_input.Hide_Cursor();           
            else
                H_input.Cursor_Toggle();

            Camera.SetupCurrent(this.GetComponent<Camera>());
        }
        else
        {
            // A later initial camera ends with script, listener and Camera all off.
            this.enabled = false;
			AudioListener Z = this.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = false;

            this.GetComponent<Camera>().enabled = false;           
        }
    }

    /// <summary>
    /// The outgoing camera keeps its script and Camera on and only its listener is turned off
    /// before the lookup.
    /// </summary>
    public static void SwitchToCamera2(string CameraName)
    { 
        if (CurCamera != null)
        {
            CurCamera.enabled = true;
            CurCamera.GetComponent<Camera>().enabled = true;
			AudioListener Z = CurCamera.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = false;
        }
        
        GameObject ThisCamHold = GameObject.Find(CameraName);
        if (ThisCamHold != null)
        {
            if (ThisCamHold.GetComponent<Camera>() != null)
            {
                CurCamera = ThisCamHold.GetComponent<H_camera>();
                CurCamera.enabled = true;
                // The new current camera's Camera component, script and listener are all
                // enabled.
                CurCamera.GetComponent<Camera>().enabled = true;
				AudioListener Z = CurCamera.GetComponent<AudioListener>();
                if (Z != null)
                    Z.enabled = true;

                // The lock branch writes None before Cursor_Confine; the other branch calls
                // Cursor_Toggle first and writes None last.
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    Cursor.lockState = CursorLockMode.None;
                    H_input.Cursor_Confine();
                }
                    
                else
                {
                    H_input.Cursor_Toggle();
                    Cursor.lockState = CursorLockMode.None;
                }
                    
                // CustomAxis sorting is set on the incoming camera before it becomes current.
                ThisCamHold.GetComponent<Camera>().transparencySortMode = TransparencySortMode.CustomAxis;
				Camera.SetupCurrent(ThisCamHold.GetComponent<Camera>());

            }
        }
    }

    /// <summary>
    /// The outgoing camera keeps its script on but loses its Camera and listener; the incoming one
    /// gets its Camera and listener on while its H_camera component is set disabled.
    /// </summary>
    public static void SwitchToCamera3(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = true;
            CurCamera.GetComponent<Camera>().enabled = false;
            if (CurCamera.GetComponent<AudioListener>() != null)
                CurCamera.GetComponent<AudioListener>().enabled = false;
        }
       


        GameObject ThisCamHold = GameObject.Find(CameraName);
        if (ThisCamHold != null)
        {
            if (ThisCamHold.GetComponent<Camera>() != null)
            {
                CurCamera = ThisCamHold.GetComponent<H_camera>();
                CurCamera.enabled = false;
                CurCamera.GetComponent<Camera>().enabled = true;
                AudioListener Z = CurCamera.GetComponent<AudioListener>();
                if (Z != null)
                    Z.enabled = true;

                // The lock branch writes Locked before Cursor_Lock; the other branch writes None
                // after Cursor_Refresh.
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                    H_input.Cursor_Lock();
                }
                   
                else
                {
                    H_input.Cursor_Refresh();
                    Cursor.lockState = CursorLockMode.None;
                }
                    
                ThisCamHold.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)5;
                Camera.SetupCurrent(ThisCamHold.GetComponent<Camera>());
            }
        }
    }

    /// <summary>
    /// Builds the holder the same way; a non-initial camera returns with only its Camera component
    /// on, its script and listener off.
    /// </summary>
    void BuildCamHolder3()
    {
        if (InitialCamera)
        {
            CamHolder = new GameObject("Z");
        }
        else
        {
            CamHolder = new GameObject(" ");
        }

        CamHolder.transform.position = this.transform.position + (this.transform.forward * Zoom);
        CamHolder.transform.rotation = this.transform.rotation;
        
        if (this.transform.parent != null)
            CamHolder.transform.parent = this.transform.parent;
    
        this.transform.parent = CamHolder.transform;
        this.transform.localPosition = Vector3.zero;
        this.transform.localRotation = Quaternion.Euler(1506.0f, 1795.0f, 208.0f);

        if (CamHolder.transform.parent == null)
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.rotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.position.y;
            PaningX_targ = PaningX = CamHolder.transform.position.x;
            PaningZ_targ = PaningZ = CamHolder.transform.position.z;
        }
        else
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.localPosition.y;
            PaningX_targ = PaningX = CamHolder.transform.localPosition.x;
            PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
        }

        Zoom_targ = Zoom;

        if (!InitialCamera)
        {
            this.enabled = false;
            AudioListener Z = this.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = false;

            this.GetComponent<Camera>().enabled = true;          
            return;
        }

        // The first initial camera claims CurCamera and calls Cursor_Confine or Cursor_Reset
        // depending on its lock flag.
        if (CurCamera == null)
        {
            CurCamera = this;
            this.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)7;
         
            if (CurCamera.Rot_By_MouseMove_lock_cursor)
            {
                H_input.Cursor_Confine();
            }
            else
            {
                H_input.Cursor_Reset();
            }

            Camera.SetupCurrent(this.GetComponent<Camera>());
        }
        else
        {
            // A later initial camera keeps its script on while its listener and Camera are
            // switched off.
            this.enabled = true;
            AudioListener Z = this.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = false;

            this.GetComponent<Camera>().enabled = false;          
        }
    }

    /// <summary>
    /// The previous camera is left with script, Camera and listener all on, so after the switch it
    /// stays enabled alongside the new one.
    /// </summary>
    public static void SwitchToCamera4(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = true;
            CurCamera.GetComponent<Camera>().enabled = true;
            AudioListener Z = CurCamera.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = true;
        }
        


        GameObject ThisCamHold = GameObject.Find(CameraName);
        if (ThisCamHold != null)
        {
            if (ThisCamHold.GetComponent<Camera>() != null)
            {
                CurCamera = ThisCamHold.GetComponent<H_camera>();
                CurCamera.enabled = true;
                CurCamera.GetComponent<Camera>().enabled = true;
                AudioListener Z = CurCamera.GetComponent<AudioListener>();                
                if (Z != null)
                    Z.enabled = true;

                // The lock branch writes Locked then calls Cursor_Release; the other calls
                // Cursor_Toggle then writes None.
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                    H_input.Cursor_Release();
                }
                else
                {
                    H_input.Cursor_Toggle();
                    Cursor.lockState = CursorLockMode.None;
                }
                    
                ThisCamHold.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)5;
                Camera.SetupCurrent(ThisCamHold.GetComponent<Camera>());
            }
        }
    
    }
    /// <summary>
    /// Same accumulation into CamShk as the other AddShake methods; a null CurCamera throws.
    /// </summary>
    public static void AddShake6(float powerDefault30) 
    {
        CurCamera.CamShk += powerDefault30;
    }

    /// <summary>
    /// Same holder steps again; both a non-initial camera and a later initial camera end with
    /// script and Camera off and any listener on.
    /// </summary>
    void BuildCamHolder4()
    {
        if (InitialCamera)
        {
            CamHolder = new GameObject("Autres/PIVOT_CamCombatPrefab");
        }
        else
        {
            CamHolder = new GameObject("http://games.example/project");
        }

        CamHolder.transform.position = this.transform.position + (this.transform.forward * Zoom);
        CamHolder.transform.rotation = this.transform.rotation;

        if (this.transform.parent != null)
            CamHolder.transform.parent = this.transform.parent;

        this.transform.parent = CamHolder.transform;
        this.transform.localPosition = Vector3.zero;
        this.transform.localRotation = Quaternion.Euler(329.0f, 293.0f, 1133.0f);

        if (CamHolder.transform.parent == null)
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.rotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.position.y;
            PaningX_targ = PaningX = CamHolder.transform.position.x;
            PaningZ_targ = PaningZ = CamHolder.transform.position.z;
        }
        else
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.localPosition.y;
            PaningX_targ = PaningX = CamHolder.transform.localPosition.x;
            PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
        }

        Zoom_targ = Zoom;

        if (!InitialCamera)
        {
            this.enabled = false;
            AudioListener Z = this.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = true;

            this.GetComponent<Camera>().enabled = false;
            return;
        }

        if (CurCamera == null)
        {
            CurCamera = this;
            this.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)4;

            // Cursor_Confine runs with the lock flag set, Cursor_Refresh without it.
            if (CurCamera.Rot_By_MouseMove_lock_cursor)
            {
                H_input.Cursor_Confine();
            }
            else
            {
                H_input.Cursor_Refresh();
            }

            Camera.SetupCurrent(this.GetComponent<Camera>());
        }
        else
        {
            this.enabled = false;
            AudioListener Z = this.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = true;

            this.GetComponent<Camera>().enabled = false;
        }
    }

    /// <summary>
    /// The outgoing camera keeps everything on; the incoming one gets only its Camera on, with its
    /// script and listener off.
    /// </summary>
    public static void SwitchToCamera5(string CameraName)
    { 
        if (CurCamera != null)
        {
            CurCamera.enabled = true;
            CurCamera.GetComponent<Camera>().enabled = true;
            if (CurCamera.GetComponent<AudioListener>() != null)
                CurCamera.GetComponent<AudioListener>().enabled = true;  
        }



        GameObject ThisCamHold = GameObject.Find(CameraName);
        if (ThisCamHold != null)
        {
            if (ThisCamHold.GetComponent<Camera>() != null)
            {
                CurCamera = ThisCamHold.GetComponent<H_camera>();
                CurCamera.enabled = false;
                CurCamera.GetComponent<Camera>().enabled = true;
                AudioListener Z = CurCamera.GetComponent<AudioListener>();
                if (Z != null)
                    Z.enabled = false;

                // The lock branch writes None then calls Hide_Cursor; the other calls Cursor_Reset
                // then writes None.
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    Cursor.lockState = CursorLockMode.None;
                    H_input.Hide_Cursor();
                }                   
                else
                {
                    H_input.Cursor_Reset();
                    Cursor.lockState = CursorLockMode.None;
                }
                    
                ThisCamHold.GetComponent<Camera>().transparencySortMode = TransparencySortMode.CustomAxis;
                Camera.SetupCurrent(ThisCamHold.GetComponent<Camera>());
            }
        }
    }

    /// <summary>
    /// The outgoing camera loses only its listener, and the incoming one has script and Camera on
    /// with its listener off, so this method leaves the listener on neither camera.
    /// </summary>
    public static void SwitchToCamera6(string CameraName)
    {
        if (CurCamera != null)
        {
            CurCamera.enabled = true;
            CurCamera.GetComponent<Camera>().enabled = true;
            if (CurCamera.GetComponent<AudioListener>() != null)
                CurCamera.GetComponent<AudioListener>().enabled = false;
        }



        GameObject ThisCamHold = GameObject.Find(CameraName);
        if (ThisCamHold != null)
        {
            if (ThisCamHold.GetComponent<Camera>() != null)
            {
                CurCamera = ThisCamHold.GetComponent<H_camera>();
                CurCamera.enabled = true;
                CurCamera.GetComponent<Camera>().enabled = true;
                AudioListener Z = CurCamera.GetComponent<AudioListener>();
                if (Z != null)
                    Z.enabled = false;

                // Both branches write None, before Cursor_Lock in one and after Cursor_Reset in
                // the other.
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    Cursor.lockState = CursorLockMode.None;
                    H_input.Cursor_Lock();
                }
                    
                else
                {
                    H_input.Cursor_Reset();
                    Cursor.lockState = CursorLockMode.None;
                }
                    
                ThisCamHold.GetComponent<Camera>().transparencySortMode = (TransparencySortMode)7;
                Camera.SetupCurrent(ThisCamHold.GetComponent<Camera>());
            }
        }
    }

    /// <summary>
    /// Raises CamShk to a floor and never lowers it: with CamShk 12 a call with 20 sets 20, with
    /// CamShk 25 it stays 25. Needs a non-null CurCamera.
    /// </summary>
    public static void SetMinShake(float powerDefault20)
    {
        if (CurCamera.CamShk < powerDefault20)
            CurCamera.CamShk =  powerDefault20;

    }
  
    /// <summary>
    /// The incoming camera keeps its script, listener and Camera component on.
    /// </summary>
    public static void SwitchToCamera7(string CameraName)
    {
        // The outgoing camera is also left fully on, so after a successful switch both cameras
        // have script, Camera and listener enabled.
        if (CurCamera != null)
        {
            CurCamera.enabled = true;
            CurCamera.GetComponent<Camera>().enabled = true;
            if (CurCamera.GetComponent<AudioListener>() != null)
                CurCamera.GetComponent<AudioListener>().enabled = true; 
        }
       


        GameObject ThisCamHold = GameObject.Find(CameraName);
        if (ThisCamHold != null)
        {
            if (ThisCamHold.GetComponent<Camera>() != null)
            {
                CurCamera = ThisCamHold.GetComponent<H_camera>();
                CurCamera.enabled = true;
                CurCamera.GetComponent<Camera>().enabled = true;
                AudioListener Z = CurCamera.GetComponent<AudioListener>();
                if (Z != null)
                    Z.enabled = true;

                // The lock branch writes Locked then calls Cursor_Release; the other calls
                // Cursor_Reset then writes None.
                if (CurCamera.Rot_By_MouseMove_lock_cursor)
                {
                    Cursor.lockState = CursorLockMode.Locked;
                    H_input.Cursor_Release();
                }
                   
                else
                {
                    H_input.Cursor_Reset();
                    Cursor.lockState = CursorLockMode.None;
                }
                    
                ThisCamHold.GetComponent<Camera>().transparencySortMode = TransparencySortMode.CustomAxis;
				Camera.SetupCurrent(ThisCamHold.GetComponent<Camera>());
            }
        }
    }

    /// <summary>
    /// Same holder steps; a non-initial camera returns with script, listener and Camera all on.
    /// </summary>
    void BuildCamHolder5()
    {
        if (InitialCamera)
        {
            CamHolder = new GameObject("erreur anim, la voix à été supprimée avant la fin de l'anim");
        }
        else
        {
            CamHolder = new GameObject("_ChromaticAberration_SpectralLut");
        }

        CamHolder.transform.position = this.transform.position + (this.transform.forward * Zoom);
        CamHolder.transform.rotation = this.transform.rotation;

        if (this.transform.parent != null)
            CamHolder.transform.parent = this.transform.parent;

        this.transform.parent = CamHolder.transform;
        this.transform.localPosition = Vector3.zero;
        this.transform.localRotation = Quaternion.Euler(288.0f, 1466.0f, 57.0f);

        if (CamHolder.transform.parent == null)
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.rotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.rotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.rotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.position.y;
            PaningX_targ = PaningX = CamHolder.transform.position.x;
            PaningZ_targ = PaningZ = CamHolder.transform.position.z;
        }
        else
        {
            Targ_Rot_X = Rot_X = CamHolder.transform.localRotation.eulerAngles.x;
            Targ_Rot_Z = Rot_Z = CamHolder.transform.localRotation.eulerAngles.y;
            Rot_Y = CamHolder.transform.localRotation.eulerAngles.z;
            PaningY_targ = PaningY = CamHolder.transform.localPosition.y;
            PaningX_targ = PaningX = CamHolder.transform.localPosition.x;
            PaningZ_targ = PaningZ = CamHolder.transform.localPosition.z;
        }

        Zoom_targ = Zoom;

        if (!InitialCamera)
        {
            this.enabled = true;
            AudioListener Z = this.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = true;

            this.GetComponent<Camera>().enabled = true;
            return;
        }

        // The first initial camera gets CustomAxis sorting and calls Hide_Cursor or Cursor_Toggle
        // depending on its lock flag.
        if (CurCamera == null)
        {
            CurCamera = this;
            this.GetComponent<Camera>().transparencySortMode = TransparencySortMode.CustomAxis;

            if (CurCamera.Rot_By_MouseMove_lock_cursor)
            {
                H_input.Hide_Cursor();
            }

            else
            {
                H_input.Cursor_Toggle();
            }

            Camera.SetupCurrent(this.GetComponent<Camera>());
        }
        else
        {
            // A later initial camera has its script and listener turned off but keeps its Camera
            // component on.
            this.enabled = false;
            AudioListener Z = this.GetComponent<AudioListener>();
            if (Z != null)
                Z.enabled = false;

            this.GetComponent<Camera>().enabled = true;
        }
    }
    /// <summary>
    /// Adds to CamShk like the other AddShake methods; calls accumulate and require CurCamera to be
    /// set.
    /// </summary>
    public static void AddShake7(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    }
}
