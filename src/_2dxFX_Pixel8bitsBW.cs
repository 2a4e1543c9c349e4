/*
 * Puts a shader-driven material on a sprite or UI image on the same object and feeds it float
 * parameters every frame. On enable it either builds a private material from the shader found by
 * name or, when ForceMaterial is set, switches that material to the same shader and assigns it.
 * Update moves between these two modes through ShaderChange: it destroys the private material when
 * a forced one appears and rebuilds it when the forced one is cleared. While ActiveChange is true,
 * it copies the fields into the assigned material. Disabling the component, or destroying it in
 * the editor, puts back a plain sprite material.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode]
[AddComponentMenu("2DxFX/Standard/Pixel 8 Bits Black & White")]

public class _2dxFX_Pixel8bitsBW : MonoBehaviour
{
    /// <summary>
    /// Name passed to Shader.Find for both the private material and ForceMaterial.
    /// </summary>
    string shader = ("2DxFX/Standard/Pixel8bitsBW");

    /// <summary>
    /// Sent to the shader inverted: Update writes 1 - _Alpha, so the default 1 becomes 0 and 0.25
    /// becomes 0.75.
    /// </summary>
    [HideInInspector]
    [Range(0, 1)]
    public float _Alpha = 1;
    [Range(0.01f, 10)]
    [HideInInspector]
    public float _Size = 1;
    [Range(0.01f, 10)]
    [HideInInspector]
    public float _Offset = 1;
    [Range(0, 10)]
    [HideInInspector]
    public float _Offset2 = 1;

    /// <summary>
    /// When true, Update copies the fields into the current material each frame. It is false while
    /// ForceMaterial is in use, so a forced material keeps its own values.
    /// </summary>
    [HideInInspector]
    public bool ActiveChange = true;
    [HideInInspector]
    public Material ForceMaterial;

    /// <summary>
    /// 0 means the private material is in use and 1 means ForceMaterial has been taken over. Update
    /// flips it between the two.
    /// </summary>
    [HideInInspector]
    public int ShaderChange = 0;


    /// <summary>
    /// Created from the shader when no ForceMaterial is set. It is destroyed when a forced material
    /// replaces it, or when the component is destroyed in the editor outside play mode.
    /// </summary>
    private Material tempMaterial;
    private Material defaultMaterial;

    UnityEngine.UI.Image CanvasImage;

    /// <summary>
    /// Resets the mode so the first Update checks ForceMaterial again.
    /// </summary>
    void Start()
    {
        ShaderChange = 0;
    }


    void OnEnable()
    {
        // Caches the Image if one exists and none is cached yet. The same guard opens OnDestroy,
        // OnDisable and Update.
        if ((UnityEngine.UI.Image)this.gameObject.GetComponent(typeof(UnityEngine.UI.Image)) && CanvasImage == null)
        {
            CanvasImage = (UnityEngine.UI.Image)this.gameObject.GetComponent(typeof(UnityEngine.UI.Image));
        }

        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("Sprites/Default"));
        }


        // A new private material is built on every enable. The SpriteRenderer is checked first, so
        // a UI Image is used only when there is no SpriteRenderer.
        if (ForceMaterial == null)
        {
            ActiveChange = true;
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;

            if (this.gameObject.GetComponent<SpriteRenderer>())
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else if (this.gameObject.GetComponent<UnityEngine.UI.Image>())
            {
                CanvasImage.material = tempMaterial;
            }
        }
        else
        {
            // The forced material's own shader is overwritten; no copy is made.
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.None;
            if (this.gameObject.GetComponent<SpriteRenderer>())
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else if (this.gameObject.GetComponent<UnityEngine.UI.Image>())
            {
                CanvasImage.material = ForceMaterial;
            }
        }


    }


    void OnDestroy()
    {
        if ((UnityEngine.UI.Image)this.gameObject.GetComponent(typeof(UnityEngine.UI.Image)) && CanvasImage == null)
        {
            CanvasImage = (UnityEngine.UI.Image)this.gameObject.GetComponent(typeof(UnityEngine.UI.Image));
        }

        // Cleanup runs only in the editor outside play mode. In play mode, the private material is
        // not destroyed here.
        if (!Application.isPlaying && Application.isEditor)
        {
            if (tempMaterial)
                DestroyImmediate(tempMaterial);


            // Restores the default material only if the object itself is still active, not when
            // the object's own deactivation led here.
            if (this.gameObject.activeSelf)
            {
                if (defaultMaterial)
                {
                    if (this.gameObject.GetComponent<SpriteRenderer>())
                    {
                        GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                        GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                    }
                    else if (this.gameObject.GetComponent<UnityEngine.UI.Image>())
                    {
                        CanvasImage.material = defaultMaterial;
                        CanvasImage.material.hideFlags = HideFlags.None;
                    }
                }
            }
        }
    }

    void OnDisable()
    {
        if ((UnityEngine.UI.Image)this.gameObject.GetComponent(typeof(UnityEngine.UI.Image)) && CanvasImage == null)
        {
            CanvasImage = (UnityEngine.UI.Image)this.gameObject.GetComponent(typeof(UnityEngine.UI.Image));
        }

        // Same restore as OnDestroy, but it runs in play mode too, and the private material is
        // kept for the next OnEnable.
        if (this.gameObject.activeSelf)
        {
            if (defaultMaterial)
            {
                if (this.gameObject.GetComponent<SpriteRenderer>())
                {
                    GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                    GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
                }
                else if (this.gameObject.GetComponent<UnityEngine.UI.Image>())
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.None;
                }
            }
        }
    }

    void Awake()
    {
        if ((UnityEngine.UI.Image)this.gameObject.GetComponent(typeof(UnityEngine.UI.Image)))
        {
            CanvasImage = (UnityEngine.UI.Image)this.gameObject.GetComponent(typeof(UnityEngine.UI.Image));
        }
    }



    // Update is called once per frame
    void Update()
    {
        if ((UnityEngine.UI.Image)this.gameObject.GetComponent(typeof(UnityEngine.UI.Image)) && CanvasImage == null)
        {
            CanvasImage = (UnityEngine.UI.Image)this.gameObject.GetComponent(typeof(UnityEngine.UI.Image));
        }

        // Runs once when ForceMaterial appears. The private material is destroyed, the forced one
        // is assigned and retargeted, and ActiveChange is cleared.
        if (ShaderChange == 0)
        {
            if (ForceMaterial)
            {
                ShaderChange = 1;
                if (tempMaterial)
                {
                    DestroyImmediate(tempMaterial);
                }
                if (ForceMaterial)
                {
                    if (this.gameObject.GetComponent<SpriteRenderer>())
                    {
                        GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                    }
                    else if (this.gameObject.GetComponent<UnityEngine.UI.Image>())
                    {
                        CanvasImage.material = ForceMaterial;
                    }

                    ForceMaterial.hideFlags = HideFlags.None;
                    ForceMaterial.shader = Shader.Find(shader);
                    ActiveChange = false;
                }
            }

        }
        // Clearing ForceMaterial after it was taken over (ShaderChange 1) builds a new private
        // material and returns to mode 0 with ActiveChange set.
        if (ForceMaterial == null)
        {
            if (ShaderChange == 1)
            {
                if (tempMaterial)
                {
                    DestroyImmediate(tempMaterial);
                }
                tempMaterial = new Material(Shader.Find(shader));
                tempMaterial.hideFlags = HideFlags.None;


                if (this.gameObject.GetComponent<SpriteRenderer>())
                {
                    GetComponent<Renderer>().sharedMaterial = tempMaterial;
                }
                else if (this.gameObject.GetComponent<UnityEngine.UI.Image>())
                {
                    CanvasImage.material = tempMaterial;
                }

                ShaderChange = 0;
                ActiveChange = true;
            }


        }
        // Parameters are written to whichever material is currently assigned to the renderer or
        // image.
        if (ActiveChange == true)
        {
            if (this.gameObject.GetComponent<SpriteRenderer>())
            {
                GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 1 - _Alpha);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_Size", _Size);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_Offset", _Offset);
                GetComponent<Renderer>().sharedMaterial.SetFloat("_Offset2", _Offset2);
            }
            else if (this.gameObject.GetComponent<UnityEngine.UI.Image>())
            {
                CanvasImage.material.SetFloat("_Alpha", 1 - _Alpha);
                CanvasImage.material.SetFloat("_Size", _Size);
                CanvasImage.material.SetFloat("_Offset", _Offset);
                CanvasImage.material.SetFloat("_Offset2", _Offset2);
            }
        }


    }


    /// <summary>
    /// Lets other code run the same per-frame pass on demand.
    /// </summary>
    public void CallUpdate()
    {

        Update();
    }


}
