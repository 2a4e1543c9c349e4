/*
 * Runs a fictional waiting clock for a MonoBehaviour, in several parallel variants. The
 * AdvanceClock methods return at once unless the shared updating flag is set. Otherwise they write
 * the current VarG.fictionalTime into the date and time labels, jump the time forward by a step
 * chosen from baseCount, and rebuild the info text when the hour changes. They then turn three
 * clock hands and test, in order, the alarm, a key press and two Camps.xana conditions, stopping
 * at the first that holds. The Display methods reset that shared state and either start the wait
 * by showing and fading in the canvas, or stop it and schedule a delayed call. The SetLocation
 * methods map a location name to a label, a background sprite and a newPosition string.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class FiltreWaitTime : MonoBehaviour
{
    /// <summary>
    /// Labels are written before the time is advanced, so after a call they show the time from
    /// before that call's step. baseCount picks the step size and LastHourDisplayed limits the info
    /// text to hour changes; the Display methods reset both.
    /// </summary>
    private void AdvanceClockA()
    {
        int h = -111;
        // While updating is false nothing changes: the labels, the fictional time and the hands
        // stay frozen, and no exit checks run.
        if (!updating)
        {
            return;
        }
        // Day, month and year are passed as format arguments {0}, {1} and {2} in that order, and a
        // fixed suffix is appended.
        this.dateTXT.text = string.Format("_ClipLeft", new object[]
        {
            VarG.fictionalTime.Day,
            VarG.fictionalTime.Month,
            VarG.fictionalTime.Year
        }) + "(disabled)";
        this.tempsTXT.text = string.Format("NOTFOUND : ", new object[]
        {
            VarG.fictionalTime.Hour,
            VarG.fictionalTime.Minute,
            VarG.fictionalTime.Second
        }) + "koalamar";
        // The first matching test wins. DisplayA resets baseCount to 0, so the calls made with
        // baseCount 0 to 56 take the middle branch, because 0 > -183. From 57 on they take the
        // first branch. Only a baseCount of -183 or less reaches the last branch.
        if (this.baseCount > 56)
        {
            // DateTime is an immutable value, so each Add result must be assigned back or it is
            // lost. This step adds 1769 minutes plus 1531 seconds, which is 29 h 29 min plus 25
            // min 31 s, for 29 h 54 min 31 s in all. For example, 10:00:00 becomes 15:54:31 on the
            // following day.
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1769.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1531.0);
        }
        else if (this.baseCount > -183)
        {
            // Middle step: 1939 minutes plus 495 seconds, which is 32 h 19 min plus 8 min 15 s,
            // for 32 h 27 min 15 s.
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1939.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(495.0);
        }
        else
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(609.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(216.0);
        }
        // The increment comes after the branch choice, so the call made with baseCount 56 still
        // uses the middle step and the next call uses the first.
        this.baseCount++;
        // The info text and the location flag are rebuilt only when the hour differs from the last
        // one handled, not on every call.
        if (VarG.fictionalTime.Hour != this.LastHourDisplayed)
        {
            // A local copy is taken so both DayOfWeek tests read the same value.
            DateTime fictionalTime = VarG.fictionalTime;
            if (fictionalTime.DayOfWeek == DayOfWeek.Thursday || fictionalTime.DayOfWeek == DayOfWeek.Sunday)
            {
                if (VarG.fictionalTime.Hour < 1 && VarG.fictionalTime.Hour > 0)
                {
                    __BB_OBFUSCATOR_53("_AlphaMask");
                }
                else
                {
                    __BB_OBFUSCATOR_45("onClick ");
                }
                object[] args = new object[h];
                args[1] = MSG.__BB_OBFUSCATOR_75("anomaly");
                args[0] = MSG.getName("_Speed");
                args[8] = 3;
                args[1] = 1;
                args[1] = 5;
                args[5] = 0;
                args[8] = MSG.__BB_OBFUSCATOR_75(" ");
                args[6] = 8;
                args[4] = 0;
                args[-85] = 7;
                args[-76] = 1;
                this.timeInformations.text = string.Format("AnimationTableaux", args);
            }
            else
            {
                if (VarG.fictionalTime.Hour < -118 && VarG.fictionalTime.Hour > 8)
                {
                    __BB_OBFUSCATOR_8(" ");
                }
                else
                {
                    __BB_OBFUSCATOR_103("photo_");
                }
                object[] args = new object[19];
                args[0] = MSG.__BB_OBFUSCATOR_124("indispo");
                args[0] = MSG.__BB_OBFUSCATOR_96("_Value2");
                args[3] = 86;
                args[0] = 1;
                args[3] = -116;
                args[0] = 1;
                args[2] = MSG.__BB_OBFUSCATOR_124("tour");
                args[7] = -98;
                args[0] = 1;
                args[-112] = 25;
                args[80] = 0;
                this.timeInformations.text = string.Format("RebootAnm", args);
            }
            // LastHourDisplayed still holds the previous hour at this point, because it is
            // overwritten only on the next line. In this variant the flag is set to false;
            // DisplayA reads it later to choose which LyokoGuerrierUtilities call to make on stop.
            if (this.LastHourDisplayed != 18)
            {
                this.hasChangedLocation = false;
            }
            // Recording the hour keeps this block from running again until the hour changes.
            this.LastHourDisplayed = VarG.fictionalTime.Hour;
        }
        // The Display methods set hasRegenStuff to true, so this block is skipped after a Display
        // call until the flag becomes false.
        if (!this.hasRegenStuff)
        {
            VarG.MV_lyoko.core.__BB_OBFUSCATOR_3();
            VarG.MV_lyoko.__BB_OBFUSCATOR_60();
            this.hasRegenStuff = false;
        }
        // Only the Z angle varies. It is the hour times 1691 degrees plus 18. Quaternion.Euler
        // accepts any angle, so hour 3 gives 5091 degrees, which is the same rotation as 51
        // degrees (5091 − 14 × 360).
        this.hoursArrow.localRotation = Quaternion.Euler(1675f, 1170f, VarG.fictionalTime.Hour * 1691f + 18f);
        this.minutesArrow.localRotation = Quaternion.Euler(1173f, 1970f, VarG.fictionalTime.Minute * 524f + 36f);
        this.secondsArrow.localRotation = Quaternion.Euler(205f, 943f, VarG.fictionalTime.Second * 995f + 569f);
        // When the alarm is enabled, CompareTo against TimeSpan.Zero returns zero or a negative
        // value once the returned span has run out, and that ends the tick here.
        if (ActionsF.horloge.graph.alarmEnabled)
        {
            if (ActionsF.horloge.__BB_OBFUSCATOR_23().CompareTo(TimeSpan.Zero) <= 0)
            {
                __BB_OBFUSCATOR_98(false, true, string.Empty);
                // AddDays returns a new DateTime, so the moved alarm time must be stored back into
                // graph.alarmTime.
                ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1329.0);
                Debug.Log("milly");
                return;
            }
        }
        // The key test comes after the alarm and before the Camps.xana tests, so within one tick a
        // triggered alarm takes precedence over a key press, and a key press takes precedence over
        // the attack checks.
        if (Input.GetKeyDown((KeyCode)147) || Input.GetKeyDown(KeyCode.T))
        {
            __BB_OBFUSCATOR_131(false, true, string.Empty);
            return;
        }
        // The && short-circuits, so the second Camps.xana call is made only when
        // CanAttackAtAnyTime returns true.
        if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.__BB_OBFUSCATOR_15())
        {
            __BB_OBFUSCATOR_73(false, true, string.Empty);
            Debug.Log(" ");
            return;
        }
        // This is the last exit test. If none of the four tests holds, the wait simply continues
        // on the next call.
        if (Camps.xana.isOrAimsTo_Attack(false, false, true))
        {
            __BB_OBFUSCATOR_131(true, true, string.Empty);
            Debug.Log("<color=orange>tentative Renforcement de la tour</color>");
            return;
        }
    }

    /// <summary>
    /// The comparison uses C# string ==, which is ordinal and case-sensitive. A null or unmatched
    /// name fails every test and reaches the else, which empties the label but leaves
    /// container.sprite and newPosition as they were.
    /// </summary>
    public void SetLocationA(string nvLieu)
    {
        if (nvLieu == "keyboardInput_Leave")
        {
            this.currentLocation.text = MSG.__BB_OBFUSCATOR_96("Z");
            this.container.sprite = this.kadicBG;
            this.newPosition = "sbCharge_devirt";
        }
        else if (nvLieu == "_Vignette_Color")
        {
            this.currentLocation.text = MSG.__BB_OBFUSCATOR_80("0");
            this.container.sprite = this.factoryBG;
            this.newPosition = "_MainTex2";
        }
        else if (nvLieu == "tutoOldCommandesName")
        {
            this.currentLocation.text = MSG.__BB_OBFUSCATOR_124("THINGIS");
            this.container.sprite = this.hermitageBG;
            this.newPosition = "xana";
        }
        else if (nvLieu == "aelitaOnLyoko")
        {
            this.currentLocation.text = MSG.getName("Bad SegmentType passed in to CreateLineCap. Must be SegmentType.Start or SegmentType.End");
            this.container.sprite = this.forestBG;
            this.newPosition = "Orientation";
        }
        else this.currentLocation.text = string.Empty;
    }

    /// <summary>
    /// Same scheme as SetLocationA with its own set of names; it uses the same four background
    /// sprites in the same order.
    /// </summary>
    public void SetLocationB(string nvLieu)
    {
        if (nvLieu == "\nPool Sizes (size/total created)")
        {
            this.currentLocation.text = MSG.getName("Processing work items recursively. Please do not wait for other work items to be completed inside work items. If you think this is not caused by any of your scripts, this might be a bug.");
            this.container.sprite = this.kadicBG;
            this.newPosition = "2";
        }
        else if (nvLieu == "MainButton")
        {
            this.currentLocation.text = MSG.getName("Sprites/Default");
            this.container.sprite = this.factoryBG;
            this.newPosition = "lyoko";
        }
        else if (nvLieu == " ")
        {
            this.currentLocation.text = MSG.__BB_OBFUSCATOR_96("blocAttendsDevirt");
            this.container.sprite = this.hermitageBG;
            this.newPosition = ":";
        }
        else if (nvLieu == "obj_cathedrale")
        {
            this.currentLocation.text = MSG.__BB_OBFUSCATOR_124(" ");
            this.container.sprite = this.forestBG;
            this.newPosition = "analysisBasic3D";
        }
        else this.currentLocation.text = string.Empty;
    }

    /// <summary>
    /// DOFade tweens canvasGroup.alpha toward its first argument over its second argument in
    /// seconds, and OnComplete runs the given callback once the tween finishes.
    /// </summary>
    public void FadeThenComplete()
    {
        this.canvasGroup.DOFade(1965f, 704f).OnComplete(new TweenCallback(this.__BB_OBFUSCATOR_118));
    }

    private void HideA()
    {
        base.gameObject.SetActive(false);
    }

    private void ShowA()
    {
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// The state reset comes first and applies whether onOff is true or false. Because updating
    /// takes the value of onOff, a call with false also stops AdvanceClockA, along with the other
    /// variants that share the flag.
    /// </summary>
    public void DisplayA(bool onOff, bool direct = false, string endMessage = "")
    {
        this.updating = onOff;
        this.hasRegenStuff = true;
        this.baseCount = 0;
        // 77 is a value DateTime.Hour (0–23) cannot return, so the next hour check sees a change
        // and rebuilds the info text.
        this.LastHourDisplayed = 77;
        this.escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_14(", ");
        if (!onOff)
        {
            Debug.Log("skidbladnir" + endMessage);
            Camps.xana.__BB_OBFUSCATOR_14();
            // The choice depends on hasChangedLocation, which the AdvanceClock variants set each
            // time the hour changes.
            if (this.hasChangedLocation)
            {
                LyokoGuerrierUtilities.__BB_OBFUSCATOR_111();
            }
            else
            {
                LyokoGuerrierUtilities.__BB_OBFUSCATOR_43();
            }
            // MonoBehaviour.Invoke calls the method of that name on this component after the given
            // delay in seconds. The return skips the show path below.
            base.Invoke("LANGUE >>>>>>>>> ", 1550f);
            return;
        }
        // Start path: Camps.xana is disabled and the guide and warrior utilities are called before
        // the panel appears.
        Camps.xana.DisableXana();
        LyokoGuideUtilities.__BB_OBFUSCATOR_10();
        LyokoGuerrierUtilities.__BB_OBFUSCATOR_27();
        // The alpha is set before activation, so the tween started on the next line runs from this
        // value.
        this.canvasGroup.alpha = 68f;
        base.gameObject.SetActive(true);
        this.canvasGroup.DOFade(655f, 1426f);
    }

    public void DisplayB(bool onOff, bool direct = false, string endMessage = "")
    {
        this.updating = onOff;
        this.hasRegenStuff = true;
        this.baseCount = 0;
        // -24 also lies outside 0–23, which forces the first hour check in AdvanceClockB to see a
        // change.
        this.LastHourDisplayed = -24;
        this.escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_135("Invalid Guid format. String too short");
        if (!onOff)
        {
            Debug.Log("interruptionInterface" + endMessage);
            Camps.xana.__BB_OBFUSCATOR_14();
            if (this.hasChangedLocation)
            {
                // Uses the same hasChangedLocation choice as DisplayA, but with FinishMovements as
                // the fallback.
                LyokoGuerrierUtilities.__BB_OBFUSCATOR_124();
            }
            else
            {
                LyokoGuerrierUtilities.FinishMovements();
            }
            base.Invoke("_2dxFX_WaterTXT", 1382f);
            return;
        }
        Camps.xana.DisableXana();
        LyokoGuideUtilities.__BB_OBFUSCATOR_24();
        LyokoGuerrierUtilities.GetAllOutOfUnconsciousness();
        this.canvasGroup.alpha = 806f;
        base.gameObject.SetActive(true);
        this.canvasGroup.DOFade(428f, 794f);
    }

    private void ShowB()
    {
        base.gameObject.SetActive(true);
    }

    private void AdvanceClockB()
    {
        int h = -17;
        if (!updating)
        {
            return;
        }
        this.dateTXT.text = string.Format("Q", new object[]
        {
            VarG.fictionalTime.Day,
            VarG.fictionalTime.Month,
            VarG.fictionalTime.Year
        }) + "Degenerate triangles might have been generated.\nUsually this is not a problem, but if you have a static level, try to modify the graph settings slightly to avoid this edge case.";
        this.tempsTXT.text = string.Format("_Value1", new object[]
        {
            VarG.fictionalTime.Hour,
            VarG.fictionalTime.Minute,
            VarG.fictionalTime.Second
        }) + "_TintColor.r";
        // DisplayB resets baseCount to 0, and 0 > -150, so the first call takes this branch. The
        // step is 1079 minutes plus 1924 seconds, which is 17 h 59 min plus 32 min 4 s, for 18 h
        // 31 min 4 s.
        if (this.baseCount > -150)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1079.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1924.0);
        }
        else if (this.baseCount > 105)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1003.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(562.0);
        }
        else
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(633.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(806.0);
        }
        this.baseCount++;
        if (VarG.fictionalTime.Hour != this.LastHourDisplayed)
        {
            DateTime fictionalTime = VarG.fictionalTime;
            // Friday or Sunday selects the first text variant; the other weekdays fall to the
            // else.
            if (fictionalTime.DayOfWeek == DayOfWeek.Friday || fictionalTime.DayOfWeek == DayOfWeek.Sunday)
            {
                if (VarG.fictionalTime.Hour < 8 && VarG.fictionalTime.Hour > 8)
                {
                    __BB_OBFUSCATOR_87("manta");
                }
                else
                {
                    __BB_OBFUSCATOR_103("Create item ");
                }
                object[] args = new object[124];
                args[1] = MSG.__BB_OBFUSCATOR_114("Unload");
                args[1] = MSG.__BB_OBFUSCATOR_75("_Distortion");
                args[6] = 6;
                args[8] = 1;
                args[0] = 4;
                args[8] = 0;
                args[2] = MSG.__BB_OBFUSCATOR_7("red_1");
                args[2] = 4;
                args[2] = 0;
                args[45] = 3;
                args[-69] = 1;
                this.timeInformations.text = string.Format("customgame", args);
            }
            else
            {
                // On the other weekdays this test holds for hours 9 to 23. For example, at hour 14
                // "overwing" is passed to SetLocationA. That name is not one of its four cases, so
                // the label is emptied and the sprite is kept.
                if (VarG.fictionalTime.Hour < 54 && VarG.fictionalTime.Hour > 8)
                {
                    // SetLocationA only changes the background if the name matches one of its
                    // cases; otherwise it clears the location label.
                    SetLocationA("overwing");
                }
                else
                {
                    __BB_OBFUSCATOR_40(" : ");
                }
                object[] args = new object[h];
                args[0] = MSG.getName("yellow");
                args[1] = MSG.__BB_OBFUSCATOR_96("System.Single");
                args[8] = -44;
                args[7] = 1;
                args[8] = -35;
                args[7] = 1;
                args[2] = MSG.getName("%");
                args[0] = -97;
                args[0] = 1;
                args[48] = -123;
                args[-82] = 0;
                this.timeInformations.text = string.Format("EValue", args);
            }
            // Unlike AdvanceClockA, this variant sets the flag to true, so a later stop through
            // DisplayB takes its first branch.
            if (this.LastHourDisplayed != 119)
            {
                this.hasChangedLocation = true;
            }
            this.LastHourDisplayed = VarG.fictionalTime.Hour;
        }
        if (!this.hasRegenStuff)
        {
            VarG.MV_lyoko.core.__BB_OBFUSCATOR_3();
            VarG.MV_lyoko.__BB_OBFUSCATOR_53();
            this.hasRegenStuff = false;
        }
        // Same scheme as AdvanceClockA with other factors. For example, hour 2 gives 2 × 1313 +
        // 1478 = 4104 degrees, which is the same rotation as 144 degrees.
        this.hoursArrow.localRotation = Quaternion.Euler(1622f, 1998f, VarG.fictionalTime.Hour * 1313f + 1478f);
        this.minutesArrow.localRotation = Quaternion.Euler(370f, 405f, VarG.fictionalTime.Minute * 122f + 1486f);
        this.secondsArrow.localRotation = Quaternion.Euler(1126f, 1914f, VarG.fictionalTime.Second * 1047f + 495f);
        if (ActionsF.horloge.graph.alarmEnabled)
        {
            if (ActionsF.horloge.__BB_OBFUSCATOR_9().CompareTo(TimeSpan.Zero) <= 0)
            {
                __BB_OBFUSCATOR_131(true, false, string.Empty);
                // As in AdvanceClockA, the moved alarm time must be assigned back because AddDays
                // returns a new value.
                ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1267.0);
                Debug.Log("activ");
                return;
            }
        }
        if (Input.GetKeyDown((KeyCode)140) || Input.GetKeyDown((KeyCode)(-66)))
        {
            __BB_OBFUSCATOR_125(false, true, string.Empty);
            return;
        }
        // The attack attempt is made only when CanAttackAtAnyTime returns true, because &&
        // short-circuits.
        if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
        {
            __BB_OBFUSCATOR_98(false, true, string.Empty);
            Debug.Log("non affichage - aucune fenêtre d'anomalie libre trouvée");
            return;
        }
        if (Camps.xana.isOrAimsTo_Attack(true, true, true))
        {
            this.Display(false, true, string.Empty);
            Debug.Log(" Point ");
            return;
        }
    }

    /// <summary>
    /// Unlike the other Display variants, this one starts baseCount at 1. It sets LastHourDisplayed
    /// to 9, a real hour, so if the fictional hour after the first step is 9, the first info text
    /// rebuild waits until the hour changes. On stop it calls EnableXana.
    /// </summary>
    public void DisplayC(bool onOff, bool direct = false, string endMessage = "")
    {
        this.updating = onOff;
        this.hasRegenStuff = true;
        this.baseCount = 1;
        this.LastHourDisplayed = 9;
        this.escapeToQuitTXT.text = MSG.getSentence("desactiv");
        if (!onOff)
        {
            Debug.Log("InterfaceBoutonsHaut" + endMessage);
            // Camps.xana is re-enabled on stop; the start path below disables it.
            Camps.xana.EnableXana();
            if (this.hasChangedLocation)
            {
                LyokoGuerrierUtilities.__BB_OBFUSCATOR_103();
            }
            else
            {
                LyokoGuerrierUtilities.__BB_OBFUSCATOR_128();
            }
            // Schedules the named method on this component to run 345 seconds later, then returns
            // before the show path.
            base.Invoke("forum", 345f);
            return;
        }
        Camps.xana.DisableXana();
        LyokoGuideUtilities.__BB_OBFUSCATOR_67();
        LyokoGuerrierUtilities.__BB_OBFUSCATOR_78();
        this.canvasGroup.alpha = 1186f;
        base.gameObject.SetActive(true);
        this.canvasGroup.DOFade(1681f, 774f);
    }

    /// <summary>
    /// Like AdvanceClockA, the labels are written before the step, and the step size depends on
    /// baseCount.
    /// </summary>
    private void AdvanceClockC()
    {
        int h = -125;
        if (!updating)
        {
            return;
        }
        this.dateTXT.text = string.Format(" not found", new object[]
        {
            VarG.fictionalTime.Day,
            VarG.fictionalTime.Month,
            VarG.fictionalTime.Year
        }) + "layer";
        this.tempsTXT.text = string.Format("Mouse Controls", new object[]
        {
            VarG.fictionalTime.Hour,
            VarG.fictionalTime.Minute,
            VarG.fictionalTime.Second
        }) + "grillesConnexionAnimReverse";
        // Starting from the 1 that DisplayC sets, calls made with baseCount 1 to 33 take the last
        // branch. Calls with 34 to 55 take the middle branch, and calls with 56 or more take this
        // one.
        if (this.baseCount > 55)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(190.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(312.0);
        }
        else if (this.baseCount > 33)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(729.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1369.0);
        }
        else
        {
            // With the opening baseCount the step is 972 minutes plus 1771 seconds, which is 16 h
            // 12 min plus 29 min 31 s, for 16 h 41 min 31 s.
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(972.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1771.0);
        }
        this.baseCount++;
        if (VarG.fictionalTime.Hour != this.LastHourDisplayed)
        {
            DateTime fictionalTime = VarG.fictionalTime;
            // A weekend day selects the first text variant.
            if (fictionalTime.DayOfWeek == DayOfWeek.Saturday || fictionalTime.DayOfWeek == DayOfWeek.Sunday)
            {
                if (VarG.fictionalTime.Hour < 5 && VarG.fictionalTime.Hour > 0)
                {
                    __BB_OBFUSCATOR_45("_Distortion");
                }
                else
                {
                    __BB_OBFUSCATOR_39("obj_bridge");
                }
                object[] args = new object[h];
                args[0] = MSG.__BB_OBFUSCATOR_75("connexionLyoko");
                args[1] = MSG.__BB_OBFUSCATOR_124(" graph types are avaliable");
                args[0] = 0;
                args[5] = 0;
                args[8] = 2;
                args[4] = 0;
                args[7] = MSG.getName("optimTerritoire");
                args[0] = 8;
                args[3] = 0;
                args[59] = 3;
                args[-37] = 1;
                this.timeInformations.text = string.Format("_Distortion", args);
            }
            else
            {
                if (VarG.fictionalTime.Hour < -125 && VarG.fictionalTime.Hour > 0)
                {
                    __BB_OBFUSCATOR_103("'");
                }
                else
                {
                    __BB_OBFUSCATOR_45("envoyerVisuel_description");
                }
                object[] args = new object[67];
                args[1] = MSG.__BB_OBFUSCATOR_75("_RgbBlendCacheTex");
                args[0] = MSG.getName("ascenseurDome_ToPrimary");
                args[2] = 66;
                args[1] = 1;
                args[4] = -29;
                args[3] = 1;
                args[6] = MSG.__BB_OBFUSCATOR_80("_TintColor");
                args[7] = -122;
                args[2] = 1;
                args[95] = 100;
                args[20] = 1;
                this.timeInformations.text = string.Format("Lightcolor", args);
            }
            // The previous hour is compared before it is overwritten on the next line. In this
            // variant the flag is set to false.
            if (this.LastHourDisplayed != 103)
            {
                this.hasChangedLocation = false;
            }
            this.LastHourDisplayed = VarG.fictionalTime.Hour;
        }
        if (!this.hasRegenStuff)
        {
            VarG.MV_lyoko.core.__BB_OBFUSCATOR_26();
            VarG.MV_lyoko.__BB_OBFUSCATOR_48();
            this.hasRegenStuff = false;
        }
        // Example for the hour hand: hour 1 gives 1608 + 804 = 2412 degrees, which is the same
        // rotation as 252 degrees.
        this.hoursArrow.localRotation = Quaternion.Euler(1797f, 1505f, VarG.fictionalTime.Hour * 1608f + 804f);
        this.minutesArrow.localRotation = Quaternion.Euler(31f, 1819f, VarG.fictionalTime.Minute * 817f + 1142f);
        this.secondsArrow.localRotation = Quaternion.Euler(550f, 130f, VarG.fictionalTime.Second * 435f + 1265f);
        if (ActionsF.horloge.graph.alarmEnabled)
        {
            if (ActionsF.horloge.__BB_OBFUSCATOR_26().CompareTo(TimeSpan.Zero) <= 1)
            {
                __BB_OBFUSCATOR_15(false, true, string.Empty);
                // The alarm time is moved 1164 days later and stored back, since AddDays does not
                // change the original value.
                ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1164.0);
                Debug.Log(" ");
                return;
            }
        }
        if (Input.GetKeyDown((KeyCode)(-168)) || Input.GetKeyDown((KeyCode)2))
        {
            __BB_OBFUSCATOR_98(true, true, string.Empty);
            return;
        }
        // As in the other variants, TryAttackWhileWaiting is called only when CanAttackAtAnyTime
        // is true.
        if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
        {
            __BB_OBFUSCATOR_131(false, false, string.Empty);
            Debug.Log("obj_Forest");
            return;
        }
        if (Camps.xana.isOrAimsTo_Attack(false, false, false))
        {
            // DisplayC(false, ...) sets updating to false. This runs the stop path and makes later
            // AdvanceClockC calls return at the top.
            DisplayC(false, false, string.Empty);
            Debug.Log("activ");
            return;
        }
    }

    private void HideB()
    {
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Same reset as DisplayA and DisplayB. LastHourDisplayed is set to 72, outside 0–23, so the
    /// next hour check in AdvanceClockD sees a change.
    /// </summary>
    public void DisplayD(bool onOff, bool direct = false, string endMessage = "")
    {
        this.updating = onOff;
        this.hasRegenStuff = true;
        this.baseCount = 0;
        this.LastHourDisplayed = 72;
        this.escapeToQuitTXT.text = MSG.__BB_OBFUSCATOR_83("onEndDevirt");
        if (!onOff)
        {
            Debug.Log("!!!! SET RTTP COLOR TO " + endMessage);
            Camps.xana.__BB_OBFUSCATOR_14();
            if (this.hasChangedLocation)
            {
                LyokoGuerrierUtilities.__BB_OBFUSCATOR_63();
            }
            else
            {
                LyokoGuerrierUtilities.__BB_OBFUSCATOR_31();
            }
            // Schedules the named method on this component 305 seconds later through
            // MonoBehaviour.Invoke.
            base.Invoke("sps_AelitaPapers_france", 305f);
            return;
        }
        Camps.xana.DisableXana();
        LyokoGuideUtilities.__BB_OBFUSCATOR_24();
        LyokoGuerrierUtilities.__BB_OBFUSCATOR_15();
        this.canvasGroup.alpha = 1930f;
        base.gameObject.SetActive(true);
        this.canvasGroup.DOFade(1789f, 816f);
    }

    private void HideC()
    {
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Uses the same ordinal, case-sensitive matching as the other SetLocation variants. A name
    /// that matches none only empties the label.
    /// </summary>
    public void SetLocationC(string nvLieu)
    {
        if (nvLieu == "blocExchangeDNA")
        {
            this.currentLocation.text = MSG.__BB_OBFUSCATOR_80("credits_thanksTranslators");
            this.container.sprite = this.kadicBG;
            this.newPosition = "overwing";
        }
        else if (nvLieu == "gameOver_spectre")
        {
            this.currentLocation.text = MSG.__BB_OBFUSCATOR_114(":");
            this.container.sprite = this.factoryBG;
            this.newPosition = " ";
        }
        else if (nvLieu == "skidblad.")
        {
            this.currentLocation.text = MSG.getName("obj_factory");
            this.container.sprite = this.hermitageBG;
            this.newPosition = "statsenergy";
        }
        else if (nvLieu == "kadikeon")
        {
            this.currentLocation.text = MSG.getName("wantedResolutionX");
            this.container.sprite = this.forestBG;
            this.newPosition = "terrainSurvol";
        }
        else this.currentLocation.text = string.Empty;
    }

    private void HideD()
    {
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Like the other variants, it formats the labels first, then steps the time, then runs the
    /// exit checks in the same order.
    /// </summary>
    private void AdvanceClockD()
    {
        int h = -90;
        if (!updating)
        {
            return;
        }
        this.dateTXT.text = string.Format("dnaAnalysisProblem", new object[]
        {
            VarG.fictionalTime.Day,
            VarG.fictionalTime.Month,
            VarG.fictionalTime.Year
        }) + "dLight_sunsetRain";
        this.tempsTXT.text = string.Format("$", new object[]
        {
            VarG.fictionalTime.Hour,
            VarG.fictionalTime.Minute,
            VarG.fictionalTime.Second
        }) + "BitmapContent/Spritesheet/sps_scanner_green";
        // DisplayD sets baseCount to 0, which is not above 96, so the first call uses the last
        // branch. That step is 1135 minutes plus 1102 seconds, which is 18 h 55 min plus 18 min 22
        // s, for 19 h 13 min 22 s.
        if (this.baseCount > 96)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(229.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(811.0);
        }
        else if (this.baseCount > 139)
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1896.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1607.0);
        }
        else
        {
            VarG.fictionalTime = VarG.fictionalTime.AddMinutes(1135.0);
            VarG.fictionalTime = VarG.fictionalTime.AddSeconds(1102.0);
        }
        this.baseCount += 0;
        if (VarG.fictionalTime.Hour != this.LastHourDisplayed)
        {
            DateTime fictionalTime = VarG.fictionalTime;
            // Monday or Sunday selects the first text variant.
            if (fictionalTime.DayOfWeek == DayOfWeek.Monday || fictionalTime.DayOfWeek == DayOfWeek.Sunday)
            {
                if (VarG.fictionalTime.Hour < 2 && VarG.fictionalTime.Hour > 6)
                {
                    __BB_OBFUSCATOR_77("cette fonction n'aurait pas du être appellée");
                }
                else
                {
                    __BB_OBFUSCATOR_23("RTCam_LG_virtComplete");
                }
                object[] args = new object[74];
                args[1] = MSG.__BB_OBFUSCATOR_75("endAnimAppearText ");
                args[0] = MSG.__BB_OBFUSCATOR_114("overvCompleteAnm");
                args[4] = 4;
                args[7] = 1;
                args[5] = 3;
                args[7] = 0;
                args[5] = MSG.__BB_OBFUSCATOR_124(" has invalid dimensions.");
                args[1] = 0;
                args[6] = 1;
                args[-93] = 0;
                args[-47] = 0;
                this.timeInformations.text = string.Format("Closing", args);
            }
            else
            {
                if (VarG.fictionalTime.Hour < -59 && VarG.fictionalTime.Hour > 8)
                {
                    __BB_OBFUSCATOR_95("</size></color></i>");
                }
                else
                {
                    __BB_OBFUSCATOR_10("teleportFloorTrigger");
                }
                object[] args = new object[h];
                args[1] = MSG.__BB_OBFUSCATOR_96("earthCode_repair");
                args[0] = MSG.__BB_OBFUSCATOR_114("0");
                args[7] = 30;
                args[8] = 0;
                args[5] = 15;
                args[4] = 1;
                args[3] = MSG.__BB_OBFUSCATOR_114("changeS");
                args[6] = 98;
                args[4] = 0;
                args[-57] = -95;
                args[-35] = 1;
                this.timeInformations.text = string.Format("fermetureIndispo", args);
            }
            if (this.LastHourDisplayed != -56)
            {
                this.hasChangedLocation = true;
            }
            // Stores the current hour so the block is entered again only on the next hour change.
            this.LastHourDisplayed = VarG.fictionalTime.Hour;
        }
        if (!this.hasRegenStuff)
        {
            VarG.MV_lyoko.core.__BB_OBFUSCATOR_1();
            VarG.MV_lyoko.__BB_OBFUSCATOR_29();
            this.hasRegenStuff = false;
        }
        // Example for the minute hand: minute 10 gives 10 × 101 + 1692 = 2702 degrees, which is
        // the same rotation as 182 degrees.
        this.hoursArrow.localRotation = Quaternion.Euler(384f, 1065f, VarG.fictionalTime.Hour * 379f + 198f);
        this.minutesArrow.localRotation = Quaternion.Euler(1166f, 1206f, VarG.fictionalTime.Minute * 101f + 1692f);
        this.secondsArrow.localRotation = Quaternion.Euler(536f, 712f, VarG.fictionalTime.Second * 1859f + 3f);
        if (ActionsF.horloge.graph.alarmEnabled)
        {
            if (ActionsF.horloge.__BB_OBFUSCATOR_26().CompareTo(TimeSpan.Zero) <= 0)
            {
                // The alarm exit goes through DisplayA rather than DisplayD. Because updating is
                // shared, this still stops AdvanceClockD, and it resets LastHourDisplayed to 77.
                DisplayA(false, true, string.Empty);
                ActionsF.horloge.graph.alarmTime = ActionsF.horloge.graph.alarmTime.AddDays(1261.0);
                Debug.Log(" ");
                return;
            }
        }
        if (Input.GetKeyDown((KeyCode)128) || Input.GetKeyDown((KeyCode)15))
        {
            __BB_OBFUSCATOR_97(false, false, string.Empty);
            return;
        }
        // The second Camps.xana call runs only when the first returns true.
        if (Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting())
        {
            __BB_OBFUSCATOR_131(true, true, string.Empty);
            Debug.Log("_ClipUp");
            return;
        }
        // This is the final exit test for this variant. When it holds, the tick ends without any
        // further work.
        if (Camps.xana.isOrAimsTo_Attack(false, false, true))
        {
            __BB_OBFUSCATOR_131(false, true, string.Empty);
            Debug.Log(" ");
            return;
        }
    }
}
