using System.Xml;	//Needed for the XmlNodes
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FVisuelUHDPrefab : FContentPrefab
{
    [HideInInspector]
    public GameObject camPivot;//pas ouf mais abandon ici : je voulais faire un cam avec un pivot pour faire un mouvement de caméra de PND (type google earth public release version 1. Le raw image prend tt le display du visuel
    [HideInInspector]
    public Camera camVisuel;
    public RectTransform rawImageContainer;
    public Image maskComplet;
    public Animator scanLineJitterAnm;
    public Annexe annexe;
    public CarteGraph carteanim;
    public ActionsF af;
    public ActionsVisuelUHD av;
    public GameObject unstableBox;
    public Text unstableBoxTXT;
    public Text unstableBoxTXT2;
    public Text unstableBoxTXT3;
    public bool lightUHD_forestMode = false;
    public Light lightUHD;
    public LayerMask territoireUHD;
    public LayerMask towerInteriorUHD;
    public LayerMask nothing;
    public GameObject rawCollider;
    public UHD_CamControl camControl;
    public Image transitionFader;

    public CarteGraph addCG()
    {
        // Replaces any earlier card in carteanim. The previous instance stays in the scene.
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(0, 0, 0), Quaternion.identity);
        annexe.setOrigins(af, transform);
        // The card must be parented under the annexe's moving object so it follows it. Its
        // position is then reset to that object's origin.
        carteanim.transform.SetParent(annexe.objectMove.transform); //need
        carteanim.transform.localPosition = new Vector2(0, 0);
        return carteanim;
    }

    public void PushFrontFromRawCollider()
    {
        ActionsF.visuelUHD.pushFront(false);
    }

    /// <summary>
    /// Tilts the scene light only when the forest state changes, so the angles are not rewritten
    /// every frame. Nothing runs until av is open and has a g.
    /// </summary>
    public void Update()
    {
        //either desert, secteur canada or forgotten tower -> KO same for community town (replika)
        if (av != null && av.IsOpen(false) && av.g != null)
        {
            // Both the forest territory and its replika variant count as forest. Every other
            // territory gets the steep light.
            if (av.g.GetTerritoire() == VarG.foret || av.g.GetTerritoire() == VarG.replika_foret)
            {
                if (!lightUHD_forestMode)
                {
                    lightUHD_forestMode = true;
                    // The forest uses a low 20 degree pitch. Other areas use 85, which is nearly
                    // overhead.
                    lightUHD.transform.localEulerAngles = new Vector3(20, -25, -50);
                }
            }
            else
            {
                if (lightUHD_forestMode)
                {
                    lightUHD_forestMode = false;
                    lightUHD.transform.localEulerAngles = new Vector3(85, -25, -50);
                }
            }
        }
    }

    public void Start()
    {
        // Throws if no object named "DirectionalLightUHD" exists in the scene. That would leave
        // Update with no light to tilt.
        lightUHD = GameObject.Find("DirectionalLightUHD").GetComponent<Light>();
        av = ActionsF.visuelUHD;
    }
}
