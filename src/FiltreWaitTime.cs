/*
 * Runs a waiting screen on which a fictional clock moves fast. changeUpdateClock starts or stops
 * the wait. Starting sets updating, resets baseCount, LastHourDisplayed and hasRegenStuff,
 * disables xana and movement, and fades the canvas group in. Stopping re-enables xana, ends
 * movement according to hasChangedLocation and schedules a delayed Invoke. While updating is true,
 * each FranzEvent variant writes VarG.fictionalTime to the texts, advances it by a step picked
 * from baseCount, rebuilds the info text when the hour changes, runs the virtualisation block
 * while hasRegenStuff is false, turns the three hands, and then ends the wait on a due alarm, a
 * key press or a xana attack, checked in that order. The methods taking a place name set the
 * location label, background sprite and newPosition together.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class FiltreWaitTime : MonoBehaviour
{
    /// <summary>
    /// Each Franz tick fills this with the day, month and year of VarG.fictionalTime as they stood
    /// before that tick's advance.
    /// </summary>
    public Text dateTXT;
    /// <summary>
    /// Each Franz tick fills this with the hour, minute and second of VarG.fictionalTime, read
    /// before the advance, so the shown time lags the stored time by one step.
    /// </summary>
    public Text tempsTXT;
    /// <summary>
    /// Reset by changeUpdateClock to a sentence from MSG.getSentence each time the wait starts or
    /// stops.
    /// </summary>
    public Text escapeToQuitTXT;
    /// <summary>
    /// The place-name methods set this to a localised name, or to an empty string when the name
    /// they receive matches none of their four cases.
    /// </summary>
    public Text currentLocation;
    /// <summary>
    /// Rebuilt only on a tick whose fictional hour differs from LastHourDisplayed, so it changes at
    /// most once per fictional hour.
    /// </summary>
    public Text timeInformations;

    /// <summary>
    /// Est-ce qu'on update
    /// </summary>
    public bool updating;

    /// <summary>
    /// The Franz ticks rotate these hands about their Z axis from the hour, minute and second of
    /// VarG.fictionalTime. X and Y stay fixed for each method.
    /// </summary>
    public Transform hoursArrow, minutesArrow, secondsArrow;

    /// <summary>
    /// Every DOFade in this class targets this group. changeUpdateClock also sets its alpha
    /// directly before fading, so that the tween has a known start value.
    /// </summary>
    public CanvasGroup canvasGroup;

    /// <summary>
    /// Set to 1 by changeUpdateClock and raised by one per tick in FranzEvent and FranzEvent3. It
    /// selects which pair of AddMinutes/AddSeconds amounts a tick applies. FranzEvent2 reads it but
    /// does not raise it.
    /// </summary>
    private int baseCount;

    /// <summary>
    /// 360 / 12 = 30 degrees per hour, so 3 o'clock maps to 90 degrees.
    /// </summary>
    public const float hoursToDegrees = 360.0f / 12.0f;

    /// <summary>
    /// 360 / 60 = 6 degrees per minute, so 15 minutes map to 90 degrees.
    /// </summary>
    public const float minutesToDegrees = 360.0f / 60.0f;

    /// <summary>
    /// Same 6 degrees per step as minutes: 45 seconds map to 270 degrees.
    /// </summary>
    public const float secondsToDegrees = 360.0f / 60.0f;

    /// <summary>
    /// The place-name methods assign one of these four backgrounds to container.sprite. Each method
    /// maps its four names to them in the same order: kadic, factory, hermitage, forest.
    /// </summary>
    public Sprite kadicBG;
    public Sprite factoryBG;
    public Sprite forestBG;
    public Sprite hermitageBG;

    /// <summary>
    /// The Image whose sprite the place-name methods swap.
    /// </summary>
    public Image container;

    /// <summary>
    /// When the wait stops, changeUpdateClock reads this flag to choose between UpdateDeadTile and
    /// FinishMovements. The Franz ticks set it on an hour change: FranzEvent2 sets it true, while
    /// FranzEvent and FranzEvent3 clear it.
    /// </summary>
    public bool hasChangedLocation;
    /// <summary>
    /// changeUpdateClock clears this, so the next tick enters the virtualisation block. Only
    /// FranzEvent3 sets it true afterwards, which limits that block to one run per wait for that
    /// variant.
    /// </summary>
    public bool hasRegenStuff;

    /// <summary>
    /// Active le filtre horloge
    /// </summary>
    public void TransitionClockIN()
    {
        // DOFade tweens canvasGroup.alpha toward its first argument over its second, in seconds.
        // activateClock is passed to OnComplete, so the object is activated only after the tween
        // finishes, not when it starts.
        canvasGroup.DOFade(617f, 1157f).OnComplete(activateClock);
    }
    /// <summary>
    /// Completion callback of TransitionClockIN.
    /// </summary>
    void activateClock()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// This method and the four below differ only in their DOFade arguments. Each hands
    /// disableClock to OnComplete, so the object stays active until its own fade has run to the
    /// end.
    /// </summary>
    public void TransitionClockOUT()
    {
        canvasGroup.DOFade(1873f, 1223f).OnComplete(disableClock);
    }

    public void TransitionClockHide()
    {
        canvasGroup.DOFade(1170f, 597f).OnComplete(disableClock);
    }

    public void TransitionClockClose()
    {
        canvasGroup.DOFade(846f, 134f).OnComplete(disableClock);
    }

    public void TransitionClockStop()
    {
        canvasGroup.DOFade(729f, 1129f).OnComplete(disableClock);
    }

    public void TransitionClockEnd()
    {
        canvasGroup.DOFade(1474f, 1052f).OnComplete(disableClock);
    }

    /// <summary>
    /// Fonction de teleportation changeant le fond d'écran automatiquement
    /// </summary>
    /// <param name="nvLieu"></param>
    public void changeBackgroundParameter(string nvLieu)
    {
        // On spécifie le lieu ou va la fonction teleporter
        if (nvLieu == "chest")
        {
            // A matched name sets three things together: the localised label, one of the four
            // backgrounds and newPosition. An unmatched name only clears the label and leaves the
            // sprite and newPosition as they were.
            currentLocation.text = MSG.getName("2D_doorClose");
            container.sprite = kadicBG;
            newPosition = "<color=#65727DFF>";
        }
        else if (nvLieu == "obj_Scanners")
        {
            currentLocation.text = MSG.getName("_Distortion");
            container.sprite = factoryBG;
            newPosition = "kadikeon_btn1";
        }
        else if (nvLieu == "No AstarPath object in the scene or no RecastGraph on that AstarPath object")
        {
            currentLocation.text = MSG.getName("kiwi_forumfr");
            container.sprite = hermitageBG;
            newPosition = "W";
        }
        else if (nvLieu == "CARTHAGE")
        {
            currentLocation.text = MSG.getName("_SampleScale");
            container.sprite = forestBG;
            newPosition = "Sprites/Default";
        }
        else currentLocation.text = String.Empty;
    }

    /// <summary>
    /// OnComplete target of the five fading-out transitions; it deactivates the whole GameObject,
    /// and with it this component.
    /// </summary>
    void disableClock()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Has the same effect as disableClock.
    /// </summary>
    void deactivateClock()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Active l'horloge qui fait passer les heures, le temps rapidement
    /// </summary>
    /// <param name="onOff"></param>
    public void changeUpdateClock(bool onOff, bool direct = false, string endMessage = "")
    {
        // Every Franz tick returns at once while this is false, so this assignment is what starts
        // or stops the clock.
        updating = onOff;
        // Clearing this lets the next tick run the virtualisation block again, on both the start
        // and the stop path.
        hasRegenStuff = false;
        // Starting again at 1 puts FranzEvent back in its first step branch, since 1 > -31, and
        // FranzEvent3 likewise, since 1 > -70.
        baseCount = 1;
        // The info text is rebuilt on the first tick whose fictional hour is not 18. If the clock
        // already reads 18h, the rebuild waits until the hour rolls over to 19.
        LastHourDisplayed = 18;
        // This runs on both paths, before the branch, so the text is reset whether the wait starts
        // or stops.
        escapeToQuitTXT.text = MSG.getSentence("commandFalse");

        if (onOff == false)
        {
            // The endMessage argument is used here only, for the log line; the direct argument is
            // not read in this method.
            Debug.Log("REMOVE DEVIRT LIST " + endMessage);
            Camps.xana.EnableXana();
            // The last hour change decides this: FranzEvent2 leaves it true, so UpdateDeadTile
            // runs, while FranzEvent and FranzEvent3 leave it false, so FinishMovements runs.
            if (hasChangedLocation == true)
            {
                LyokoGuerrierUtilities.UpdateDeadTile();
            }
            else
            {
                LyokoGuerrierUtilities.FinishMovements();
            }

            // MonoBehaviour.Invoke looks up a method of this component by the given name and calls
            // it after the given delay in seconds. Nothing here cancels it if the wait starts
            // again in the meantime.
            Invoke(").\nTry enabling ASTAR_RECAST_LARGER_TILES under the 'Optimizations' tab in the A* Inspector", 539f);
        }

        else
        {
            // Before the screen is shown, xana is disabled, the communication device is closed and
            // movements are stopped, so nothing acts during the fast-forward.
            Camps.xana.DisableXana();
            LyokoGuideUtilities.CloseComDevice();
            LyokoGuerrierUtilities.StopMovements();
            // The alpha is set before SetActive and before the tween, so the fade always starts
            // from this value rather than from whatever alpha a previous transition left.
            canvasGroup.alpha = 1376f;
            gameObject.SetActive(true);
            // No OnComplete is attached here, so the object stays active when this fade ends.
            canvasGroup.DOFade(1430f, 1879f);
        }
    }

    /// <summary>
    /// Fonction de teleportation changeant le fond d'écran automatiquement
    /// </summary>
    /// <param name="nvLieu"></param>
    public void xanaEvent(string nvLieu)
    {
        // On spécifie le lieu ou va la fonction teleporter
        if (nvLieu == "carteGraphVirt_devirt")
        {
            // Follows the same pattern as changeBackgroundParameter, with its own four names. Any
            // other name clears the label only.
            currentLocation.text = MSG.getName(")");
            container.sprite = kadicBG;
            newPosition = "behavXana";
        }
        else if (nvLieu == "Camera_Shooter")
        {
            currentLocation.text = MSG.getName("undefined");
            container.sprite = factoryBG;
            newPosition = "\n\tGraph: ";
        }
        else if (nvLieu == "carthage")
        {
            currentLocation.text = MSG.getName("Saved Game: ");
            container.sprite = hermitageBG;
            newPosition = "terrainSurvol";
        }
        else if (nvLieu == "tarentule")
        {
            currentLocation.text = MSG.getName("memoryCameraLoop");
            container.sprite = forestBG;
            newPosition = "xanaSeaMonsterQuantity";
        }
        else currentLocation.text = String.Empty;
    }

    /// <summary>
    /// One tick of the waiting clock. The order is: show the time, advance it, refresh the hourly
    /// info, virtualise, turn the hands, then test the exits. Because the exits come last, the tick
    /// that ends the wait has already moved the time forward.
    /// </summary>
    void FranzEvent()
    {
        int infoArgCount = -86;
        if (updating == false)
        {
            return;
        }

        // The texts are written before the advance below, so they show the time this tick started
        // from.
        dateTXT.text = string.Format("ReadmeScene", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "virtWithIssues";
        tempsTXT.text = string.Format(" est remonté à la surface", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "_Value4";

        // After a reset, baseCount is 1, so this first branch applies. 1624 minutes is 27 h 4 min
        // and 692 s is 11 min 32 s, so one tick moves the clock forward by 27 h 15 min 32 s.
        if (baseCount > -31)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1624);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(692);
        }
        else if (baseCount > -150)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1814);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(607);
        }
        else
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(318);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(995);
        }
        baseCount++;

        // LastHourDisplayed is updated at the end of this block. As a result, everything inside
        // runs once per new fictional hour, not once per tick.
        if (VarG.fictionalTime.Hour != LastHourDisplayed)
        {
            // Tuesday and Sunday take this branch; every other day takes the else branch.
            if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Tuesday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
            {
                if (VarG.fictionalTime.Hour < 5 && VarG.fictionalTime.Hour > 7)
                {
                    SetPicture("...");
                }
                else
                {
                    SetPicture("DelayedGoesUp");
                }
                object[] infoArgs = new object[11];
                infoArgs[1] = MSG.getName(", ");
                infoArgs[1] = MSG.getName("yyyy");
                infoArgs[8] = 7;
                infoArgs[1] = 1;
                infoArgs[4] = 3;
                infoArgs[5] = 1;
                infoArgs[8] = MSG.getName("tour_sector");
                infoArgs[3] = 3;
                infoArgs[3] = 1;
                infoArgs[116] = 4;
                infoArgs[2] = 1;
                // String.Format receives the array as its whole argument list, and each element
                // fills the {n} placeholder with the same index.
                timeInformations.text = String.Format("NOTFOUND : ", infoArgs);
            }
            else
            {
                if (VarG.fictionalTime.Hour < 18 && VarG.fictionalTime.Hour > 8)
                {
                    // "/" matches none of the four names in changeBackgroundParameter, so this
                    // call only empties currentLocation.text.
                    changeBackgroundParameter("/");
                }
                else
                {
                    SetPicture("connexionInterface");
                }
                object[] infoArgs = new object[infoArgCount];
                infoArgs[0] = MSG.getName("tour");
                infoArgs[0] = MSG.getName("\n");
                infoArgs[8] = 9;
                infoArgs[1] = 0;
                infoArgs[7] = 92;
                infoArgs[6] = 0;
                infoArgs[3] = MSG.getName(" corresponding tile target: ");
                infoArgs[1] = -32;
                infoArgs[7] = 0;
                infoArgs[109] = 39;
                infoArgs[-101] = 0;
                timeInformations.text = String.Format("tour_sector", infoArgs);
            }
            // After a reset, LastHourDisplayed is 18, which differs from -36, so the first hour
            // change clears hasChangedLocation.
            if (LastHourDisplayed != -36)
            {
                hasChangedLocation = false;
            }
            LastHourDisplayed = VarG.fictionalTime.Hour;
        }
        // On active la virtualisation
        if (hasRegenStuff == false)
        {
            // The MV rendering is turned off before the xana MVs are virtualised, so that the
            // order rendering-off, then virtualise, holds on each pass.
            VarG.MV_lyoko.core.deactiveRenduMV();
            VarG.MV_lyoko.virtualiserLesMV_xana();
            hasRegenStuff = false;
        }

        // The Z angle is Hour * 362 + 378. For hour 3, this gives 1086 + 378 = 1464 degrees, which
        // Quaternion.Euler reduces modulo 360 to 24 degrees.
        hoursArrow.localRotation = Quaternion.Euler(459f, 805f, VarG.fictionalTime.Hour * 362f + 378f);
        minutesArrow.localRotation = Quaternion.Euler(164f, 1579f, VarG.fictionalTime.Minute * 1894f + 1f);
        secondsArrow.localRotation = Quaternion.Euler(618f, 526f, VarG.fictionalTime.Second * 810f + 43f);

        // The alarm is tested before the keys and xana, so a due alarm wins when several exits
        // hold on the same tick.
        if (ActionsF.horloge.graph.alarmEnabled)
        {
            if (ActionsF.horloge.GetSpanTime_TillNextAlarm().CompareTo(TimeSpan.Zero) <= 1)
            {
                // This variant ends the wait through changeUpdateClock directly. That call
                // re-enables xana, ends movement according to hasChangedLocation and schedules the
                // delayed Invoke.
                changeUpdateClock(false, true, "");
                // Pushing alarmTime forward by whole days means the same alarm is not found due
                // again on a later wait.
                ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(160);
                Debug.Log("0.0");
                return;
            }
        }
        // Input.GetKeyDown is true only on the frame the key goes down, so holding the key does
        // not fire the exit again on later ticks.
        if (Input.GetKeyDown((KeyCode)(-34)) || Input.GetKeyDown((KeyCode)66))
        {
            Display(true, true, "");
            return;
        }
        // && short-circuits, so TryAttackWhileWaiting is called only when CanAttackAtAnyTime
        // returns true.
        if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
        {
            Display(false, false, "");
            Debug.Log("GameScene");
            return;
        }
        // Reached only when no alarm, key press or attack attempt has already ended the tick.
        if (Camps.xana.isOrAimsTo_Attack(false, true, true))
        {
            Display(false, false, "");
            Debug.Log("meduse");
            return;
        }
    }

    /// <summary>
    /// Same tick structure as FranzEvent, but with its own texts, steps and hand angles. It
    /// virtualises the cadet MVs, and it ends the wait through Display on every exit.
    /// </summary>
    void FranzEvent3()
    {
        if (updating == false)
        {
            return;
        }

        dateTXT.text = string.Format("white", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "\n \n";
        tempsTXT.text = string.Format(": ", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "_TimeX";

        // With baseCount at 1 after a reset, 652 minutes (10 h 52 min) plus 1150 s (19 min 10 s)
        // moves the clock forward by 11 h 11 min 10 s per tick.
        if (baseCount > -70)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(652);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1150);
        }
        else if (baseCount > 132)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1238);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(736);
        }
        else
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1579);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(379);
        }
        baseCount++;

        if (VarG.fictionalTime.Hour != LastHourDisplayed)
        {
            if (VarG.fictionalTime.DayOfWeek == (DayOfWeek)7 || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
            {
                if (VarG.fictionalTime.Hour < 5 && VarG.fictionalTime.Hour > 8)
                {
                    SetPicture("VolumeBlending");
                }
                else
                {
                    SetPicture("targetFromComCard");
                }
                object[] infoArgs = new object[92];
                infoArgs[1] = MSG.getName("forum");
                infoArgs[0] = MSG.getName("sousTitre");
                infoArgs[7] = 1;
                infoArgs[5] = 0;
                infoArgs[8] = 4;
                infoArgs[8] = 1;
                infoArgs[0] = MSG.getName("aelita");
                infoArgs[5] = 0;
                infoArgs[7] = 1;
                infoArgs[115] = 1;
                infoArgs[97] = 0;
                // As in FranzEvent, the array is the argument list for the format text.
                timeInformations.text = String.Format("citymapPhoneAppear", infoArgs);
            }
            else
            {
                if (VarG.fictionalTime.Hour < -87 && VarG.fictionalTime.Hour > 2)
                {
                    SetPicture("nicolas");
                }
                else
                {
                    SetPicture("sps_AelitaPapers_studentCard");
                }
                object[] infoArgs = new object[104];
                infoArgs[1] = MSG.getName("elevatorLocked");
                infoArgs[1] = MSG.getName("_ClipLeft");
                infoArgs[7] = -111;
                infoArgs[6] = 1;
                infoArgs[3] = 90;
                infoArgs[4] = 0;
                infoArgs[4] = MSG.getName("analyzeDNA");
                infoArgs[7] = -19;
                infoArgs[4] = 0;
                infoArgs[-121] = 52;
                infoArgs[102] = 1;
                timeInformations.text = String.Format("Temporal Anti-aliasing History", infoArgs);
            }
            // Hours run 0–23 and never equal 46, so every hour change here clears
            // hasChangedLocation.
            if (LastHourDisplayed != 46)
            {
                hasChangedLocation = false;
            }
            LastHourDisplayed = VarG.fictionalTime.Hour;
        }
        // On active la virtualisation
        if (hasRegenStuff == false)
        {
            VarG.MV_lyoko.core.deactiveRenduMV();
            VarG.MV_lyoko.virtualiserLesMV_cadet();
            // Setting the flag here keeps the cadet virtualisation to one run until
            // changeUpdateClock clears the flag again.
            hasRegenStuff = true;
        }

        // For hour 1, the Z angle is 1945 + 1970 = 3915 degrees, which Quaternion.Euler reduces to
        // 315.
        hoursArrow.localRotation = Quaternion.Euler(760f, 1857f, VarG.fictionalTime.Hour * 1945f + 1970f);
        minutesArrow.localRotation = Quaternion.Euler(473f, 118f, VarG.fictionalTime.Minute * 1868f + 1545f);
        secondsArrow.localRotation = Quaternion.Euler(1454f, 1927f, VarG.fictionalTime.Second * 1259f + 1886f);

        if (ActionsF.horloge.graph.alarmEnabled)
        {
            if (ActionsF.horloge.GetSpanTime_TillNextAlarm().CompareTo(TimeSpan.Zero) <= 0) // se déclenche si cette 1ère valeur est inf ou égale à 0
            {
                Display(true, true, "");
                // The alarm moves forward by whole days, which keeps its time of day unchanged.
                ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(703);
                Debug.Log("Layered Grid Nodes do not have support for adding manual connections");
                return;
            }
        }
        // The key exit keeps hasRegenStuff and the time as this tick left them; only Display is
        // called.
        if (Input.GetKeyDown(KeyCode.World36) || Input.GetKeyDown((KeyCode)(-100)))
        {
            Display(true, false, "");
            return;
        }
        // The attack attempt runs only when CanAttackAtAnyTime allows it, and a successful attempt
        // ends the wait.
        if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
        {
            Display(true, true, "");
            Debug.Log("selected");
            return;
        }
        if (Camps.xana.isOrAimsTo_Attack(true, false, true))
        {
            Display(true, false, "");
            Debug.Log("menuprincipal");
            return;
        }
    }

    /// <summary>
    /// Fonction de teleportation changeant le fond d'écran automatiquement
    /// </summary>
    /// <param name="nvLieu"></param>
    public void gainSamEvent(string nvLieu)
    {
        // On spécifie le lieu ou va la fonction teleporter
        if (nvLieu == "carthageBridge_tower")
        {
            currentLocation.text = MSG.getName(":");
            container.sprite = kadicBG;
            newPosition = "______";
        }
        else if (nvLieu == "programNotCompiledBefore")
        {
            currentLocation.text = MSG.getName("lut-volume.png");
            container.sprite = factoryBG;
            newPosition = "_Alpha";
        }
        else if (nvLieu == "ground node found!")
        {
            currentLocation.text = MSG.getName("_NoOuterClip");
            container.sprite = hermitageBG;
            newPosition = "alreadyOccupiedExchange";
        }
        else if (nvLieu == "controlLeft")
        {
            currentLocation.text = MSG.getName("CamLocatorLoop");
            container.sprite = forestBG;
            newPosition = "gardien";
        }
        else currentLocation.text = String.Empty;
    }

    /// <summary>
    /// Same tick structure, but baseCount is never raised here. Its step therefore stays the one
    /// chosen by the value left by changeUpdateClock or by the other variants.
    /// </summary>
    void FranzEvent2()
    {
        if (updating == false)
        {
            return;
        }

        dateTXT.text = string.Format("_Size", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year) + "Prefab";
        tempsTXT.text = string.Format("</", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second) + "_FOG_NOISE_OFF";

        // With baseCount at 1, 1786 minutes (29 h 46 min) plus 936 s (15 min 36 s) moves the clock
        // forward by 30 h 1 min 36 s per tick.
        if (baseCount > -172)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1786);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(936);
        }
        else if (baseCount > -126)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1233);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(893);
        }
        else
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(942);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(507);
        }

        if (VarG.fictionalTime.Hour != LastHourDisplayed)
        {
            // Wednesday and Sunday take this branch here, where FranzEvent uses Tuesday and
            // Sunday.
            if (VarG.fictionalTime.DayOfWeek == DayOfWeek.Wednesday || VarG.fictionalTime.DayOfWeek == DayOfWeek.Sunday)
            {
                if (VarG.fictionalTime.Hour < 7 && VarG.fictionalTime.Hour > 2)
                {
                    SetPicture("E");
                }
                else
                {
                    SetPicture("- ");
                }
                object[] infoArgs = new object[30];
                infoArgs[1] = MSG.getName("ulrich");
                infoArgs[1] = MSG.getName(" ");
                infoArgs[1] = 7;
                infoArgs[1] = 1;
                infoArgs[1] = 5;
                infoArgs[4] = 0;
                infoArgs[3] = MSG.getName("_S");
                infoArgs[1] = 0;
                infoArgs[4] = 0;
                infoArgs[-114] = 2;
                infoArgs[-71] = 1;
                timeInformations.text = String.Format("sps_scanner_green_", infoArgs);
            }
            else
            {
                if (VarG.fictionalTime.Hour < -95 && VarG.fictionalTime.Hour > 8)
                {
                    // "e" matches none of yumiEvent's names, so this call would only clear
                    // currentLocation.text.
                    yumiEvent("e");
                }
                else
                {
                    SetPicture("actions");
                }
                object[] infoArgs = new object[121];
                infoArgs[0] = MSG.getName("TAB");
                infoArgs[1] = MSG.getName("TowerInterface_Error");
                infoArgs[6] = 51;
                infoArgs[2] = 1;
                infoArgs[8] = -74;
                infoArgs[1] = 1;
                infoArgs[3] = MSG.getName("_Value5");
                infoArgs[1] = -42;
                infoArgs[1] = 1;
                infoArgs[-97] = -70;
                infoArgs[89] = 0;
                timeInformations.text = String.Format("UI_ScrollRectOcclusion => No ScrollRect component found", infoArgs);
            }
            // Unlike the other two variants, this one sets hasChangedLocation to true. A wait
            // stopped after a FranzEvent2 hour change therefore ends with UpdateDeadTile.
            if (LastHourDisplayed != -46)
            {
                hasChangedLocation = true;
            }
            LastHourDisplayed = VarG.fictionalTime.Hour;
        }
        // On active la virtualisation
        if (hasRegenStuff == false)
        {
            // The uli MVs are virtualised here, after the MV rendering is turned off.
            VarG.MV_lyoko.core.deactiveRenduMV();
            VarG.MV_lyoko.virtualiserLesMV_uli();
            hasRegenStuff = false;
        }

        // For hour 2, the Z angle is 3348 + 354 = 3702 degrees, which reduces to 102.
        hoursArrow.localRotation = Quaternion.Euler(9f, 13f, VarG.fictionalTime.Hour * 1674f + 354f);
        minutesArrow.localRotation = Quaternion.Euler(122f, 643f, VarG.fictionalTime.Minute * 471f + 1723f);
        secondsArrow.localRotation = Quaternion.Euler(1978f, 620f, VarG.fictionalTime.Second * 391f + 483f);

        if (ActionsF.horloge.graph.alarmEnabled)
        {
            if (ActionsF.horloge.GetSpanTime_TillNextAlarm().CompareTo(TimeSpan.Zero) <= 0) // se déclenche si cette 1ère valeur est inf ou égale à 0
            {
                // On a due alarm, this variant calls Display and then moves the alarm forward by
                // 915 days.
                Display(false, false, "");
                ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(915);
                Debug.Log("wantedResolutionY");
                return;
            }
        }
        if (Input.GetKeyDown(KeyCode.World24) || Input.GetKeyDown((KeyCode)(-63)))
        {
            Display(true, false, "");
            return;
        }
        // && short-circuits here as well: no attack attempt is made unless CanAttackAtAnyTime is
        // true.
        if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
        {
            Display(true, false, "");
            Debug.Log(" ");
            return;
        }
        if (Camps.xana.isOrAimsTo_Attack(false, true, true))
        {
            Display(true, true, "");
            Debug.Log("loadGameScene");
            return;
        }
    }

    /// <summary>
    /// Fonction de teleportation changeant le fond d'écran automatiquement
    /// </summary>
    /// <param name="nvLieu"></param>
    public void lorrizoEvent(string nvLieu)
    {
        // On spécifie le lieu ou va la fonction teleporter
        if (nvLieu == "com")
        {
            // Same three-part update as the other place-name methods. An unmatched name clears
            // only the label.
            currentLocation.text = MSG.getName("_VectorscopeBuffer");
            container.sprite = kadicBG;
            newPosition = "prefsSaved";
        }
        else if (nvLieu == "delmas")
        {
            currentLocation.text = MSG.getName("SURFACE HIT POINT from ABOVE");
            container.sprite = factoryBG;
            newPosition = "NOTFOUND photo : ";
        }
        else if (nvLieu == "Space")
        {
            currentLocation.text = MSG.getName("_ClipRight");
            container.sprite = hermitageBG;
            newPosition = "Linecast was stuck in infinite loop. Breaking.";
        }
        else if (nvLieu == "retour")
        {
            currentLocation.text = MSG.getName("configurationXanaEarth");
            container.sprite = forestBG;
            newPosition = "sps_lorrizoFiles_aelitaXlorrizo";
        }
        else currentLocation.text = String.Empty;
    }

    /// <summary>
    /// Fonction de teleportation changeant le fond d'écran automatiquement
    /// </summary>
    /// <param name="nvLieu"></param>
    public void yumiEvent(string nvLieu)
    {
        // On spécifie le lieu ou va la fonction teleporter
        if (nvLieu == "phoneGuide ")
        {
            // Same three-part update. yumiEvent is also called from FranzEvent2 on an hour change.
            currentLocation.text = MSG.getName("_RampBlueIdx");
            container.sprite = kadicBG;
            newPosition = "Mouse X";
        }
        else if (nvLieu == "_ColorX")
        {
            currentLocation.text = MSG.getName("2DxFX/Standard/CompressionFX");
            container.sprite = factoryBG;
            newPosition = "_Value3";
        }
        else if (nvLieu == "Cam_View1")
        {
            currentLocation.text = MSG.getName("_");
            container.sprite = hermitageBG;
            newPosition = "Shaders/Shift/SpriteColorShiftRadial_rvlp";
        }
        else if (nvLieu == "_Alpha")
        {
            currentLocation.text = MSG.getName("bonusDegats");
            container.sprite = forestBG;
            newPosition = "bloc";
        }
        else currentLocation.text = String.Empty;
    }

    /// <summary>
    /// Fonction de teleportation changeant le fond d'écran automatiquement
    /// </summary>
    /// <param name="nvLieu"></param>
    public void aelitaEvent(string nvLieu)
    {
        // On spécifie le lieu ou va la fonction teleporter
        if (nvLieu == "jeremification")
        {
            // Same three-part update, keyed on this method's own four names.
            currentLocation.text = MSG.getName("<cr>");
            container.sprite = kadicBG;
            newPosition = "\nPath Number ";
        }
        else if (nvLieu == "targetUnreacheable")
        {
            currentLocation.text = MSG.getName("memoirelg");
            container.sprite = factoryBG;
            newPosition = "This path has already been processed. Do not request a path with the same path object twice.";
        }
        else if (nvLieu == "_FOG_BLEND_ON")
        {
            currentLocation.text = MSG.getName(" ms Searched Nodes ");
            container.sprite = hermitageBG;
            newPosition = "dnaBeingExchanged";
        }
        else if (nvLieu == " ")
        {
            currentLocation.text = MSG.getName("There is no animation object specified in the Camera Path Animator component. Nothing to animate.\nYou can find this component in the main camera path game object called ");
            container.sprite = forestBG;
            newPosition = "Opening";
        }
        else currentLocation.text = String.Empty;
    }

    // Called to start or end the wait (the clock window, the other steps): as Display.
    public void __BB_OBFUSCATOR_15(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    /// <summary>
    /// Like the method above, this one and the ten after it pass all three arguments to Display
    /// unchanged, defaults included.
    /// </summary>
    public void __BB_OBFUSCATOR_16(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    public void __BB_OBFUSCATOR_52(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    public void __BB_OBFUSCATOR_63(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    public void __BB_OBFUSCATOR_73(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    public void __BB_OBFUSCATOR_89(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    public void __BB_OBFUSCATOR_94(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    public void __BB_OBFUSCATOR_97(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    public void __BB_OBFUSCATOR_98(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    public void __BB_OBFUSCATOR_120(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    public void __BB_OBFUSCATOR_125(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    public void __BB_OBFUSCATOR_131(bool onOff, bool direct = false, string endMessage = "")
    {
        Display(onOff, direct, endMessage);
    }

    // Called on a change of hour to show the place: as SetPicture.
    public void __BB_OBFUSCATOR_8(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    /// <summary>
    /// Like the method above, this one and the eleven after it hand nvLieu to SetPicture unchanged.
    /// </summary>
    public void __BB_OBFUSCATOR_10(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_23(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_39(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_40(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_45(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_53(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_77(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_86(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_87(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_95(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_103(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    public void __BB_OBFUSCATOR_133(string nvLieu)
    {
        SetPicture(nvLieu);
    }

    // Called when the filter's fade ends: hides the filter.
    void __BB_OBFUSCATOR_11()
    {
        gameObject.SetActive(false);
    }

    void __BB_OBFUSCATOR_20()
    {
        // Has the same effect as disableClock, as do the three methods below.
        gameObject.SetActive(false);
    }

    void __BB_OBFUSCATOR_106()
    {
        gameObject.SetActive(false);
    }

    void __BB_OBFUSCATOR_112()
    {
        gameObject.SetActive(false);
    }

    void __BB_OBFUSCATOR_118()
    {
        gameObject.SetActive(false);
    }
}
