/*
 * Drives a list of Animator components, one per tile, by jumping them into named states with
 * Animator.Play, and pairs each jump with a one-shot bip on an optional AudioSource. There are two
 * kinds of method. Methods that take an index act on one animator picked from listeAnimsCarreaux.
 * Methods that take a bool loop over every animator: they play one state with a sound when
 * withAnim is true, and when it is false they play another state, or the same state at its end,
 * without sound. Apart from the two serialized fields no state is kept, so calls can come in any
 * order. Each Play replaces whatever state that animator was in. The three trailing methods
 * forward their index to RazCarreau.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// It has no Update or other lifecycle methods, so it does nothing until another component or an
/// animation event calls one of its public methods.
/// </summary>
public class CarreauxSept : MonoBehaviour
{           
    
    
    

    #region LYOKO
    /// <summary>
    /// Order matters: every single-tile method treats its index as a position in this list, so
    /// index 0 is the first animator assigned. The list starts empty rather than null. On an empty
    /// list the all-tile loops do nothing and play no sound, while any index-based call throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public List<Animator> listeAnimsCarreaux = new List<Animator>();
    /// <summary>
    /// This source is optional. Every sound call first checks it with Unity's object truth test,
    /// which is false when the field is unassigned or the AudioSource was destroyed, so the
    /// animations still run silently.
    /// </summary>
    public AudioSource relatedAudioSource;

    

    #endregion

    #region ASSIGNATIONS
    /// <summary>
    /// Single-tile pattern shared by all index-based methods: Play comes before the sound, so an
    /// index outside 0..Count-1 throws from the list indexer before any bip is heard. Layer -1
    /// makes Unity use the first layer that holds a state with that name.
    /// </summary>
    public void PlayMeduseCarreau (int index) 
    {
        listeAnimsCarreaux[index].Play("meduse",-1,1105f);
        
        // PlayOneShot mixes the clip over whatever the source is already playing instead of
        // replacing it, so calls in quick succession overlap rather than cut each other off.
        if(relatedAudioSource)
        {
            // The clip is read through BanqueSonore.Instance on every call rather than stored
            // here, so each bip uses whatever that field holds at that moment.
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// All-tile pattern shared by every bool-taking method: the sound sits inside the loop, so with
    /// withAnim true four assigned animators produce four overlapping bips in the same frame.
    /// </summary>
    public void PlayAllRight (bool withAnim = true)
    {
                        foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                // The "right" state is played on each animator in list order, index 0 first.
                anim.Play("right",-1,620f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                // The silent branch plays "SlidingArea", which PlayAllZero also uses silently at a
                // different start time.
                anim.Play("SlidingArea",-1,1383f);
            }
        }
    }

    /// <summary>
    /// Both branches act on every animator; only the animated branch plays sound.
    /// </summary>
    public void PlayAllDesactivating (bool withAnim = true)
    {
                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                // The literal is passed unchanged as the state name, including its trailing
                // newline; Play needs an exact name match to switch state.
                anim.Play(".............................................................. DESACTIVATING PROGRAM...............................................................\n",-1,281f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                // The silent branch plays a different state from the animated branch, with no bip.
                anim.Play("Autres/CombatScenePrefab",-1,402f);
            }
        }
    }

    /// <summary>
    /// This acts on one tile only, so the other animators keep whatever state they are in.
    /// </summary>
    public void PlayColorRampCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("Sprite/SpriteColorRampMask",-1,1445f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The animated branch plays "wantedResolutionY", the same state PlayAllTunnelClose uses
    /// silently.
    /// </summary>
    public void PlayAllResolution (bool withAnim = true)
    {
                                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                // Each tile receives its own bip, in list order.
                anim.Play("wantedResolutionY",-1,502f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("EValue",-1,1374f);
            }
        }
    }

    /// <summary>
    /// Single tile plus one bip; an out-of-range index throws before the sound.
    /// </summary>
    public void PlayTowerErrorCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("TowerInterface_Error",-1,828f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// Clears every tile to "CarreauVoid". RazCarreau does the same for one tile, and the
    /// animation-event methods reach it through RazCarreau.
    /// </summary>
    public void Raz( bool withAnim = true)
    {
                foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                // Normalized time 0 starts the state at its beginning, so the clearing animation
                // plays in full and each tile bips.
                anim.Play("CarreauVoid",-1,0f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                // Normalized time 1 is the end of the state, so every tile snaps straight to its
                // cleared pose with no visible animation and no sound.
                anim.Play("CarreauVoid",-1,1f);
            }
        }
    }

    /// <summary>
    /// Single tile; the rest of the list is left untouched.
    /// </summary>
    public void PlayCountdownCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("carthageCountdown",-1,1884f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The literal is used unchanged as the state name on the chosen tile.
    /// </summary>
    public void PlayWidthCarreau (int index)
    {
        listeAnimsCarreaux[index].Play(" width=1 />",-1,680f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// This plays its literal as a state name on the indexed tile, followed by a bip.
    /// </summary>
    public void PlayNullPathCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("Can't process NULL path (has another modifier logged an error?)",-1,1162f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The animated branch plays "_FOG_BLEND" with a bip per tile, and the silent branch plays
    /// "reloadAP".
    /// </summary>
    public void PlayAllFogBlend (bool withAnim = true)
    {
                            foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("_FOG_BLEND",-1,1033f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("reloadAP",-1,717f);
            }
        }
    }

    /// <summary>
    /// Starts "_Value4" at normalized time 1, its end, so this tile shows the final pose of that
    /// state at once while the bip still plays.
    /// </summary>
    public void PlayValueCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("_Value4",-1,1f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// One tile, one bip; it throws on an index outside the list before the sound.
    /// </summary>
    public void PlayMemoireCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("memoirelg",-1,1227f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// This plays the state ": ", the same name PlayAllUnderscore uses in its animated branch.
    /// </summary>
    public void PlayColonCarreau (int index)
    {
        listeAnimsCarreaux[index].Play(": ",-1,988f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// This loop has no extra indentation but follows the same animated/silent split as the other
    /// all-tile methods.
    /// </summary>
    public void PlayAllQuitGame (bool withAnim = true)
    {
        foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("Quit Game",-1,1471f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                // Silent branch; "_Alpha" is also played by PlayAllAlpha and PlayAlphaCarreau at
                // other start times.
                anim.Play("_Alpha",-1,1902f);
            }
        }
    }

    /// <summary>
    /// This plays its literal as a state name on the indexed tile only.
    /// </summary>
    public void PlayThreadsCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("Pathfinding Threads seems to have crashed.",-1,1286f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// Single tile, followed by one bip through the guarded AudioSource.
    /// </summary>
    public void PlayQuickControlCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("quickControlAsk",-1,158f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The state name includes slashes and is passed as-is; only the indexed animator changes.
    /// </summary>
    public void PlayBlipKeyCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("FX/FX_BlipCarthageKey_Prefab",-1,914f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The animated branch uses a slash-separated state name, and the silent branch plays
    /// "endBlip2".
    /// </summary>
    public void PlayAllDissolve (bool withAnim = true)
    {
                                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("Shaders/Dissolve/SpriteColorDissolveBorderColorDarken",-1,1832f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("endBlip2",-1,898f);
            }
        }
    }

    /// <summary>
    /// The animated branch plays "_OffsetY" with a bip per tile; the silent branch plays "non".
    /// </summary>
    public void PlayAllOffset (bool withAnim = true)
    {
                                            foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("_OffsetY",-1,644f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("non",-1,1978f);
            }
        }
    }

    /// <summary>
    /// Single tile; this tile changes state and bips, while the list order decides which tile that
    /// is.
    /// </summary>
    public void PlayRazCombatCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("RAZcombat",-1,829f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// Each tile plays "climScLumAnmReverse" with a bip, or "mapping" silently.
    /// </summary>
    public void PlayAllClimReverse (bool withAnim = true)
    {
                                                foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("climScLumAnmReverse",-1,1384f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("mapping",-1,392f);
            }
        }
    }

    /// <summary>
    /// Both branches play their literals as state names on every tile.
    /// </summary>
    public void PlayAllBattleGuide (bool withAnim = true)
    {
                                                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("TRY addBattleGuideCalled : ",-1,906f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("Hidden/PostProcessing/Copy",-1,452f);
            }
        }
    }

    /// <summary>
    /// This plays the state "| " on one tile.
    /// </summary>
    public void PlayPipeCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("| ",-1,1537f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The indexed tile plays "scanCamIlluminer", then one bip.
    /// </summary>
    public void PlayScanCamCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("scanCamIlluminer",-1,1788f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// Single-tile counterpart of Complete(true): it starts "CarreauComplete" from time 0 on one
    /// animator and bips.
    /// </summary>
    public void CompleteCarreau(int index)
    {
        listeAnimsCarreaux[index].Play("CarreauComplete",-1,0f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// One tile, one bip; an invalid index throws before any sound.
    /// </summary>
    public void PlayNoVirtCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("FxNoVirtanm",-1,21f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The animated branch plays "_Alpha", the state also used by PlayAlphaCarreau and by
    /// PlayAllQuitGame's silent branch.
    /// </summary>
    public void PlayAllAlpha (bool withAnim = true)
    {
                            foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("_Alpha",-1,1264f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("UI Extensions/UIMultiply",-1,1128f);
            }
        }
    }

    /// <summary>
    /// The silent branch plays "Sprites/Default", which PlayAllVirt plays in its animated branch.
    /// </summary>
    public void PlayAllHololighter (bool withAnim = true)
    {
                                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("hololighter_activation",-1,1632f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("Sprites/Default",-1,1205f);
            }
        }
    }

    /// <summary>
    /// Each tile plays "lorrizo" with a bip, or "DITHER_ORDERED" silently.
    /// </summary>
    public void PlayAllDither (bool withAnim = true)
    {
                                            foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("lorrizo",-1,418f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("DITHER_ORDERED",-1,837f);
            }
        }
    }

    /// <summary>
    /// The state name starts with a newline and is passed unchanged to the indexed animator.
    /// </summary>
    public void PlayEnergyCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("\n energy: J,X,L,H: ",-1,1273f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The literal, trailing space included, is the state name played on the chosen tile.
    /// </summary>
    public void PlayMazeTileCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("OnCenterMazeTileReached ",-1,1365f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// This plays "Box" on one tile, followed by a bip.
    /// </summary>
    public void PlayBoxCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("Box",-1,946f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The animated branch plays "retourP"; the silent branch plays "meduse", the state also used
    /// by PlayMeduseCarreau and PlayMeduseLateCarreau.
    /// </summary>
    public void PlayAllRetour (bool withAnim = true)
    {
                                                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("retourP",-1,1666f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                // Without animation no bip plays, even though the same state gives one in the
                // single-tile methods.
                anim.Play("meduse",-1,1887f);
            }
        }
    }

    /// <summary>
    /// Each tile plays "Nin" with a bip, or "comGaugeAnm" silently.
    /// </summary>
    public void PlayAllComGauge (bool withAnim = true)
    {
                                            foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("Nin",-1,610f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("comGaugeAnm",-1,1744f);
            }
        }
    }

    /// <summary>
    /// This is the animated branch's use of "Sprites/Default", which PlayAllHololighter plays
    /// silently; the silent branch here plays "virt".
    /// </summary>
    public void PlayAllVirt (bool withAnim = true)
    {
                                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("Sprites/Default",-1,1121f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("virt",-1,465f);
            }
        }
    }

    /// <summary>
    /// Each tile plays "y" with a bip, or "carteGraphVirt_appearDevirt" silently.
    /// </summary>
    public void PlayAllGraphVirt (bool withAnim = true)
    {
                                            foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("y",-1,761f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("carteGraphVirt_appearDevirt",-1,362f);
            }
        }
    }

    /// <summary>
    /// Restarts "CarreauVoid" from normalized time 0 on the indexed tile and bips, matching what
    /// Raz(true) does for every tile. An index of 2 on a three-tile list clears only the last tile.
    /// </summary>
    public void RazCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("CarreauVoid",-1,0f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The literal, opening parenthesis included, is used as the state name on one tile.
    /// </summary>
    public void PlayArrayDataCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("ArrayData: (",-1,1208f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// In the animated branch the state name is a single space; the silent branch uses a longer
    /// literal.
    /// </summary>
    public void PlayAllAgent (bool withAnim = true)
    {
        foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play(" ",-1,1641f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("The agent is not added to this simulation",-1,1609f);
            }
        }
    }

    /// <summary>
    /// This plays its literal as a state name on the indexed tile, followed by a bip.
    /// </summary>
    public void PlayPassagerCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("isPASSAGER - let's kill conductor objective",-1,398f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The animated branch plays "locatorTextIdleBlink" with a bip per tile; the silent branch
    /// plays another literal unchanged.
    /// </summary>
    public void PlayAllLocator (bool withAnim = true)
    {
                                foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("locatorTextIdleBlink",-1,458f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("). Are you releasing the path with the same object twice?",-1,1560f);
            }
        }
    }

    /// <summary>
    /// The animated branch plays "carthageTunnel_Close".
    /// </summary>
    public void PlayAllTunnelClose (bool withAnim = true)
    {
                                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("carthageTunnel_Close",-1,1207f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                // Silent branch; "wantedResolutionY" is also PlayAllResolution's animated state.
                anim.Play("wantedResolutionY",-1,812f);
            }
        }
    }

    /// <summary>
    /// Single tile; this state is also the silent state of PlayAllSwitchNormal.
    /// </summary>
    public void PlayTerritoireCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("territoireVmap",-1,1976f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// One tile switches to "SubpixelMorphologicalAntialiasing" and bips.
    /// </summary>
    public void PlayAntialiasingCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("SubpixelMorphologicalAntialiasing",-1,1455f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The animated branch uses ": ", as PlayColonCarreau does for a single tile.
    /// </summary>
    public void PlayAllUnderscore (bool withAnim = true)
    {
                            foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                // Each tile gets its own bip here, so N tiles give N overlapping one-shots.
                anim.Play(": ",-1,920f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("_",-1,49f);
            }
        }
    }

    /// <summary>
    /// Each tile plays "blue" with a bip, or "_Distortion" silently.
    /// </summary>
    public void PlayAllBlue (bool withAnim = true)
    {
                                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("blue",-1,1540f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("_Distortion",-1,460f);
            }
        }
    }

    /// <summary>
    /// The animated branch plays "Switch to Normal".
    /// </summary>
    public void PlayAllSwitchNormal (bool withAnim = true)
    {
                            foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("Switch to Normal",-1,1831f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                // Silent branch; "territoireVmap" is the same state PlayTerritoireCarreau plays on
                // one tile.
                anim.Play("territoireVmap",-1,902f);
            }
        }
    }

    /// <summary>
    /// Mirror of Raz for the "CarreauComplete" state; CompleteCarreau is its single-tile form.
    /// </summary>
    public void Complete ( bool withAnim = true)
    {
        foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("CarreauComplete",-1,0f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                // Normalized time 1 jumps each tile to the end of "CarreauComplete", showing the
                // finished pose without animation or sound.
                anim.Play("CarreauComplete",-1,1f);
            }
        }
    }

    /// <summary>
    /// Each tile plays "prefsSaved" with a bip, or "Light" silently.
    /// </summary>
    public void PlayAllPrefsSaved (bool withAnim = true)
    {
                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("prefsSaved",-1,570f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("Light",-1,1769f);
            }
        }
    }

    /// <summary>
    /// Single tile, followed by one bip; an index outside the list throws before the sound.
    /// </summary>
    public void PlaySfxVolumeCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("sfxVolume",-1,1873f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The indexed tile plays "ZoomedMode".
    /// </summary>
    public void PlayZoomedCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("ZoomedMode",-1,1500f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The animated branch plays the state "00"; the silent branch shares "SlidingArea" with
    /// PlayAllRight.
    /// </summary>
    public void PlayAllZero (bool withAnim = true)
    {
                                    foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("00",-1,1661f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("SlidingArea",-1,1329f);
            }
        }
    }

    /// <summary>
    /// Each tile plays "entrerL" with a bip, or a longer literal silently.
    /// </summary>
    public void PlayAllEntrer (bool withAnim = true)
    {
                        foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("entrerL",-1,769f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("Use up and down arrows to change height",-1,1084f);
            }
        }
    }

    /// <summary>
    /// One tile plays "sphereGuardian_Disappear", followed by a bip.
    /// </summary>
    public void PlayGuardianCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("sphereGuardian_Disappear",-1,1505f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// Each tile plays "IntroScene" with a bip, or "carthageBridge_tower" silently.
    /// </summary>
    public void PlayAllIntro (bool withAnim = true)
    {
                                foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("IntroScene",-1,1345f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("carthageBridge_tower",-1,895f);
            }
        }
    }

    /// <summary>
    /// The animated branch plays "beta"; the silent branch plays "kolosse".
    /// </summary>
    public void PlayAllKolosse (bool withAnim = true)
    {
                        foreach(var anim in listeAnimsCarreaux)
        {
            if(withAnim)
            {
                anim.Play("beta",-1,813f);
                
                if(relatedAudioSource)
                {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            }
            else
            {
                anim.Play("kolosse",-1,1049f);
            }
        }
    }

    /// <summary>
    /// Same "_Alpha" state as PlayAllAlpha, applied to one tile at a different start time.
    /// </summary>
    public void PlayAlphaCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("_Alpha",-1,747f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// Same "meduse" state as PlayMeduseCarreau, passed a different normalized start time.
    /// </summary>
    public void PlayMeduseLateCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("meduse",-1,1204f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }

    /// <summary>
    /// The indexed tile plays "dnaAnalyzed", then one bip.
    /// </summary>
    public void PlayDnaCarreau (int index)
    {
        listeAnimsCarreaux[index].Play("dnaAnalyzed",-1,1603f);
        
        if(relatedAudioSource)
        {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }
    #endregion

    // action sur un carreau appelée par les événements d'animation
    public void __BB_OBFUSCATOR_37(int index)
    {
        // Forwards the index unchanged, so the tile restarts "CarreauVoid" from its start and a
        // bip plays if a source is set.
        RazCarreau(index);
    }

    /// <summary>
    /// This has the same effect as the method above, so any of these entry points can clear a tile.
    /// </summary>
    public void __BB_OBFUSCATOR_51(int index)
    {
        RazCarreau(index);
    }

    /// <summary>
    /// This also delegates to RazCarreau; an index outside the list throws there.
    /// </summary>
    public void __BB_OBFUSCATOR_59(int index)
    {
        RazCarreau(index);
    }
}
