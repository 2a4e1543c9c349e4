/*
 * Runs a reload window's card display and ammo counter, with methods that the window's animation
 * events call. The sound methods play clips through `ActionsF.reloadLw`'s audio source, and
 * `callEndAnim` closes that window. `startEnumeration` resets the counter and starts the `FLA`
 * timer. After that, `Update` writes the counter into the text field on each timer tick and then
 * raises it. `SetLw` picks the card's color and icon from a name.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReloadLwAnmScript : MonoBehaviour
{
    public Texture tex1, tex2;
    public MeshRenderer mr;
    public Text ammoValueTextField;
    public int nbINT;
    public MainTimer FLA = new MainTimer(2f);
    public Image card;
    public Image cardIcon;

    /// <summary>
    /// Set in `Awake`, so the last instance to wake wins; the animation callbacks only check that
    /// it is non-null.
    /// </summary>
    public static ReloadLwAnmScript Instance;


    [Header("colors")]
    public Color32 CardColor_Odd;
    public Color32 CardColor_Aelita;
    public Color32 CardColor_Ulrich;
    public Color32 CardColor_Yumi;
    public Color32 CardColor_William;
    [Header("icons")]
    public Sprite CardIcon_Odd;
    public Sprite CardIcon_Aelita;
    public Sprite CardIcon_Ulrich;
    public Sprite CardIcon_Yumi;
    public Sprite CardIcon_William;

    void Awake()
    {
        Instance = this;
    }

    //Fonction lancé par l'animation Open
    public void callSoundChargeAnm()
    {
        if (Instance != null)
        {
            ActionsF.reloadLw.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonReloadCharge);
        }
    }
    public void callSoundHandAnm()
    {
        if (Instance != null)
        {
            ActionsF.reloadLw.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonReload);
        }
    }
    public void callSoundLyokoGuideBipAnm()
    {
        if (Instance != null)
        {
            ActionsF.reloadLw.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLyokoGuideBip);
        }
    }
    public void callEndAnim()
    {
        if (Instance != null)
        {
            ActionsF.reloadLw.fermer();
        }
    }
    //Fonction qui initialise les fonctions pour le rechargement de l'LW
    public void startEnumeration()
    {
        // Resetting here makes each reload start its display from 000000.
        nbINT = 0;
        FLA.Start();
    }

    public void stopEnumeration()
    {
        FLA.Stop();
    }

    // Update is called once per frame
    public void Update()
    {
        if (FLA.incrementReach())
        {
            if (ammoValueTextField != null)
            {
                ammoValueTextField.text = string.Format("{0:000000}", nbINT);
                // The value is shown before it grows by 111, so successive ticks read 000000,
                // 000111, 000222.
                nbINT += 0x6F;
            }
        }
    }

    public void Setup(Color32 cardColor, Sprite _cardIcon)
    {
        card.color = cardColor;
        cardIcon.overrideSprite = _cardIcon;
    }
    public void SetLw(string a)
    {
        // The name is matched case-insensitively, and an unmatched name leaves the card unchanged;
        // a null name throws at `ToLower`.
        if (a.ToLower() == "odd")
        {
            Setup(CardColor_Odd, CardIcon_Odd);
        }
        else if (a.ToLower() == "ulrich")
        {
            Setup(CardColor_Ulrich, CardIcon_Ulrich);
        }
        else if (a.ToLower() == "yumi")
        {
            Setup(CardColor_Yumi, CardIcon_Yumi);
        }
        else if (a.ToLower() == "aelita")
        {
            Setup(CardColor_Aelita, CardIcon_Aelita);
        }
        else if (a.ToLower() == "william")
        {
            Setup(CardColor_William, CardIcon_William);
        }
    }


    public void setMat1()
    {
        // Changing `sharedMaterial` alters the material asset itself, so every renderer using it
        // shows the new texture.
        mr.sharedMaterial.mainTexture = tex1;
    }
    public void setMat2()
    {
        mr.sharedMaterial.mainTexture = tex2;
    }
    public void addAP_toODD()
    {
        if (VarG.odd.isVirt())
        {
            VarG.odd.GetGuide().ajouterAP(1);
        }
    }
}
