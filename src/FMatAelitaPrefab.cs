/*
 * Gives a panel parameterless entry points, a shape that Unity UI and animation events can call by
 * name. The relay and terminer methods forward to the shared ActionsF.matAelita object, while the
 * play and son methods play one short clip from the BanqueSonore singleton through
 * logicAction.audioSourceFenetre. Only two clips are ever played, sonMaterAelitaConfirmBip and
 * sonMaterAelitaConfirmSlide, and the numbered names just keep each entry point distinct. No state
 * is kept here, and each call needs ActionsF.matAelita, logicAction and BanqueSonore.Instance to
 * be available when it runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class FMatAelitaPrefab : FContentPrefab
{
    /// <summary>
    /// No method in this class reads or writes blocModele, MainAnim, IconResult or carreauxSept, so
    /// they only carry Inspector links for code that uses them.
    /// </summary>
    public Animator blocModele;
    public Animator MainAnim;
    public Image IconResult;
    public CarreauxSept carreauxSept;

    /// <summary>
    /// relayTerminer1 to relayTerminer4 reach the same ActionsF.matAelita.terminer, so changing the
    /// finishing step there affects all five entry points.
    /// </summary>
    public void terminer()
    {
        ActionsF.matAelita.terminer();
    }

    #region SonClavier
    
    /// <summary>
    /// PlayOneShot plays the clip on top of whatever the source is already playing instead of
    /// replacing its clip, so quick successive slides and bips overlap rather than cut each other
    /// off.
    /// </summary>
    public void playSlide1() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void relayA1() { ActionsF.matAelita.__BB_OBFUSCATOR_70(); }
    public void relayTerminer1() { ActionsF.matAelita.terminer(); }
    /// <summary>
    /// playBip1 to playBip36 and sonConfirmBip all play sonMaterAelitaConfirmBip on the same
    /// source, so editing one method leaves the others as they were; the clip itself is chosen in
    /// BanqueSonore.
    /// </summary>
    public void playBip1() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip2() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip3() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayB1() { ActionsF.matAelita.__BB_OBFUSCATOR_79(); }
    /// <summary>
    /// playSlide1 to playSlide19 and sonConfirmSlide all play sonMaterAelitaConfirmSlide, and each
    /// call reads BanqueSonore.Instance and logicAction.audioSourceFenetre again, so a swapped clip
    /// or source takes effect on the next call.
    /// </summary>
    public void playSlide2() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip4() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip5() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playSlide3() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playSlide4() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip6() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip7() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip8() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip9() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playSlide5() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip10() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip11() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    /// <summary>
    /// An unnumbered twin of the playBip methods, with the same clip and source.
    /// </summary>
    public void sonConfirmBip() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip12() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayC1() { ActionsF.matAelita.__BB_OBFUSCATOR_16(); }
    public void playBip13() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayD1() { ActionsF.matAelita.__BB_OBFUSCATOR_34(); }
    public void playSlide6() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void relayE1() { ActionsF.matAelita.__BB_OBFUSCATOR_74(); }
    public void playSlide7() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playSlide8() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip14() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playSlide9() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip15() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip16() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayF1() { ActionsF.matAelita.__BB_OBFUSCATOR_15(); }
    public void playSlide10() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip17() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayG1() { ActionsF.matAelita.__BB_OBFUSCATOR_23(); }
    public void playSlide11() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void relayH1() { ActionsF.matAelita.__BB_OBFUSCATOR_0(); }
    public void playBip18() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip19() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayG2() { ActionsF.matAelita.__BB_OBFUSCATOR_23(); }
    public void playBip20() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayG3() { ActionsF.matAelita.__BB_OBFUSCATOR_23(); }
    public void playBip21() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayC2() { ActionsF.matAelita.__BB_OBFUSCATOR_16(); }
    public void playSlide12() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void relayD2() { ActionsF.matAelita.__BB_OBFUSCATOR_34(); }
    public void relayG4() { ActionsF.matAelita.__BB_OBFUSCATOR_23(); }
    public void playSlide13() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip22() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayD3() { ActionsF.matAelita.__BB_OBFUSCATOR_34(); }
    public void playBip23() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip24() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayE2() { ActionsF.matAelita.__BB_OBFUSCATOR_74(); }
    public void playBip25() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip26() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayB2() { ActionsF.matAelita.__BB_OBFUSCATOR_79(); }
    /// <summary>
    /// An unnumbered twin of the playSlide methods, with the same clip and source.
    /// </summary>
    public void sonConfirmSlide() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void relayTerminer2() { ActionsF.matAelita.terminer(); }
    public void relayH2() { ActionsF.matAelita.__BB_OBFUSCATOR_0(); }
    public void playSlide14() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip27() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playSlide15() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip28() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playSlide16() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void relayD4() { ActionsF.matAelita.__BB_OBFUSCATOR_34(); }
    public void playSlide17() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip29() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip30() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayB3() { ActionsF.matAelita.__BB_OBFUSCATOR_79(); }
    public void playBip31() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playSlide18() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    public void playBip32() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayD5() { ActionsF.matAelita.__BB_OBFUSCATOR_34(); }
    public void relayA2() { ActionsF.matAelita.__BB_OBFUSCATOR_70(); }
    public void relayTerminer3() { ActionsF.matAelita.terminer(); }
    public void playSlide19() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide); }
    /// <summary>
    /// relayTerminer3 and relayTerminer4 sit side by side but are separate names, so two events can
    /// each call terminer on their own.
    /// </summary>
    public void relayTerminer4() { ActionsF.matAelita.terminer(); }
    public void relayD6() { ActionsF.matAelita.__BB_OBFUSCATOR_34(); }
    public void playBip33() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void playBip34() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayG5() { ActionsF.matAelita.__BB_OBFUSCATOR_23(); }
    public void playBip35() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    public void relayH3() { ActionsF.matAelita.__BB_OBFUSCATOR_0(); }
    public void playBip36() { logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip); }
    #endregion
}
