/*
 * Drives two holographic elements, a lighter and a map, each an Animator tracked by a bool flag,
 * plus a one-shot and a looping AudioSource. The map depends on the lighter: activating the map
 * directly first turns the lighter on, and turning the lighter off turns the map off. In every
 * method the direct flag picks between jumping silently to the clip's last frame and playing the
 * clip from its start with a sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class HoloManager : MonoBehaviour{
    public void DesactiverLighter(bool direct){
        if (!hololighterActivated){return;}
        if (direct){
            if (holomapActivated){DesactiverHolomap(true);}
            // Normalized time 1 jumps to the end of the clip, so the object can be hidden at once.
            hololighter.Play("hololighter_desactivation",0,1);
            hololighter.gameObject.SetActive(false);
        }
        else{
            // This returns at once if the map is already off, so it can be called here
            // unconditionally.
            DesactiverHolomap(false);
            hololighter.Play("hololighter_desactivation",0,0);
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }
        hololighterActivated = false;
    }
    void Update(){}
    /// <summary>
    /// Resets both flags and hides both objects, with no animation or sound.
    /// </summary>
    public void Initialiser(){
        hololighterActivated = false;
        holomapActivated = false;
        holomap.gameObject.SetActive(false);
        hololighter.gameObject.SetActive(false);
    }
    public void CallHoloLighter(){ActiverLighter(false);}
    public void __BB_OBFUSCATOR_33(bool direct){ActiverLighter(direct);}
    public void __BB_OBFUSCATOR_60(bool direct){ActiverHolomap(direct);}
    void Start(){}
    /// <summary>
    /// Invoke finds the method by its name string, so renaming CallHoloLighter breaks this 3-second
    /// delayed call without a compile error.
    /// </summary>
    public void DelayedHoloCall(){Invoke("CallHoloLighter", 3);}
    public void DesactiverHolomap(bool direct){
        if (!holomapActivated){return;}
        if (direct){
            holomap.Play("holomap_desactivation",0,1);
            holomap.gameObject.SetActive(false);
        }
        else{
            // The indirect path leaves the object active so the deactivation clip can play
            // through.
            holomap.Play("holomap_desactivation",0,0);
            holosound.PlayOneShot(BanqueSonore.Instance.holomapDeactivated);
        }
        holomapActivated = false;
    }
    public void ActiverHolomap(bool direct){
        if (holomapActivated){return;}
        holomap.gameObject.SetActive(true);
        if (direct){
            if (!hololighterActivated){ActiverLighter(true);}
            holomap.Play("holomap_activation",0,1);
        }
        else if (hololighterActivated){
            holomap.Play("holomap_activation",0,0);
            holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);
        }
        else{Debug.LogWarning ("impossible d'activer la map, le lighter devrait être activé mais ne l'est pas");}
        holomapActivated = true;
    }
    public void Update_HoloMapInterfaceSound(){
        // With the interface camera, the loop is 2D at volume 0.09 and muted unless the
        // holomapNoise preference is on; otherwise it is fully 3D, at volume 1 and never muted.
        if (VarG.useInterfaceCam)
        {
            holosoundLOOP.mute = !SavedPreferences.holomapNoise.toBool();
            holosoundLOOP.spatialBlend = 0;
            holosoundLOOP.volume = 0.09f;
        }
        else
        {
            holosoundLOOP.mute = false;
            holosoundLOOP.spatialBlend = 1;
            holosoundLOOP.volume = 1;
        }
    }
    public void ActiverLighter(bool direct){
        Debug.Log("hololighterActivated" + hololighterActivated);
        if (hololighterActivated){return;}
        hololighter.gameObject.SetActive(true);
        // Direct activation skips the activation sound.
        if (direct){hololighter.Play("hololighter_activation",0,1);}
        else{
            hololighter.Play("hololighter_activation",0,0);
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }
        hololighterActivated = true;
    }
    public bool hololighterActivated;
    public bool holomapActivated;
    public Animator holomap;
    public Animator hololighter;
    public AudioSource holosound;
    public AudioSource holosoundLOOP;
}
