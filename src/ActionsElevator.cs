/*
 * Drives the 2D elevator window, which mirrors the 3D elevator on a mini map. When the window
 * opens, it shows the 3D elevator's current lock state and floor at once. Buttons in the window
 * check Elevator3D's moving, locked, door and floor state before passing lock, unlock, door and
 * move requests on to it. Elevator3D calls the From3DElevator and From3DElement methods back, and
 * these replay door, lock, arrow, camera and mini-box animations on the ElevatorLockMap2D. Most of
 * these callbacks return early when that map is inactive, so they only work while the window is
 * shown.
 */
using UnityEngine;


using UnityEngine.UI;



using DG.Tweening;


/// <summary>
/// The window logic and its pieces are linked in initialisation, which must run before any other
/// method, because all of them read graph and graph3D.
/// </summary>
public class ActionsElevator : ActionsF
{
    public FElevatorPrefab graph;
    public ElevatorLockMap2D graph3D;

	/// <summary>
	/// The last local y of the 3D elevator's outer box, copied into the mini box on every move
	/// update.
	/// </summary>
	public float currentY_Value;


    public override void onOpenStarted()
    {
        GameScene.elevator2D.gameObject.SetActive(true);
        GameScene.gProcedures.montecharge.initialiser();

    
        //if locked plays the end of locking, else plays the end of unlocking
        if (Elevator3D.locked)
        {
            // A normalized time of 1 jumps straight to the clip's last frame, so the mini box
            // shows the current lock state without replaying the animation.
            graph3D.miniBoxAnimator.Play( ("elevator2D_locking"), -1, 1f);
            LockDoor_From3DElement(true);
        }

        if (!Elevator3D.locked)
        {
            graph3D.miniBoxAnimator.Play(("elevator2D_unlocking"), -1, 1f);
            UnlockDoor_From3DElement(true);
        }

        // For example, a positionIndex of -3 is shown as "3".
        graph.levelNum.text = (Elevator3D.Instance.positionIndex*-1).ToString(); //récupère le level actuel et l'écrit (je dois afficher l'inverse de l'ORIGINE)

    }

    public override void onCloseFinished()
    {
        GameScene.elevator2D.gameObject.SetActive(false);
        GameScene.gProcedures.montecharge.terminer(true);
    }


    //quand le mode lock du elevator3D se termine, avec l'etat du bouton qu'il traverse je peux connaitre le sens de lecture
    public void UnlockDoor_From3DElement(bool direct = false)
    {
        if (!graph3D.isActiveAndEnabled)
        {
            return;
        }

        bool first = true;
        int startVal = 0;
        if (direct)
        {
            startVal = 1;
        }
        // The first animator in doors2D is treated as the shutter, the same door that OpenDoor and
        // CloseDoor pick with index 0, and it gets the shutter clip. Every other door gets the
        // plain clip.
        foreach (Animator anim in graph3D.doors2D)
        {
            if (first == true)
            {
                anim.Play("2D_doorShutterUnlock", -1, startVal);
                first = false;
            }
            else
            {
                anim.Play("2D_doorUnlock", -1, startVal);
            }
        }
    }


    public void OpenDoorCoulissante_From3DElement(int _doorID)
    {
        if (!graph3D.isActiveAndEnabled)
        {
            return;
        }

        graph3D.miniBoxAnimator.Play("elevator2D_internalDoorOpen", -1, 0);

    }

    public void CloseDoorCoulissante_From3DElement(int _doorID)
    {
        if (!graph3D.isActiveAndEnabled)
        {
            return;
        }
        graph3D.miniBoxAnimator.Play("elevator2D_internalDoorClose", -1, 0);

    }

    public void OpenDoor_From3DElement(int _doorID)
    {
        if (!graph3D.isActiveAndEnabled)
        {
            return;
        }

        // Door index 0 is the shutter and uses its own clips. Other indexes play the ordinary door
        // clips on the same animator array.
        if (_doorID == 0)
        {
            graph3D.doors2D[_doorID].Play("2D_doorShutterOpen",-1,0);
        }
        else
        {
            graph3D.doors2D[_doorID].Play("2D_doorOpen", -1, 0);
        }
        
        
    }

    public void CloseDoor_From3DElement(int _doorID)
    {
        if (!graph3D.isActiveAndEnabled)
        {
            return;
        }

        if (_doorID == 0)
        {
            graph3D.doors2D[_doorID].Play("2D_doorShutterClose", -1, 0);
        }
        else
        {
            graph3D.doors2D[_doorID].Play("2D_doorClose", -1, 0);
        }

    }

               
   //quand le mode lock du elevator3D se termine, avec l'etat du bouton qu'il traverse je peux connaitre le sens de lecture
   public void LockDoor_From3DElement(bool direct=false)
   {
       if (!graph3D.isActiveAndEnabled)
       {
            return;
       }

       bool first = true;
       int startVal = 0;
       if (direct)
       {
           startVal = 1;
       }
       foreach(Animator anim in graph3D.doors2D)
       {
           if (first == true)
           {
               anim.Play("2D_doorShutterLock",-1, startVal);
               first = false;
           }
           else
           {
               anim.Play("2D_doorLock", -1, startVal);
           }
       }
   }

    


    //bouton de lock dans le menu de l'elevator2D
    public void LockFromCommand()
    {
        // Locking is refused while the elevator is moving or while its doors are not closed.
        // Unlocking, below, only checks movement.
        if (Elevator3D.Instance.isMoving)
        {
            MSG.affMultiple(MSG.getWord("indispo")+": "+MSG.getWord("elevatorMoving"), MSGcolor.blue);
            return;
        }
        if (!Elevator3D.Instance.isClosed())
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("doorAreOpened"), MSGcolor.blue);
            return;
        }

        // The sound and the locking animation only run when DoLock reports success. The sound also
        // needs the window to be open, while the animation plays from its first frame either way.
        if (Elevator3D.Instance.DoLock())
        {
            //cloche son
            if (IsOpen())
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_lock);

            graph3D.miniBoxAnimator.Play("elevator2D_locking", -1, 0);
        }
    }

    public void UnlockFromCommand()
    {
        Debug.Log("UnlockFromCommand / isMoving: " + Elevator3D.Instance.isMoving);
        if (Elevator3D.Instance.isMoving)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorMoving"), MSGcolor.blue);
            return;
        }

        if (Elevator3D.Instance.DoUnLock())
        {
            if (IsOpen())
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_unlock);

            graph3D.miniBoxAnimator.Play("elevator2D_unlocking", -1, 0);
        }
    }
    //call the montecharge to open doors
    public void CallOpenFromCommand()
    {
        if (Elevator3D.Instance.isMoving)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorMoving"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.locked)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorLocked"), MSGcolor.grey);
            return;
        }
       

        // Opening is only passed on from the Closed status. Any other status is reported as a door
        // already in use.
        if (Elevator3D.Instance.dc.currentStatus != DoorStatus.Closed)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorDoor_AlreadyInUse"), MSGcolor.grey);
            return;
        }

        //neither moving nor locked
        Elevator3D.Instance.dc.TryOpenDoor(false);
    }

    public void CallCloseFromCommand()
    {
        if (Elevator3D.Instance.isMoving)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorMoving"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.locked)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorLocked"), MSGcolor.grey);
            return;
        }
        // Closing needs the Open status, the reverse of CallOpenFromCommand's check.
        if (Elevator3D.Instance.dc.currentStatus != DoorStatus.Open)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorDoor_AlreadyInUse"), MSGcolor.grey);
            return;
        }

        Elevator3D.Instance.TryCloseDoor(false);
    }

    //call by the 3D elevator
    public void StackNewMoveCall(int level)
    {
        if (Elevator3D.Instance.isMoving)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorMoving"), MSGcolor.grey);
            return;
        }
        if (Elevator3D.locked)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorLocked"), MSGcolor.grey);
            return;
        }
        // A request for the floor the elevator is already on is refused before it reaches
        // Elevator3D.
        if (Elevator3D.Instance.positionIndex == level)
        {
            MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("elevatorAlreadyAtLevel"), MSGcolor.grey);
            return;
        }

        Elevator3D.Instance.StackNewMoveCall(level, false);
    }

    //call by the 3D elevator
    //the elevator starts moving
    public void StartMove_From3DElevator()
    {
        FocusCam();
        // The fade-in only runs when the arrow is hidden. DOKill drops any fade still running on
        // the Image, and the Animator stays off until the fade reaches full alpha, when
        // EnableArrowAnimator turns it back on.
        if (graph.arrow.activeSelf == false)
        {
            graph.arrow.SetActive(true);
            graph.arrow.GetComponent<Image>().DOKill();
            graph.arrow.GetComponent<Animator>().enabled = false;
            graph.arrow.GetComponent<Image>().DOFade(1, 0.5f).OnComplete(EnableArrowAnimator);
        }
        
        // The rotation takes effect at once, with a duration of 0. Going down keeps 0 degrees, and
        // going up flips the arrow by 180.
        if (Elevator3D.Instance.goingDown)
        {
            graph.arrow.transform.DORotate(new Vector3(0, 0, 0), 0);
        }
        else
        {
            graph.arrow.transform.DORotate(new Vector3(0, 0, 180), 0);
        }

    }

    //call by the 3D elevator
    //destination is reached but not closed
    public void EndMove_From3DElevator()
    {
        MoveCam_ToMiniBox_AndFocus();

        if (graph.arrow.activeInHierarchy == false)
        {
            return;
        }

        // Killing the tweens first stops a fade-in that is still running, so its OnComplete cannot
        // turn the Animator back on. HideArrow then deactivates the arrow after the 0.5 second
        // fade-out.
        graph.arrow.GetComponent<UnityEngine.UI.Image>().DOKill();
        graph.arrow.GetComponent<Animator>().enabled = false;
        graph.arrow.GetComponent<UnityEngine.UI.Image>().DOFade(0, 0.5f).OnComplete(HideArrow);

    }

    private void HideArrow()
    {
        graph.arrow.SetActive(false);
    }

    private void EnableArrowAnimator()
    {
        graph.arrow.GetComponent<Animator>().enabled = true;
    }

    //call by the 3D elevator
    public void LevelNumUpdate_From3DElevator(int _levelNum)
    {
        if (IsOpen() == false)
        {
            return;
        }

        // The sound only plays when the shown text really changes. For example, _levelNum -2
        // becomes "2", and a repeated update for the same floor stays silent.
        if (graph.levelNum.text != (_levelNum * -1).ToString())
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_levelChange);
            graph.levelNum.text = (_levelNum * -1).ToString();
        }
    }


    //FUNCTION COMMON
    //  CONSTRUCTOR

    public ActionsElevator(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
    : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }


    //CONNECT the prefab with the window
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);


        // graph3D comes from the shared elevator2D object and graph from this window's own prefab.
        graph3D = GameScene.elevator2D.GetComponent<ElevatorLockMap2D>();
        graph = fenetreGameObject.GetComponent<FElevatorPrefab>();

        

        //replay last elevator status door opened/or not
        foreach (Animator anim in graph3D.doors2D)
        {
            // Only active door animators are set to the final frame of the close clip, so the map
            // starts with its doors drawn shut.
            if (anim.gameObject.activeInHierarchy)
            {
                anim.Play("2D_doorClose", -1, 1);
            }
            
        }
    }


    //called for the move to/from the montecharge2D to the elevator3D
    /////////////////////////////////////////////////////////////////////
    public void FocusCam(bool direct = false)
    {
        // The camera is parented to the mini box, so its local position follows the box while
        // MoveUpdate_From3DElevator moves it. With direct true, the zoom and offset apply in zero
        // time and no sound plays.
        graph3D.cam.transform.SetParent(graph3D.miniBox.transform);

        if (direct == true)
        {
            graph3D.cam.DOOrthoSize(45, 0.0f);
            graph3D.cam.transform.DOLocalMove(new Vector3(8, 0, -1), 0.0f);
            return;
        }

        graph3D.cam.DOOrthoSize(45, 1f);
        graph3D.cam.transform.DOLocalMove(new Vector3(8, 0, -1), 1f);

        if (IsOpen())
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_focus);
    }
    public void UnFocusCam(bool direct = false)
    {
        // The camera goes back under the mini box's parent, and the (41, -133, -1) offset and
        // orthographic size 150 are set in that space to show the wider view.
        graph3D.cam.transform.SetParent(graph3D.miniBox.transform.parent);

        if (direct == true)
        {
            graph3D.cam.DOOrthoSize(150, 0.0f);
            graph3D.cam.transform.DOLocalMove(new Vector3(41, -133, -1), 0.0f);
            return;
        }

        graph3D.cam.DOOrthoSize(150, 1f);
        graph3D.cam.transform.DOLocalMove(new Vector3(41, -133, -1), 1f);

        if (IsOpen())
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_unfocus);
    }

    /// <summary>
    /// Runs the animated UnFocusCam, with its sound if the window is open.
    /// </summary>
    public void MoveCam_ToMiniBox_AndFocus()
    {
        UnFocusCam(false);
    }

    //called from elevator 3D while it moves
    public void MoveUpdate_From3DElevator()
    {
        currentY_Value = Elevator3D.Instance.elevatorExtBox.transform.localPosition.y;

        if (graph3D != null)
        {
            // Only y changes. The mini box keeps its own x and z and takes the 3D outer box's
            // local y unchanged, with no scaling.
            graph3D.miniBox.transform.localPosition = new Vector3(graph3D.miniBox.transform.localPosition.x, currentY_Value, graph3D.miniBox.transform.localPosition.z);
        }

    }
}
