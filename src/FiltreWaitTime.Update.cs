/*
 * Advances a fictional clock every frame while a wait is running, moving faster the longer it
 * runs, and shows the date, the digital time and the analog hands. On each new hour it chooses a
 * location picture and schedule text for weekdays or weekends, and after the first hour it sets
 * hasChangedLocation. The wait ends through Display(false, false) when an enabled alarm is
 * reached, on Enter or Escape, or when Camps.xana reports activity.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public partial class FiltreWaitTime : MonoBehaviour
{

    void Update()
    {
        // When updating is false, the frame leaves the clock and display untouched.
        if (!updating)
        {
            return;
        }

        // The text shows the time from before this frame's advance.
        dateTXT.text = string.Format("{0:00}.{1:00}.{2:0000}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "_";
        tempsTXT.text = string.Format("{0:00}:{1:00}<size=45>:{2:00}</size>", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "_";

        // The step per frame grows with baseCount: counts 0 to 200 add 1:01, counts 201 to 640 add
        // 3:01, and later counts add 5:01.
        if (baseCount > 640)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(5);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1);
        }
        else if (baseCount > 200)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(3);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1);
        }
        else
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1);
        }
        baseCount++;

        // The first frame also lands here unless LastHourDisplayed already holds the current hour.
        if (VarG.fictionalTime.Hour != LastHourDisplayed)
        {
            // Nouvelle heure!

            //Week-end:
            // 2h à 8h : Kadic
            // 8h à 2h : Factory
            if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Saturday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
            {
                // Kadic is shown only for hours 3 to 7. Hours 0 to 2 and 8 to 23 show the factory.
                if (VarG.fictionalTime.Hour < 8 && VarG.fictionalTime.Hour > 2)
                {
                    SetPicture("kadic");
                }
                else
                {
                    SetPicture("factory");
                }
                timeInformations.text = string.Format(
                        "{0}\n" +
                        "{1} - {2:00}h{3:00} - {4:00}h{5:00}\n" +
                        "{6} - {7:00}h{8:00} - {9:00}h{10:00}"
                    , MSG.getName("weekend")
                    , MSG.getName("obj_kadic")
                    , 2, 0, 8, 0
                    , MSG.getName("obj_factory")
                    , 8, 0, 2, 0
                    );

            }
            //pendant la semaine :
            // 2h à 16h : Kadic
            // 16h à 2h : Factory
            else
            {
                // Kadic is shown for hours 3 to 15. All other hours show the factory.
                if (VarG.fictionalTime.Hour < 16 && VarG.fictionalTime.Hour > 2)
                {
                    SetPicture("kadic");
                }
                else
                {
                    SetPicture("factory");
                }
                timeInformations.text = string.Format(
                        "{0}\n" +
                        "{1} - {2:00}h{3:00} - {4:00}h{5:00}\n" +
                        "{6} - {7:00}h{8:00} - {9:00}h{10:00}"
                    , MSG.getName("week")
                    , MSG.getName("obj_kadic")
                    , 2, 0, 16, 0
                    , MSG.getName("obj_factory")
                    , 16, 0, 2, 0
                    );
            }

            // 99 marks that no hour has been shown yet, so the first hour is not counted as a
            // location change.
            if (LastHourDisplayed != 99)
            {
                hasChangedLocation = true;
            }
            LastHourDisplayed = VarG.fictionalTime.Hour;
        }
        // The core reset and tower regeneration run only while hasRegenStuff is false.
        if (!hasRegenStuff)
        {
            VarG.MV_lyoko.core.raz();
            VarG.MV_lyoko.RegenAllTowers();
            hasRegenStuff = true;
        }

        // Subtracting turns the hands clockwise as time grows. For example, hour 3 gives 360
        // degrees and hour 15 gives 0, which is the same angle. The hour hand moves in whole-hour
        // jumps.
        hoursArrow.localRotation = Quaternion.Euler(0f, 0f, 360f - VarG.fictionalTime.Hour * 30 + 90);
        minutesArrow.localRotation = Quaternion.Euler(0f, 0f, 360f - VarG.fictionalTime.Minute * 6 + 90);
        secondsArrow.localRotation = Quaternion.Euler(0f, 0f, 360f - VarG.fictionalTime.Second * 6 + 90);

        if (ActionsF.horloge.graph.alarmEnabled)
        {
            // A span of zero or less means the alarm time has been reached. Moving it forward a
            // day arms it again, and the return skips the key and xana checks.
            if (ActionsF.horloge.GetSpanTime_TillNextAlarm().CompareTo(TimeSpan.Zero) <= 0)
            {
                Display(false, false);
                ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1);
                Debug.Log("Alarm");
                return;
            }
        }
        if (Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Escape))
        {
            Display(false, false, "");
        }
        else if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
        {
            // TryAttackWhileWaiting is only called when CanAttackAtAnyTime returns true.
            Display(false, false);
            Debug.Log("CanAttackAtAnyTime + TryAttackWhileWaiting");
        }
        else if (Camps.xana.isOrAimsTo_Attack(true, true, true))
        {
            Display(false, false);
            Debug.Log("XanaActivityDetected");
        }

    }
}
