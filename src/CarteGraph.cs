/*
 * Drives one battle card's visuals in the transfer bar: background and portrait sprites, health
 * and action bars, modifier badge, extra-turn counter, timer gauge and light flashes. A card is
 * bound either to a guide through setGuideRef or to a warrior through setLGref. Each picks a
 * background colour with setFond and a portrait with setVisuel. raz returns a card to its default
 * state so it can be reused. Cards with isCarteDechargement set use blue visuals, and maj and
 * Awake skip their setup for them.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DG.Tweening.Plugins.Options;

public class CarteGraph : MonoBehaviour
{
    /// <summary>
    /// Shared by every card. setToGrey(false) gives the timer gauge this colour.
    /// </summary>
    public static Color superVGaugeColor = new Color(1f, .77f, .28f, 1f);
    public EffetPolymorphie effetPolymorphe;
    public ModificateurColors modificateur;
    public Image carteJeuPortrait;
    public Image DEF, PV, AP, timerJauge;
    public Text timerTxt;
    public Image turnLight;
    public LyokoGuerrier LGref;
    public LyokoGuide GUIDEref;
    /// <summary>
    /// This card's position in the bar. callNextCard and setInFront compare it with the positions
    /// of the other cards.
    /// </summary>
    public int indexInBarreTransf;
    public Animator anim;
    public bool isCarteDechargement;
    public GameObject overLight;
    public Text modificateurNameTXT;
    public GameObject regainAP, regainPV, pertePV, perteAP,backFace,defense,compteurToursSupp;
    /// <summary>
    /// Last id passed to MAJ_modificateur. It is kept even when no modificateur is assigned.
    /// </summary>
    int currentModifieur;

    /// <summary>
    /// An id of 1 hides the badge. Any other id shows it, but the label and colour are rewritten
    /// only when the badge was hidden or the id differs from currentModifieur, so repeated calls
    /// with the same id do nothing.
    /// </summary>
    public void MAJ_modificateur(int modifieurID = 1) //Change la couleur de verre et le texte du modificateur dans la barre des cartes en combat/simulation
    {
        if (this.modificateur != null)
        {
            if (modifieurID == 1)
            {
                if (this.modificateur.gameObject.activeSelf)
                    this.modificateur.gameObject.SetActive(false);
            }
            else
            {
                if (!this.modificateur.gameObject.activeSelf || this.currentModifieur != modifieurID)
                {
                    this.modificateur.gameObject.SetActive(true);
                    this.modificateurNameTXT.text = LyokoGuerrierUtilities.dna_getStateName(modifieurID);
                    this.modificateur.GetComponent<Image>().color = this.modificateur.GetNColor(modifieurID);
                }

            }
        }
        this.currentModifieur = modifieurID;
    }

    public void callNextCard()
    {
        BarreTransfert.callNextCard(indexInBarreTransf);
    }
    public void sacrificeFlash()
    {

        // A zero-length fade resets the alpha to 0 before showing the object, so the fade always
        // starts from transparent. This flash stays lit until sacrificeFlashEnd fades it out.
        this.turnLight.DOFade(0, 0);
        this.turnLight.gameObject.SetActive(true);
        this.turnLight.DOFade(1f, .8f).SetEase(Ease.Linear);
    }
    public void flashDelayed(float delayT)
    {
       
        this.turnLight.DOFade(0, 0);
        this.turnLight.gameObject.SetActive(true);
        // Fades in over 0.4 s after the delay, then endFlash fades out over 0.3 s and turns the
        // light off.
        this.turnLight.DOFade(1f, .4f).SetEase(Ease.Linear).SetDelay(delayT).OnComplete(this.endFlash);
       
    }
    public void setGuideRef(LyokoGuide newGUIDE)
    {
        // The guide is assigned before setVisuel runs, because setVisuel checks the guide's
        // polymorphisme.
        this.GUIDEref = newGUIDE;
        if (this.GUIDEref.camp == Camps.xana)
            this.setFond("rouge");
        else
            this.setFond("jaune");

        if (LyokoGuerrier.isLyokoGuerrier(this.GUIDEref.nom))
        {
            if (LyokoGuerrier.getByName(this.GUIDEref.nom).isKnownFromSC)
                this.setVisuel(LyokoGuerrier.getByName(this.GUIDEref.nom).getCostumeName());
            else
            {

                this.setVisuel("inconnu");
            }

        }
        else if (this.GUIDEref.camp == Camps.xana && (SpriteSheet.doExists(GameScene.carteJeuPortrait_sp, this.GUIDEref.nom + "1")))
            this.setVisuel(this.GUIDEref.nom + UnityEngine.Random.Range(1, 4));
        else
            this.setVisuel(this.GUIDEref.nom);
        if (this.GUIDEref.nom == "clone_polymorphe")
        {
            backFace.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuBF_sp, "carteJeuBF_clone");
        }
        else
        {   
            backFace.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuBF_sp, "carteJeuBF_" + this.GUIDEref.nom);
        }
    }
    public void setLGref(LyokoGuerrier LG)
    {


        // Three looks: no warrior gives an unknown portrait on yellow, or on blue for a discharge
        // card. A warrior under xana control gets the "xana_" portrait on red, otherwise its
        // costume on yellow. A discharge card with a warrior gets the "bleu_" portrait on blue.
        this.LGref = LG;
        if (this.LGref == null)
        {
            if (!this.isCarteDechargement)
            {
                this.setFond("jaune");
                this.setVisuel("inconnu");
            }
            else
            {
                this.setFond("bleu");
                this.setVisuel("bleu_inconnu");
            }

        }
        else if (!this.isCarteDechargement)
        {
            
            if (this.LGref.controleXana)
            {
                this.setVisuel("xana_" + this.LGref.getCostumeName());
                this.setFond("rouge");
            }
            else
            {
                this.setVisuel(this.LGref.getCostumeName());
                this.setFond("jaune");
            }
        }
        else
        {
            this.setVisuel("bleu_" + this.LGref.getCostumeName());
            this.setFond("bleu");
        }
    }
    public void raz()
    {
        // Resets to 100 PV, 8 AP, defence off, then hides the modifier badge.
        this.maj(100, 8, false);
        this.MAJ_modificateur(1);
        if (this != null)
        {
            if (this.name.Contains("BattleGuide"))
            {
                this.name = "BattleGuide recyclable";
            }
            // Passing false stops this transform's running tweens without jumping them to their
            // end values.
            transform.DOKill(false);
        }
        

    }
    /// <summary>
    /// Both of these only forward to raz.
    /// </summary>
    public void __BB_OBFUSCATOR_3() { raz(); }
    public void __BB_OBFUSCATOR_6() { raz(); }
    private void setFond(string colorName)
    {
        this.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuFond_sp, "CarteJeuFond_" + colorName);
    }
    public void maj(int PVV = 100, int APP = 8, bool ModeDef = false)
    {
        if (!isCarteDechargement)
        {
            // The PV sprite index is PVV/5 + 9 with integer division. For example PVV 100 gives
            // 29, PVV 47 gives 18, PVV 0 gives 9. AP uses its value directly as the index.
            this.PV.sprite = SpriteSheet.getByName(GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_" + (PVV / 5 + 9));
            this.AP.sprite = SpriteSheet.getByName(GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_" + APP);

            // The defence object is toggled only when its state changes. Its colour is set only
            // when it turns on with a warrior bound: blue for aelita, magenta for odd. Other
            // warriors keep the previous colour.
            if (this.defense != null && defense.activeSelf != ModeDef)
            {
                defense.SetActive(ModeDef);
                if (ModeDef && LGref != null)
                {
                    if (LGref.nom == "aelita")
                    {
                        defense.GetComponent<Image>().color = Color.blue;
                    }else if(LGref.nom == "odd")
                    {
                        defense.GetComponent<Image>().color = Color.magenta;
                    }
                }
            }
        }
    }
    public void __BB_OBFUSCATOR_5(int PVV = 100, int APP = 8, bool ModeDef = false) { maj(PVV, APP, ModeDef); }
    public void battleMaj(int toursSupp)
    {
        if (compteurToursSupp != null)
        {
            if(toursSupp <= 0)
            {
                if (compteurToursSupp.activeSelf)
                    compteurToursSupp.SetActive(false);
            }else
            {
                if (!compteurToursSupp.activeSelf)
                    compteurToursSupp.SetActive(true);

                // The counter colour follows the current background sprite's name. On blue or grey
                // backgrounds the counter is shown, but its sprite is left unchanged. For example
                // toursSupp 2 on yellow loads "carteJeuCompteur_2_jaune".
                if (this.GetComponent<Image>().sprite.name == "CarteJeuFond_jaune")
                {
                    compteurToursSupp.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuCompteurTours_sp, "carteJeuCompteur_" + toursSupp + "_jaune");
                }
                if (this.GetComponent<Image>().sprite.name == "CarteJeuFond_rouge")
                {
                    compteurToursSupp.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuCompteurTours_sp, "carteJeuCompteur_" + toursSupp + "_rouge");
                }

            }
        }
    }
    public void sacrificeFlashEnd()
    {
        this.endFlash();
    }
    public void setInFront()
    {
        // In Unity UI, later siblings draw on top. Cards one step away move to the end and cards
        // two steps away move to the start. This card then moves last, so it sits above its direct
        // neighbours, which sit above the cards two steps away.
        foreach (CarteGraph carte in BarreTransfert.cartes)
        {
            if (carte.indexInBarreTransf == indexInBarreTransf + 1 || carte.indexInBarreTransf == indexInBarreTransf - 1)
                carte.transform.SetAsLastSibling();
            else if (carte.indexInBarreTransf == indexInBarreTransf + 2 || carte.indexInBarreTransf == indexInBarreTransf - 2)
                carte.transform.SetAsFirstSibling();
        }


        this.transform.SetAsLastSibling();
    }

    public void setTopTransf()
    {
        if (this.LGref != null)
            BarreTransfert.carteIsOnTopTransf(this);
    }
    public void Awake()
    {
        if (!isCarteDechargement)
        {
            // Discharge cards skip all of this. The regain and loss markers are checked as a group
            // through regainAP alone.
            this.anim = this.GetComponent<Animator>();
            if(defense != null)
            {
                defense.SetActive(false);
            }
            if (compteurToursSupp != null)
            {
                compteurToursSupp.SetActive(false);
            }

            this.effetPolymorphe.gameObject.SetActive(false);
            this.modificateur.gameObject.SetActive(false);
            if(regainAP != null)
            {
                regainAP.SetActive(false);
                regainPV.SetActive(false);
                pertePV.SetActive(false);
                perteAP.SetActive(false);
            }
           
        }
    }
    private void setVisuel(string portraitName = "")
    {
        // A guide with a polymorphisme always shows the clone portrait for the warrior it copies,
        // ignoring portraitName.
        if (GUIDEref != null && GUIDEref.polymorphisme != string.Empty)
        {
            this.carteJeuPortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuPortrait_sp, "clone_polymorphe_" + LyokoGuerrier.getByName(GUIDEref.polymorphisme).getCostumeName());
        }
        else
        {
            
            bool forceInconnu = false;
            
            
            // Contains matches anywhere in the name, so a prefixed name such as "gris_" or "xana_"
            // followed by a costume name is also replaced with "inconnu" when it contains a
            // warrior not yet known.
            if (portraitName.Contains("aelita") && !VarG.aelita.isKnownFromSC)
            {
                forceInconnu = true;
            }
            if (portraitName.Contains("odd") && !VarG.odd.isKnownFromSC)
            {
                forceInconnu = true;
            }
            if (portraitName.Contains("ulrich") && !VarG.ulrich.isKnownFromSC)
            {
                forceInconnu = true;
            }
            if (portraitName.Contains("yumi") && !VarG.yumi.isKnownFromSC)
            {
                forceInconnu = true;
            }
            if (portraitName.Contains("franz") && !VarG.franz.isKnownFromSC)
            {
                forceInconnu = true;
            }
            if (portraitName.Contains("william") && !VarG.william.isKnownFromSC)
            {
                forceInconnu = true;
            }
            
            if (forceInconnu)
            {
                this.carteJeuPortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuPortrait_sp, "inconnu");
            }
            else
            {
                this.carteJeuPortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.carteJeuPortrait_sp, portraitName);
            }

        }


    }
    public void modeBackFace(bool a)
    {
        this.backFace.SetActive(a);
    }
    public void polymorpher(CombatScene _combatScene)
    {
        print("EFFET POLYMORPHE SUR CARTEGRAPH");
       this.effetPolymorphe.Call();
        _combatScene.actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPolymorphAudioClip);

    }
    public void polymorphAnmCall()
    {
        // Called with no name, so the portrait changes only through the polymorphisme branch of
        // setVisuel.
        setVisuel();
    }
    public void __BB_OBFUSCATOR_19() { polymorphAnmCall(); }
    public void __BB_OBFUSCATOR_26() { polymorphAnmCall(); }
    public void majJauge(float value)
    {
        // The value is on a 0 to 100 scale. For example 75.6 fills the gauge to 0.756 and the text
        // shows "75".
        this.timerJauge.fillAmount = value / 100f;
        this.timerTxt.text = "" + Mathf.FloorToInt(value);
        
    }

    public void PointerClick()
    {
        // The shortcut prefix depends on the language, and both shortcuts are built from LGref's
        // name, so a warrior must be bound.
        if (VarG.langage == "fr")
            ActionsF.terminal.CallFShortcut("cartev." + LGref.nom);
        else
            ActionsF.terminal.CallFShortcut("vmap." + LGref.nom);
    }
    public void setToGrey(bool confirm)
    {
        // With confirm true the card is fully greyed, with fixed bar sprites and grey portrait and
        // background. With confirm false only the gauge colour changes, and the other grey changes
        // are not undone.
        if (confirm)
        {
            this.GetComponent<Image>().material = GameScene.greyMaterial;
            this.PV.sprite = SpriteSheet.getByName(GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_32");
            this.AP.sprite = SpriteSheet.getByName(GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_33");
            setVisuel("gris_" + this.LGref.getCostumeName());
            this.timerJauge.color = Color.grey;
            setFond("gris");
        }
        else
        {
            this.timerJauge.color = superVGaugeColor;
        }
    }
    public void disableClick()
    {
        overLight.SetActive(false);
    }
    public void killLight()
    {
        this.turnLight.gameObject.SetActive(false);
    }
    public void endFlash()
    {
        // Fades out over 0.3 s, then killLight disables the light object.
        this.turnLight.DOFade(0f, .3f).SetEase(Ease.Linear).OnComplete(killLight);
    }


}
