/*
 * Each non-empty handler first plays the bipReseauElectrique clip once on
 * ActionsF.energieStat.audioSourceFenetre. It then calls one method on blocEnergieUse and one on
 * overblock, passing each a flag built from that object's own nomsLISTE.activeSelf. A flag written
 * as !activeSelf is the opposite of the current state, while activeSelf == true is just the
 * current state. The handlers differ only in which methods they call and which flags they invert.
 * The methods with empty bodies play no sound and change nothing.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;

public class FEnergieStatPrefab : FContentPrefab
{
    public BlocEnergie blocEnergie0;
    public BlocEnergie blocEnergie1;
    public BlocEnergie blocEnergie2;
    /// <summary>
    /// Every non-empty handler reads this block's nomsLISTE.activeSelf and then calls one of its
    /// methods. If it is not assigned, the handler throws after the sound has already started.
    /// </summary>
    public BlocEnergie blocEnergieUse;
    /// <summary>
    /// The second target of each handler, read and called in the same way as blocEnergieUse but
    /// through its own methods.
    /// </summary>
    public OverBlockEnergie overblock;
    public Text txtDisplay;

    /// <summary>
    /// Sends blocEnergieUse the inverse of its list state, so a visible list (true) produces false.
    /// overblock receives its current state unchanged.
    /// </summary>
    public void __BB_OBFUSCATOR_13()
    {
        // The sound is triggered before either call, so it plays even if a call below throws.
        // ActionsF.energieStat must be non-null or nothing else runs.
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_10(!blocEnergieUse.nomsLISTE.activeSelf);
        // For a bool, activeSelf == true equals activeSelf, so the state is passed as it is, not
        // toggled.
        overblock.__BB_OBFUSCATOR_0(overblock.nomsLISTE.activeSelf == true);
    }

    /// <summary>
    /// Neither flag is inverted here, so both objects receive the state they already have.
    /// </summary>
    public void __BB_OBFUSCATOR_29()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_10(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_0(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_1()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);


        blocEnergieUse.__BB_OBFUSCATOR_81(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_4(overblock.nomsLISTE.activeSelf == true);
    }

    /// <summary>
    /// Empty body, so there is no sound and no state change.
    /// </summary>
    public void __BB_OBFUSCATOR_6()
    {
    }

    public void __BB_OBFUSCATOR_31()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_69(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_0(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_62()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_53(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_33(!overblock.nomsLISTE.activeSelf);
    }

    public void __BB_OBFUSCATOR_46()
    {
    }

    /// <summary>
    /// Inverts both flags. The overblock side calls affEnergieNames just as SwitchDisplayValues
    /// does, and only the blocEnergieUse call differs.
    /// </summary>
    public void __BB_OBFUSCATOR_72()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_44(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.affEnergieNames(!overblock.nomsLISTE.activeSelf);
    }


    public void __BB_OBFUSCATOR_27()
    {
    }

    public void __BB_OBFUSCATOR_48()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_59(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_18(!overblock.nomsLISTE.activeSelf);
    }

    public void __BB_OBFUSCATOR_16()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_74(blocEnergieUse.nomsLISTE.activeSelf == true);

        overblock.__BB_OBFUSCATOR_0(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_56()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_81(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_4(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_11()
    {
    }

    /// <summary>
    /// Empty, so nothing is set up when the component starts, and every field used by the handlers
    /// must come from the Inspector.
    /// </summary>
    public void Start()
    {
    }

    public void __BB_OBFUSCATOR_50()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_74(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_17(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_2()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_60(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_9(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_22()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_81(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_33(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_81()
    {
    }

    public void __BB_OBFUSCATOR_66()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_60(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_17(!overblock.nomsLISTE.activeSelf);
    }

    public void __BB_OBFUSCATOR_35()
    {
    }

    public void __BB_OBFUSCATOR_37()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_39(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_33(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_61()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_61(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_9(!overblock.nomsLISTE.activeSelf);
    }

    public void __BB_OBFUSCATOR_14()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_27(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_18(overblock.nomsLISTE.activeSelf == true);
    }

    /// <summary>
    /// Passes affEnergieNames on each object the opposite of that object's own
    /// nomsLISTE.activeSelf. With blocEnergieUse's list showing (true) and overblock's hidden
    /// (false), the calls receive false and true. Each flag is computed from its own object, so two
    /// states that differ beforehand still produce differing arguments.
    /// </summary>
    public void SwitchDisplayValues()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.affEnergieNames(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.affEnergieNames(!overblock.nomsLISTE.activeSelf);
    }

    public void __BB_OBFUSCATOR_78()
    {
    }

    public void __BB_OBFUSCATOR_39()
    {
    }

    public void __BB_OBFUSCATOR_0()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_80(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_12(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_3()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_80(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_10(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_58()
    {
    }

    public void __BB_OBFUSCATOR_32()
    {
    }

    public void __BB_OBFUSCATOR_25()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_36(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_17(!overblock.nomsLISTE.activeSelf);
    }

    public void __BB_OBFUSCATOR_18()
    {
    }

    public void __BB_OBFUSCATOR_33()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_27(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_33(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_74()
    {
    }

    public void __BB_OBFUSCATOR_21()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_25(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_12(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_80()
    {
    }

    public void __BB_OBFUSCATOR_10()
    {
    }

    public void __BB_OBFUSCATOR_47()
    {
    }

    public void __BB_OBFUSCATOR_44()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_25(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_33(!overblock.nomsLISTE.activeSelf);
    }

    public void __BB_OBFUSCATOR_67()
    {
    }

    public void __BB_OBFUSCATOR_30()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_70(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_16(!overblock.nomsLISTE.activeSelf);
    }

    public void __BB_OBFUSCATOR_71()
    {
    }


    /// <summary>
    /// Empty constructor. Unity creates the component and applies serialized fields afterwards, so
    /// nothing is set here.
    /// </summary>
    public FEnergieStatPrefab()
    {
    }

    public void __BB_OBFUSCATOR_53()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        // Only the blocEnergieUse flag is inverted, and overblock is passed its current state.
        blocEnergieUse.__BB_OBFUSCATOR_9(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_0(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_8()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_24(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_25(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_69()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_27(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_20(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_70()
    {
    }

    public void __BB_OBFUSCATOR_23()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_38(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_25(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_28()
    {
    }

    public void __BB_OBFUSCATOR_52()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_43(!blocEnergieUse.nomsLISTE.activeSelf);
        overblock.__BB_OBFUSCATOR_22(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_41()
    {
    }

    public void __BB_OBFUSCATOR_4()
    {
    }

    public void __BB_OBFUSCATOR_68()
    {
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        blocEnergieUse.__BB_OBFUSCATOR_39(blocEnergieUse.nomsLISTE.activeSelf == true);
        overblock.__BB_OBFUSCATOR_33(overblock.nomsLISTE.activeSelf == true);
    }

    public void __BB_OBFUSCATOR_42()
    {
    }

    public void __BB_OBFUSCATOR_79()
    {
    }

    /// <summary>
    /// Empty body, like the other handlers that contain no statements.
    /// </summary>
    public void __BB_OBFUSCATOR_9()
    {
    }
}
