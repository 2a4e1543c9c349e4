/*
 * Each frame, this Unity panel shows who is blocking the current phone call and lets an imitated
 * voice free it. Update reads the shared `ActionsF.telephone` state, draws the blocker's portrait
 * and reason, and, when the imitation counters that blocker and suits the call, adds to the call's
 * `liberationProgress`. At 1 it ends the imitation and unblocks the call. With no call or no
 * blocker, the panel deactivates itself.
 */
using UnityEngine.UI;
using UnityEngine;

public class PhoneLiberation : MonoBehaviour
{
    public Image jauge;

    public Text blocageTXT;
    public Text liberationTXT;
    public GameObject blocJaugeTxt;
    public Text blocageInfoTXT;
    public Image portrait;
    public Image portraitAdd;
    private string suffix = "S3";
    /// <summary>
    /// Counts progress frames between blips, so a blip plays once every sixth frame.
    /// </summary>
    private uint multiNext = 0;

    void Start()
    {
        blocJaugeTxt.SetActive(false);
        blocageInfoTXT.gameObject.SetActive(true);

        blocageInfoTXT.text = MSG.getWord("blocageInfo");

        // A `costumeID` of 1 selects the S4 portrait sprites; any other value keeps S3.
        if (LyokoGuerrier.costumeID == 1) suffix = "S4";

        liberationTXT.text = MSG.getWord("liberation") + "...";
    }

    void Update()
    {
        if (ActionsF.telephone.appelLG != null && ActionsF.telephone.appelLG.getBloqueur() != null)
        {
            // Blockers with a unique costume always use the S3 sprite, whatever `suffix` holds.
            if (ActionsF.telephone.appelLG.getBloqueur().uniqueCostume)
            {
                portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + "S3", true);
                portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + "S3", true);
            }
            else
            {
                portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + suffix, true);
                portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + suffix, true);
            }

            // The size tag is Unity rich text, so the reason shows smaller under the translated
            // name.
            blocageTXT.text = MSG.getWord("blocageInfoBase") + "\n" + ActionsF.telephone.appelLG.getBloqueur().nomTraduit + "\n<size=13>[" + ActionsF.telephone.appelLG.getBloqueur().raisonBlocage + "]</size>";

            if (ActionsF.telephone.imitationVoix != null)
            {
                bool processLiberation = false;
                if (ActionsF.telephone.appelLG.getBloqueur().isAcontreVoix(ActionsF.telephone.imitationVoix))
                {
                    processLiberation = true;
                    // Each of these four voices frees only its matching call. Any other countering
                    // voice passes unchecked.
                    if (ActionsF.telephone.imitationVoix == VoixAppel.dunbar && ActionsF.telephone.appelLG != VarG.william)
                        processLiberation = false;

                    if (ActionsF.telephone.imitationVoix == VoixAppel.stern && ActionsF.telephone.appelLG != VarG.ulrich)
                        processLiberation = false;

                    if (ActionsF.telephone.imitationVoix == VoixAppel.dellarobbia && ActionsF.telephone.appelLG != VarG.odd)
                        processLiberation = false;

                    if (ActionsF.telephone.imitationVoix == VoixAppel.ishiyama && ActionsF.telephone.appelLG != VarG.yumi)
                        processLiberation = false;

                    if (processLiberation && ActionsF.telephone.readyTofree)
                    {
                        // Dividing by 10 takes about ten seconds to reach 1; at 60 fps each frame
                        // adds about 0.00167.
                        ActionsF.telephone.appelLG.liberationProgress += Time.deltaTime / 10F;

                        if (multiNext >= 5)
                        {
                            ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneLiberateBlip);
                            multiNext = 0;
                        }
                        else
                        {
                            multiNext++;
                        }
                        blocJaugeTxt.SetActive(true);
                        blocageInfoTXT.gameObject.SetActive(false);
                        if (ActionsF.telephone.appelLG.liberationProgress >= 1)
                        {
                            ActionsF.telephone.mVoix(false, false);
                        }
                    }
                }
            }
            else
            {
                // This branch runs only with no imitation. A non-matching imitation leaves the
                // panels as they were.
                blocJaugeTxt.SetActive(false);
                blocageInfoTXT.gameObject.SetActive(true);
            }

            // This check runs whether or not an imitation is active, so progress already at 1
            // unblocks the call.
            if (ActionsF.telephone.appelLG.liberationProgress >= 1)
            {
                ActionsF.telephone.appelLG.Debloquer();
            }
        }
        else
        {
            // Unity stops calling Update on an inactive object.
            gameObject.SetActive(false);
        }

        // This is skipped in the frame the panel deactivates itself, because `isActiveAndEnabled`
        // is then false.
        if (isActiveAndEnabled && ActionsF.telephone.appelLG != null)
            jauge.fillAmount = ActionsF.telephone.appelLG.liberationProgress;
    }
}
