using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// View of the core status window: a gauge for each shield and one for the core of the linked
/// VirtualCore, and the animator of the damage and regeneration effects.
/// </summary>
public class FCarthageCoreStatusPrefab : FContentPrefab
{
    public VirtualCore core;
    public Image jaugeBouclier0;
    public Image jaugeBouclier1;
    public Image jaugeCoeur;
    public Animator anim;
    public GameObject fxRegen;

    // points de vie restants des deux boucliers et du coeur
    public float getTotal()
    {
        if (core == null) return 0f;
        return core.shield0_Hp + core.shield1_Hp + core.core_Hp;
    }

    public void MajJauges()
    {
        if (core == null) return;
        jaugeBouclier0.fillAmount = core.shield0_Hp / VirtualCore.shield_HpMAX;
        jaugeBouclier1.fillAmount = core.shield1_Hp / VirtualCore.shield_HpMAX;
        jaugeCoeur.fillAmount = core.core_Hp / VirtualCore.core_HpMAX;
    }
}
