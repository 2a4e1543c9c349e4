/*
 * Drives a clock panel every frame from the shared fictional time. Update writes the digital time
 * and date, turns the hour, minute and second hands, and shows the alarm time, switching its
 * animator between an idle and an end state around the alarm minute. Button handlers pass clicks
 * to ActionsF.horloge, which handles expansion, waiting and disabling the alarm. Three description
 * handlers share one lower box, while the wait description uses a separate upper box, and Start
 * hides both.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FHorlogePrefab : FContentPrefab
{
	public RectTransform container;

	/// <summary>
	/// Only the hour, minute and second are read; this default midnight value is shown only once
	/// alarmEnabled is true.
	/// </summary>
	public DateTime alarmTime = new DateTime(1, 1, 1, 0, 0, 0);
	public Text timeTXT;
	public Animator alarmTimeAnimator;
	public Text alarmTimeTXT;
	public Text alarmTimeTXT_BG;

    public bool alarmEnabled;
	public Image fxHighlight;
	public Text currentDate;

	public Color bgTimer_red;
	public Color bgTimer_orange;
	public Color bgTimer_green;
	public Color timer_red;
	public Color timer_orange;
	public Color timer_green;

	public GameObject buttonScale;

    public Transform hoursArrow;
    public Transform minutesArrow;
    public Transform secondsArrow;

    /// <summary>
    /// Holds the last second applied to the second hand, so that hand is rotated only when the
    /// second changes.
    /// </summary>
    int previousSecondTick;
    /// <summary>
    /// Records whether the end animation is playing, so each animation starts once instead of
    /// restarting every frame.
    /// </summary>
    bool isAlarmRed;

	/// <summary>
	/// Degrees per unit: 30 per hour on a 12-hour dial, and 6 per minute or second.
	/// </summary>
	public const float hoursToDegrees = 360f / 12f,
		minutesToDegrees = 360f / 60f,
		secondsToDegrees = 360f / 60f;

    public List<ClockPortrait> clockPortraits = new List<ClockPortrait>();
    public List<ClockDanger> dangerBlock = new List<ClockDanger>();
    public List<ClockWaitProgram> programWait = new List<ClockWaitProgram>();

	//main button displays
	public GameObject descrBox;
	public GameObject descrBoxUp;
	public Text descrTxt;
	public Text descrTxtUp;

    public void OnClickGoDown()
    {
        ActionsF.horloge.ExpandWindow(!ActionsF.horloge.isExpanded);
    }

    public void Start()
    {
        isAlarmRed = false;
        descrBox.SetActive(false);
		descrBoxUp.SetActive(false);
    }

    public void DisplayRttpReboot_DESCR(bool onOff)
    {
        // The attack and revirt descriptions share this box, and the text is set even when the box
        // is being hidden.
        descrBox.SetActive(onOff);
        descrTxt.text = MSG.getSentence("timeBeforeRttpRebootDESCR");
    }

    public void DisplayAttack_DESCR(bool onOff)
    {
        descrBox.SetActive(onOff);
        descrTxt.text = MSG.getSentence("timeBeforeXanaAttacksDESCR");
    }

    public void DisplayVirt_DESCR(bool onOff)
    {
        descrBox.SetActive(onOff);
        descrTxt.text = MSG.getSentence("timeBeforeRevirtDESCR");
    }

    public void DisplayWait_DESCR(bool onOff)
    {
        descrBoxUp.SetActive(onOff);
        descrTxtUp.text = MSG.getSentence("waitTimeDESCR");
    }

    public void TempWaitButtonClick()
    {
        ActionsF.horloge.ClickAndWait();
    }

    public void DisableAlarmClick()
    {
        ActionsF.horloge.DisableAlarm(true);
    }

    public void Update()
    {
        timeTXT.text = string.Format("{0:00}:{1:00}:<size=50>{2:00}</size>", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute, VarG.fictionalTime.Second);

        // Angle is value times minus degrees plus 90: hour 3 gives 0, and hour 15 gives -360,
        // which is the same position. Hour counts whole hours, so this hand moves in one-hour
        // steps.
        hoursArrow.localRotation = Quaternion.Euler(0, 0, VarG.fictionalTime.Hour * -hoursToDegrees + 90);
        minutesArrow.localRotation = Quaternion.Euler(0, 0, VarG.fictionalTime.Minute * -minutesToDegrees + 90);
        if (previousSecondTick != VarG.fictionalTime.Second)
        {
            secondsArrow.localRotation = Quaternion.Euler(0, 0, VarG.fictionalTime.Second * -secondsToDegrees + 90);
            previousSecondTick = VarG.fictionalTime.Second;
        }

        currentDate.text = string.Format("{0:00}.{1:00}.{2:0000}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year);

        if (!alarmEnabled) alarmTimeTXT.text = "--:--:<size=50>--</size>";
        else alarmTimeTXT.text = string.Format("{0:00}:{1:00}:<size=50>{2:00}</size>", alarmTime.Hour, alarmTime.Minute, alarmTime.Second);

        // The background layer copies the foreground text so the two always match.
        alarmTimeTXT_BG.text = alarmTimeTXT.text;

        if (!alarmEnabled)
		{
            alarmTimeAnimator.Play("crbTXT_idle");
            isAlarmRed = false;
        }
		else
		{
			// Leaves the red state once the fictional time is past the alarm's minute of the day.
			int alarmMinutes = alarmTime.Hour * 60 + alarmTime.Minute;
			// With an alarm at 07:30 the target is 450: the end animation starts on the frame
			// where the minute of the day equals 450, and idle returns on the first frame where it
			// differs.
			if (isAlarmRed && alarmMinutes != GameScene.GetFictionalTime_TotalMinutesOver24())
			{
                alarmTimeAnimator.Play("crbTXT_idle");
                isAlarmRed = false;
            }
			if (!isAlarmRed && alarmMinutes == GameScene.GetFictionalTime_TotalMinutesOver24())
			{
                alarmTimeAnimator.Play("crbTXT_end");
                isAlarmRed = true;
            }
		}
    }
}
