/*
 * Holds the tunnel window's UI references and copies the circle image's fill into a 0–100 counter
 * and a highlight image each frame. It also forwards animation events to ActionsF.carthageTunnel
 * and plays one-shot sounds from BanqueSonore.Instance on that controller's window audio source.
 * The open event runs barrettesBox1 at triple speed and shows barrettesBox2, while the close event
 * and raz return to speed 1 with barrettesBox2 hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarthageTunnelPrefab : FContentPrefab {

    public Animator animator;
    public Countdown countdown;
    public Text countCircle;
    public Image tunnelCircleHighlight;
    public Text sectorNameField;
    public Image circleFillValue;
    public Animator barrettesBox1;
    public Animator barrettesBox2;

    /// <summary>
    /// Puts the barrette animators in the same state as OnCloseAnimFinished does, but without
    /// notifying the tunnel controller.
    /// </summary>
    public void raz() {
        barrettesBox1.speed = 1f;
        barrettesBox2.gameObject.SetActive(false);
    }

    public void Update() {
        // While the fill image is inactive or disabled, the counter and highlight keep their last
        // values.
        if (!circleFillValue.isActiveAndEnabled) {
            return;
        }

        // Rounds up, so a fill of 0.421 shows 43 and any positive fill shows at least 1.
        countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 100f).ToString();
        tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
    }

    public void PlaySoundCircle(){
        ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
    }

    public void PlaySoundBlip(){
        // The blip is dropped unless IsOpen(false) returns true.
        if (ActionsF.carthageTunnel.IsOpen(false)) {
            ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
        }
    }

    public void PlaySoundSelection(){
        ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
    }

    public void PlaySoundUnZoom(){
        ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelUnzoom);
    }

    public void PlaySoundZoom(){
        ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
    }

    public void OnOpenAnimFinshed(){
        ActionsF.carthageTunnel.OnOpenAnimFinshed();
        barrettesBox1.speed = 3f;
        barrettesBox2.gameObject.SetActive(true);
    }

    public void OnCloseAnimFinished() {
        ActionsF.carthageTunnel.OnCloseAnimFinished();
        barrettesBox1.speed = 1f;
        barrettesBox2.gameObject.SetActive(false);
    }

    // appelés par ActionsCarthageTunnel après ses animations
    public void __BB_OBFUSCATOR_0() {
        // Each of these four entry points only calls raz, so every one of them ends in the closed
        // barrette state.
        raz();
    }

    public void __BB_OBFUSCATOR_7() {
        raz();
    }

    public void __BB_OBFUSCATOR_20() {
        raz();
    }

    public void __BB_OBFUSCATOR_21() {
        raz();
    }
}
