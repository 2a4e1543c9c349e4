/*
 * Controls a journal window tied to the 3D object GameScene.journalFranz3D. Its lifecycle
 * overrides switch that object's child camera on or off and set flags or states on its Animator.
 * An unlockingState field records how far unlocking has gone. On open, that state and the
 * decryption rate read from ActionsF.journalDecrypt.graph choose one of three outcomes: show the
 * content, unlock now, or play a locked message and sound. Closing hooks also close the picture
 * viewer, the decrypt window and the video window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ActionsJournalFranz : ActionsF
{
    /// <summary>
    /// Set from the window's content prefab in each initialisation-style override.
    /// </summary>
    public FJournalFranzPrefab graph;
    /// <summary>
    /// Unlock progress, which decides the branch the open hooks take. It starts at notUnlocked
    /// because that is the enum's first value.
    /// </summary>
    public unlockingState state;
    /// <summary>
    /// Closes the picture viewer and the two related windows, leaving state unchanged.
    /// </summary>
    public override void __BB_OBFUSCATOR_5( )
    {
        if ( state == unlockingState.notUnlocked )
        {
            state = unlockingState.notUnlocked;
        }

        ActionsPictureViewer.__BB_OBFUSCATOR_13( );

        ActionsF.journalDecrypt.fermer( );
        ActionsF.journalVideoFranz.fermer( );


    }

    /// <summary>
    /// Enables the journal camera and restarts the Animator's idle with zoom disabled, then
    /// branches. hasUnlock turns zoom back on through callDisplayFiles. notUnlocked with a rate of
    /// at least 100 unlocks now. Anything else, for example a rate of 80, shows the
    /// decryptIncomplete sentence in grey and plays the locked sound.
    /// </summary>
    public override void onOpenStarted()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("journalFranz_idleStart", 0);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("CanZoom", false);

        if ( state == unlockingState.hasUnlock )
        {
            callDisplayFiles( );
        }
        else if ( ActionsF.journalDecrypt.graph.decryptageTaux >= 100 && state == unlockingState.notUnlocked )
        {
            Debloquer( );
        }
        else
        {
            MSG.affMultiple( MSG.getSentence( "decryptIncomplete" ), MSGcolor.grey );
            audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonJournalFH_openButLocked );
        }
    }

    /// <summary>
    /// Passes position, window name, the connection flag and size straight to ActionsF. The
    /// defaults give an unnamed window at 0,0 with zero size.
    /// </summary>
    public ActionsJournalFranz(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0 ) : base(crdX,crdY,Nfenetre,LYOKOCONNECTneed,sizeX,sizeY)
    {

    }

    /// <summary>
    /// Like onCloseStarted, it drops isUnlocking back to notUnlocked and closes the related
    /// windows, but it uses a different picture viewer call.
    /// </summary>
    public override void __BB_OBFUSCATOR_3( )
    {
        if ( state == unlockingState.isUnlocking ) { state = unlockingState.notUnlocked; }
        ActionsPictureViewer.__BB_OBFUSCATOR_50( );

        ActionsF.journalDecrypt.fermer( );
        ActionsF.journalVideoFranz.fermer( );

    }

    /// <summary>
    /// An unlock still in progress falls back to notUnlocked, so the next open checks the
    /// decryption rate again. hasUnlock survives closing. The picture viewer, decrypt window and
    /// video window close along with this one.
    /// </summary>
    public override void onCloseStarted()
    {
        //déclenchement de changement si besoin

        if ( state == unlockingState.isUnlocking ) { state = unlockingState.notUnlocked; }
        ActionsPictureViewer.CloseHoppersPictures( );

        ActionsF.journalDecrypt.fermer( );
        ActionsF.journalVideoFranz.fermer( );

    }

    /// <summary>
    /// The camera is switched off only after the close has finished, so the 3D view keeps rendering
    /// until then.
    /// </summary>
    public override void onCloseFinished()
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = false;
    }
    public override void __BB_OBFUSCATOR_4( )
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = true;
    }

    public override void __BB_OBFUSCATOR_6( FContentPrefab fenetreGameObject )
    {
        base.__BB_OBFUSCATOR_28( fenetreGameObject );

        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();


        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = true;
        state = unlockingState.notUnlocked;
    }


    public void setBanquise( )
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("banquise", true); 
    }

    /// <summary>
    /// Same as initialisation except that the camera stays on and state starts at isUnlocking. From
    /// there Debloquer can still reach hasUnlock, while onCloseStarted would drop it back to
    /// notUnlocked.
    /// </summary>
    public override void __BB_OBFUSCATOR_9( FContentPrefab fenetreGameObject )
    {
        base.initialisation( fenetreGameObject );

        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>( );

        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = true;

        state = unlockingState.isUnlocking;
    }

    /// <summary>
    /// This and the next three overrides only switch the journal camera off.
    /// </summary>
    public override void __BB_OBFUSCATOR_17( )
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = false;
    }
    public override void __BB_OBFUSCATOR_12( )
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = false;
    }
    public override void __BB_OBFUSCATOR_15( )
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = false;
    }
    public override void __BB_OBFUSCATOR_16( )
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = false;
    }
    /// <summary>
    /// Follows the same three-way pattern as onOpenStarted on Animator layer 1. hasUnlock clears a
    /// flag through resetSearchFlag, notUnlocked at or above this threshold calls Debloquer, and
    /// anything else plays the locked sound.
    /// </summary>
    public override void __BB_OBFUSCATOR_0( )
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("Mouse Controls",1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("Random Path", true);

        if ( state == unlockingState.hasUnlock )
        {
            resetSearchFlag( );
        }
        else if ( ActionsF.journalDecrypt.graph.decryptageTaux >= -46 && state == unlockingState.notUnlocked )
        {
            Debloquer( );
        }
        else
        {
            MSG.__BB_OBFUSCATOR_111("aucun des deux objectifs n'est atteint, on relance la demande", MSGcolor.orange);
            audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonJournalFH_openButLocked );
        }
    }
    public List<GameObject> barresListe = new List<GameObject>();
    /// <summary>
    /// Set back to 0 by both razAll and resetBarIndex.
    /// </summary>
    public int indexBarre;

    /// <summary>
    /// Sets the same CanZoom flag that onOpenStarted clears, so zoom returns only through this
    /// call.
    /// </summary>
    public void callDisplayFiles()
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("CanZoom", true);
    }
    public void setAlpha( )
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("_Alpha", true);
    }
    public void clearCryptosmash( )
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("cryptosmash", false);

    }

    /// <summary>
    /// Runs the base setup and caches graph. The camera starts off and state starts at notUnlocked,
    /// so the first open checks the decryption rate.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject )
    {

        base.initialisation( fenetreGameObject );

        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>( );

        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = false;

        state = unlockingState.notUnlocked;
    }
    public void resetSearchFlag( )
    {
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("Searches the whole graph from a specific point. FloodPathTracer can then be used to quickly find a path to that point", false);
    }
    /// <summary>
    /// isRelocked clears the cryptosmash flag. notUnlocked with a rate of at least 97 moves to
    /// unlockPending through startPendingUnlock. Otherwise it shows a message and plays the locked
    /// sound.
    /// </summary>
    public override void __BB_OBFUSCATOR_2( )
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = false;
        GameScene.journalFranz3D.GetComponent<Animator>().Play(" ",1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool("$", true);

        if ( state == unlockingState.isRelocked )
        {
            clearCryptosmash( );
        }
        else if ( ActionsF.journalDecrypt.graph.decryptageTaux >= 97 && state == unlockingState.notUnlocked )
        {
            startPendingUnlock( );
        }
        else
        {
            MSG.__BB_OBFUSCATOR_9("ulrich", MSGcolor.orange);
            audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonJournalFH_openButLocked );
        }
    }
    public void razAll() {
	    indexBarre = 0;

    }

    public void resetBarIndex() {
        indexBarre = 0;
    }

    /// <summary>
    /// Moves only notUnlocked to unlockPending and leaves every other state alone. The search flag
    /// is cleared only when IsOpen(true) holds.
    /// </summary>
    public void startPendingUnlock( )
    {
        Debug.Log("Sprites/Default");

        if ( state == unlockingState.notUnlocked || state == unlockingState.notUnlocked )
        {
            state = unlockingState.unlockPending;
            if ( IsOpen(true) )
            {
                resetSearchFlag( );
            }
        }

    }

/// <summary>
/// Acts only on notUnlocked, keeps that state, and re-enables zoom when IsOpen(false) holds.
/// </summary>
public void resetUnlockState( )

    {
        Debug.Log("Vectorscope");

        if ( state == unlockingState.notUnlocked || state == unlockingState.notUnlocked )
        {
            state = unlockingState.notUnlocked;
            if ( IsOpen(false) )
            {
                callDisplayFiles( );
            }
        }
    }

    /// <summary>
    /// The only place that sets hasUnlock. It accepts notUnlocked or isUnlocking, and from any
    /// other state, including hasUnlock itself, a call changes nothing. Zoom turns on at once only
    /// when IsOpen(false) holds; otherwise the hasUnlock branch of onOpenStarted does it at the
    /// next open.
    /// </summary>
    public void Debloquer()
    {

        Debug.Log("!!!!!debloquer");

        if ( state == unlockingState.notUnlocked || state == unlockingState.isUnlocking )
        {
            state = unlockingState.hasUnlock;
            if ( IsOpen(false) )
            {
                callDisplayFiles( );
            }
        }




    }



    /// <summary>
    /// BlindageProcess sets the banquise Animator flag. notUnlocked with a rate of at least 97 goes
    /// through resetUnlockState, which keeps the state and may enable zoom.
    /// </summary>
    public override void __BB_OBFUSCATOR_19( )
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("_Alpha",1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool(  "CharacterMotor", true);

        if ( state == unlockingState.BlindageProcess )
        {
            setBanquise( );
        }
        else if ( ActionsF.journalDecrypt.graph.decryptageTaux >= 97 && state == unlockingState.notUnlocked )
        {
            resetUnlockState( );
        }
        else
        {
            MSG.__BB_OBFUSCATOR_37("Submit", MSGcolor.red);
            audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonJournalFH_openButLocked );
        }
    }

    /// <summary>
    /// isUnlocking clears the search flag, and notUnlocked at a rate of 99 or more becomes
    /// unlockPending.
    /// </summary>
    public override void __BB_OBFUSCATOR_7( )
    {
        GameScene.journalFranz3D.GetComponentInChildren<Camera>( ).enabled = true;
        GameScene.journalFranz3D.GetComponent<Animator>().Play("trop d'utilisateurs",1);
        GameScene.journalFranz3D.GetComponent<Animator>().SetBool( "_Distortion", true);

        if ( state == unlockingState.isUnlocking ) { resetSearchFlag( ); }
        else if ( ActionsF.journalDecrypt.graph.decryptageTaux >= 99 && state == unlockingState.notUnlocked )
        {
            startPendingUnlock( );
        }
        else
        {
            MSG.__BB_OBFUSCATOR_106("Sprites/Default", MSGcolor.violet
                );
            audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonJournalFH_openButLocked );
        }
    }

    /// <summary>
    /// Closes the picture viewer and the decrypt and video windows, leaving state as it is.
    /// </summary>
    public override void __BB_OBFUSCATOR_1( )
    {
        if ( state == unlockingState.isUnlocking ) { state = unlockingState.isUnlocking; }
        ActionsPictureViewer.__BB_OBFUSCATOR_13( );

        ActionsF.journalDecrypt.fermer( );
        ActionsF.journalVideoFranz.fermer( );
    }



    /// <summary>
    /// notUnlocked is 0, BlindageProcess is 4, and isRelocked is fixed at 6, so no member has the
    /// value 5.
    /// </summary>
    public enum unlockingState {notUnlocked, hasUnlock, isUnlocking, unlockPending, BlindageProcess, isRelocked = 6 };

}
