/*
 * Scrolls a texture's UV offset every frame on one chosen renderer or UI component, unless the
 * game is paused. Awake fetches only the component that typeMat selects. LateUpdate then writes
 * the accumulated offset into that component's material, or into the uvRect of a RawImage.
 */
using UnityEngine;
using UnityEngine.UI;

public class Animated_MatUV : MonoBehaviour {

    [Header("BUG Changement UVRect (SET) pour les RawImages non fonctionnel dans la dernière version de Unity")]
    public Vector2 uvAnimationRate = new Vector2(0f, 1f);

    public string textureName = "_MainTex";

    /// <summary>
    /// Chooses the target component. It must not change after Awake, because only the matching
    /// component field is filled and the others stay unset.
    /// </summary>
    public modeMatUV typeMat;

    Vector2 uvOffset = Vector2.zero;

    MeshRenderer mr;
    SpriteRenderer sp;
    Image i;
    RawImage ri;

    /// <summary>
    /// Width and height of the RawImage uvRect, captured at Awake and kept fixed while the rect's
    /// position scrolls.
    /// </summary>
    float ri_W;
    float ri_H;

    void LateUpdate()
    {
        if (!VarG.modePause)
        {
            // The rate is added once per frame and is not scaled by frame time. With a rate of
            // (0,1), y runs from 1 to 10, then reaches 11 and is reset to 0.
            uvOffset += uvAnimationRate;
            if (uvOffset.x > 10 || uvOffset.y > 10)
            {
                uvOffset = Vector2.zero;
            }
            switch (typeMat)
            {
                case modeMatUV.MeshRenderer:
                    if (mr.enabled)
                        mr.material.SetTextureOffset(textureName, uvOffset);
                    break;
                case modeMatUV.Image:
                    if (i.enabled)
                        i.material.SetTextureOffset(textureName, uvOffset);
                    break;
                case modeMatUV.SpriteRenderer:
                    if (sp.enabled)
                        sp.material.SetTextureOffset(textureName, uvOffset);
                    break;
                case modeMatUV.RawImage:
                    if (ri.enabled)
                    {
                        Debug.Log("setRI"+uvOffset.x);
                        ri.uvRect = new Rect(uvOffset.x, uvOffset.y, ri_W, ri_H);
                    }
                    break;
            }
        }
    }


    void Awake()
    {

        switch (typeMat)
        {
            case modeMatUV.MeshRenderer:
                mr = GetComponent<MeshRenderer>();
                break;
            case modeMatUV.Image:
                i = GetComponent<Image>();
                break;
            case modeMatUV.SpriteRenderer:
                sp = GetComponent<SpriteRenderer>();
                break;
            case modeMatUV.RawImage:
                ri = GetComponent<RawImage>();
                ri_W = ri.uvRect.width;
                ri_H = ri.uvRect.height;
                break;
        }
    }
}
