/*
 * Drives an elevator that travels between two positions by playing Animator clips chosen by its
 * element type. A polling coroutine checks every guide in LyokoGuide.liste and calls
 * MoveToInvertPosition when guides need the elevator. The move sets status to isMoving, which ends
 * that polling loop. When a clip finishes, an animation event stores the new position, ejects the
 * guides parented under objectiveTarget, and starts polling again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CarthageAscenseur : LyokoElement
{
  public ElevatorStatus status = ElevatorStatus.isAtPrimaryPosition;

  public List<LyokoGuide> guidesInside = new List<LyokoGuide>();

  /// <summary>
  /// Set by Init according to elementType, so each static field holds the last elevator of that
  /// type to be initialised.
  /// </summary>
  public static CarthageAscenseur ascenseurDome;

  public static CarthageAscenseur ascenseurGarage;

  public Animator animator;

  public Transform objectiveTarget;

  public Transform outTarget_Primary;

  public Transform outTarget_Secondary;

  public void MoveToPrimaryPosition()
  {
    status = ElevatorStatus.isMoving;
    if (elementType == ElementTypes.AscenseurDome)
    {
      animator.Play("ascenseurDome_ToPrimary", -0x1, 0f);
    }
    else
    {
      animator.Play("ascenseurGarage_ToPrimary", -0x1, 0f);
    }
  }

  void Manage_LGinside()
  {
    guidesInside.Clear();
    // Enumerating a Transform visits only its direct children, so only guides parented straight
    // under objectiveTarget count as inside.
    foreach (Transform t in objectiveTarget)
    {
      if (t.GetComponent<LyokoGuide>())
      {
        guidesInside.Add(t.GetComponent<LyokoGuide>());
      }
    }
    for (int i = guidesInside.Count - 0x1; i >= 0x0; i--)
    {
      if (guidesInside[i])
      {
        guidesInside[i].ExitCarthageElevator(false, this);
      }
    }
    // Polling must restart here because the earlier loop ended once status became isMoving.
    StartCoroutine(ShouldTheElevatorMove());
  }

  public void AnmEvent_EndMoveToPrimary()
  {
    status = ElevatorStatus.isAtPrimaryPosition;
    Manage_LGinside();
  }

  public void AnmEvent_EndMoveToSecondary()
  {
    status = ElevatorStatus.isAtSecondaryPosition;
    Manage_LGinside();
  }

  public override void Init()
  {
    if (elementType == ElementTypes.AscenseurDome)
    {
      ascenseurDome = this;
    }
    if (elementType == ElementTypes.AscenseurGarage)
    {
      ascenseurGarage = this;
    }
    nomTraduit = MSG.getWord("elevator");
    if (elementType == ElementTypes.AscenseurDome)
    {
      // A normalized time of 1 jumps to the clip's last frame, so the elevator starts at its
      // primary position without being seen to move.
      animator.Play("ascenseurDome_ToPrimary", -0x1, 1f);
    }
    else
    {
      animator.Play("ascenseurGarage_ToPrimary", -0x1, 1f);
    }
    status = ElevatorStatus.isAtPrimaryPosition;
    StartCoroutine(ShouldTheElevatorMove());
  }

  public void OnEnable()
  {
    StartCoroutine(ShouldTheElevatorMove());
  }

  public void MoveToSecondaryPosition()
  {
    status = ElevatorStatus.isMoving;
    if (elementType == ElementTypes.AscenseurDome)
    {
      animator.Play("ascenseurDome_ToSecondary", -0x1, 0f);
    }
    else
    {
      animator.Play("ascenseurGarage_ToSecondary", -0x1, 0f);
    }
  }

  public void MoveToInvertPosition()
  {
    // While status is isMoving, neither branch matches, so a call during travel is ignored.
    if (status == ElevatorStatus.isAtPrimaryPosition)
    {
      MoveToSecondaryPosition();
    }
    else if (status == ElevatorStatus.isAtSecondaryPosition)
    {
      MoveToPrimaryPosition();
    }
  }

  public IEnumerator ShouldTheElevatorMove()
  {
    while (status != ElevatorStatus.isMoving)
    {
      if (!RAZ.restarting && !VarG.modePause && !GameScene.gameOverCalled)
      {
        bool shouldItMove = false;
        for (int j = LyokoGuide.liste.Count - 0x1; j >= 0x0; j--)
        {
          LyokoGuide lg = LyokoGuide.liste[j];
          // The first pass calls GoOrWaitForElevator for each live guide waiting for this
          // elevator, skipping any that is already entering or leaving it.
          if (!lg.recyclable && !lg.enDestruction && !lg.en_combatEnCours && lg.waitForElevator == this && lg.lgTransition != LgTransitions.inOutElevator)
          {
            lg.GoOrWaitForElevator(false, this);
          }
        }
        for (int i = LyokoGuide.liste.Count - 0x1; i >= 0x0; i--)
        {
          LyokoGuide lg = LyokoGuide.liste[i];
          if (!lg.recyclable && !lg.enDestruction && !lg.en_combatEnCours)
          {
            // Any guide within 20 units of the target waiting inside, or one waiting for this
            // elevator from over 60 units away, requests a move; a guide found in inOutElevator
            // cancels the request and stops the scan.
            if (Vector3.Distance(lg.transform.position, objectiveTarget.transform.position) < 20f && lg.lgTransition == LgTransitions.waitInElevator)
            {
              shouldItMove = true;
            }
            if (lg.waitForElevator == this && Vector3.Distance(lg.transform.position, objectiveTarget.transform.position) > 60f)
            {
              shouldItMove = true;
            }

            if (lg.lgTransition == LgTransitions.inOutElevator)
            {
              shouldItMove = false;
              break;
            }
          }
        }
        if (shouldItMove)
        {
          MoveToInvertPosition();
          StopCoroutine(ShouldTheElevatorMove());
        }
        else
        {
          // Together with the wait below, an idle check repeats every 3 seconds, while paused or
          // restarting it repeats every 1.5.
          yield return new WaitForSeconds(1.5f);
        }
      }
      yield return new WaitForSeconds(1.5f);
    }
  }

}
