/*
 * Keeps a pool of reusable visual effects. create picks a prefab path for each effect type, raises
 * the position for some types, and reuses the first pooled instance of that type that is free. If
 * none is free, it loads and instantiates a new one and adds it to the pool. Launch places the
 * instance under the territory's graph, replays its animation and may start its sound. EndAnim
 * hides an instance and frees it for reuse, and razAll does this for the whole static pool.
 */
using UnityEngine;
using System.Collections.Generic;

public class Fx_Vmap : MonoBehaviour
{
    public bool recyclable = true;
    public FxType fxType;
    public string animName;
    public AudioSource ad;
    private Territoire territoire;

    /// <summary>
    /// Shared by every instance. Entries are only added, never removed, so destroyed objects stay
    /// in the list as nulls and the loops skip them.
    /// </summary>
    private static List<Fx_Vmap> liste = new List<Fx_Vmap>();


    void Start()
    {
        // Start runs once per instance. With VarG.dbg set, it replays the animation and sound
        // directly, without the visibility and pause checks that Launch makes.
        recyclable = false;
        if (VarG.dbg)
        {
            if(animName != string.Empty)
                GetComponent<Animator>().Play(animName, -1, 0);
            if(ad)
                ad.PlayOneShot(ad.clip);
        }
    }

    void Update()
    {
        if (!ad)
            return;

        float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position);
        if (distance < 500f)
        {
            // The volume falls linearly with distance from the strategy camera. At 0 it is 0.9, at
            // 250 it is 1 - 0.5 - 0.1 = 0.4, and just under 500 it goes slightly below zero.
            ad.volume = (1f - distance / 500f) - 0.1f;
        }
        else
        {
            ad.volume = 0f;
        }
    }

    public static Fx_Vmap create(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID)
    {
        string resourceName = string.Empty;

        // Types not listed here leave resourceName empty. The attack effect is raised by 1 and
        // both tower effects by 21 in the territory's local space, before any reuse.
        switch (_fxType)
        {
            case FxType.transporter:
                resourceName = "FX/Fx_Transporter_Prefab";
                break;
            case FxType.mantaBirth:
                resourceName = "FX/Fx_MantaBirth_Prefab";
                break;
            case FxType.chuteColumn:
                resourceName = "FX/Fx_ChuteColumn_Prefab";
                break;
            case FxType.cloneAnalysis:
                resourceName = "FX/Fx_CloneAnalysis_Prefab";
                break;
            case FxType.blipTower:
                resourceName = "FX/Fx_BlipTower_Prefab";
                break;
            case FxType.attack:
                _localCRD += new Vector3(0, 1, 0);
                resourceName = "FX/Fx_Attack_Prefab";
                break;
            case FxType.towerAttacked:
                _localCRD += new Vector3(0, 21, 0);
                resourceName = "FX/Fx_TowerAttacked_Prefab";
                break;
            case FxType.towerRegen:
                _localCRD += new Vector3(0, 21, 0);
                resourceName = "FX/Fx_TowerRgen_Prefab";
                break;
        }

        // A free instance of the same type is reused before anything is loaded, so resourceName is
        // only used when none is free.
        foreach (Fx_Vmap fxVmap in liste)
        {
            if (fxVmap != null && fxVmap.recyclable == true && fxVmap.fxType == _fxType)
            {
                fxVmap.Launch(_fxType, _localCRD, _territoire, _layerID);
                return fxVmap;
            }
        }

        // The new instance is added to the pool only after Launch, so it can be reused once
        // EndAnim frees it.
        GameObject fx = Instantiate(Resources.Load(resourceName)) as GameObject;
        fx.GetComponent<Fx_Vmap>().Launch(_fxType, _localCRD, _territoire, _layerID);

        liste.Add(fx.GetComponent<Fx_Vmap>());

        return fx.GetComponent<Fx_Vmap>();
    }


    private void Launch(FxType _fxType, Vector3 CRD_V3, Territoire _territoire, int layerID)
    {
        recyclable = false;
        fxType = _fxType;
        territoire = _territoire;
        gameObject.SetActive(true);
        // territoire must not be null here. The position is then set relative to the graph's
        // transform.
        transform.parent = territoire.graph.transform;
        transform.localPosition = CRD_V3;
        gameObject.layer = layerID;
        if (animName != string.Empty)
            GetComponent<Animator>().Play(animName, -1, 0);

        // Sound plays only while the virtual map is visible and showing this territory, setup has
        // finished, and the game is not paused.
        if (ActionsF.carteVirtuelle.isVisible() && ActionsF.carteVirtuelle.secteurAff == territoire && GameScene.initEnd && !VarG.modePause && ad != null)
        {
            ad.Play();
        }
    }


    public void SetRotation(Quaternion _rotation)
    {
        transform.rotation = _rotation;
    }

    public void SetColor(Color32 _color)
    {
        // Sets the material property named "Tint Color".
        gameObject.GetComponent<MeshRenderer>().material.SetColor("Tint Color", _color);
    }

    public void EndAnim()
    {
        gameObject.SetActive(false);
        // This is the only place that frees an instance for reuse. It stays in the pool while
        // hidden.
        recyclable = true;
    }

    public static void razAll()
    {
        foreach (Fx_Vmap fxVmap in liste)
        {
            if (fxVmap != null)
                fxVmap.EndAnim();
        }
    }

    // Forms the tree calls: each creates or reuses an effect as create does.
    public static Fx_Vmap createAt(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID) { return create(_fxType, _localCRD, _territoire, _layerID); }
    public static Fx_Vmap createLocal(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID) { return create(_fxType, _localCRD, _territoire, _layerID); }
    public static Fx_Vmap spawn(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID) { return create(_fxType, _localCRD, _territoire, _layerID); }
    /// <summary>
    /// Like the three forms above, this one simply forwards to create.
    /// </summary>
    public static Fx_Vmap __BB_OBFUSCATOR_18(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID) { return create(_fxType, _localCRD, _territoire, _layerID); }
    public static Fx_Vmap __BB_OBFUSCATOR_37(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID) { return create(_fxType, _localCRD, _territoire, _layerID); }

    /// <summary>
    /// Forwards to SetRotation.
    /// </summary>
    public void __BB_OBFUSCATOR_9(Quaternion _rotation) { SetRotation(_rotation); }

    /// <summary>
    /// Forwards to SetColor.
    /// </summary>
    public void __BB_OBFUSCATOR_64(Color32 _color) { SetColor(_color); }
}
