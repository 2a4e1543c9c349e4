/*
 * Shows a DNA correction gauge for the warrior named in ActionsF.transition.nomLG_choisi. While
 * the gauge is active and a name is set, Update copies progress into it from the data flux fill
 * bar in manquant mode, otherwise from the warrior's repairDNA_quantity. When the copied flux bar
 * reaches 0.99, completeCorrectionBarLoad writes the state and counterpart names. init and raz
 * show or hide the bar and reset its labels.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class DnaCorrectionBar : MonoBehaviour
{
    public Image jauge;

    public Text txtLG_1;

    public Text txtLG_2;

    public Text txtStateName;

    public Animator animator;

    public Color blue;

    public Color green;

    public Color yellow;

    public void call()
    {
        this.animator.Play("dnaCorrectionAppear", 0, -1f);
    }

    public void FillToGreen()
    {
        // DOTween animates the fill to full over one second.
        this.jauge.DOFillAmount(1f, 1f);
    }

    public void init()
    {
        this.gameObject.SetActive(true);
        this.txtLG_1.text = "...";
        this.txtLG_2.text = "...";
        this.txtStateName.text = "...";
        this.animator.Play("dnaCorrectionInit", 0, -1f);
    }

    public void setColorYellow()
    {
        this.jauge.color = this.yellow;
    }

    public void completeCorrectionBarLoad()
    {
        // With no warrior chosen there are no names to show, so only the gauge is filled.
        if (ActionsF.transition.nomLG_choisi != string.Empty)
        {
            LyokoGuerrier byName = LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi);
            if (byName.dna_getState() == DnaModes.nothing)
            {
                this.FillToGreen();
                this.txtStateName.text = "...";
            }
            else
            {
                // The label key is "dna_" plus the enum name, so manquant looks up "dna_manquant".
                this.txtStateName.text = MSG.getWord("dna_" + byName.dna_getState().ToString());
            }
            this.txtLG_1.text = ActionsF.transition.nomLG_choisi;
            // With no counterpart, txtLG_2 keeps its earlier text.
            if (LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).dna_getCounterpart() != null)
            {
                this.txtLG_2.text = LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).dna_getCounterpart().nom;
            }
        }
        else
        {
            this.FillToGreen();
        }
    }

    public void setColorGreen()
    {
        this.jauge.color = this.green;
    }

    public void raz()
    {
        this.gameObject.SetActive(false);
        this.txtLG_1.text = "...";
        this.txtLG_2.text = "...";
        this.txtStateName.text = "...";
    }

    private void Start()
    {
    }

    public void setColorBlue()
    {
        this.jauge.color = this.blue;
    }

    private void Update()
    {
        if (this.jauge.isActiveAndEnabled && ActionsF.transition.nomLG_choisi != string.Empty)
        {
            if (ActionsF.transition.dnaMode == DnaModes.manquant)
            {
                if (ActionsF.carthageDataFlux.IsOpen(true))
                {
                    this.jauge.fillAmount = ActionsF.carthageDataFlux.graph.fillBar.fillAmount;
                    // This runs on every frame while the fill stays at or above 0.99, so the
                    // completion step repeats.
                    if (this.jauge.fillAmount >= 0.99f)
                    {
                        this.completeCorrectionBarLoad();
                    }
                }
                else
                {
                    // A closed flux empties the gauge.
                    this.jauge.fillAmount = 0f;
                }
            }
            else
            {
                // The quantity is read as a percentage, so 45 gives a fill of 0.45.
                this.jauge.fillAmount = LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).repairDNA_quantity / 100f;
            }
        }
    }
}
