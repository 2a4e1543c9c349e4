/*
 * Runs an on-screen countdown of minutes, seconds and hundredths kept in the timer vector, with x
 * as minutes, y as seconds and z as hundredths. SetTimer loads a value and resets the animators.
 * decrement is meant to be called once per frame and borrows down through the units, calling
 * endAll when everything reaches zero. Each step redraws the text fields through UpdateText and
 * adjusts the shared AudioSource, fading it near the end and muting it when the countdown stops.
 * The other public methods forward to these.
 */
using System;

using UnityEngine;

using DG.Tweening;

public class Countdown : MonoBehaviour
{

	public float mmilisecondes;
	
	public Vector3 timer = Vector3.zero;
	
	public int blueSec;
	
	public UnityEngine.UI.Text timerField;
	
	public UnityEngine.UI.Text blueTimerField;
	
	public AudioSource audioSource;
	
	public Animator animator;
	
	public Animator animatorBarre;
	
	public Animator animatorIdeogrammes;
	
	public bool displayLessThan60s;
	
	public ActionsF linkedActionF;

	public void UpdateText()
	{
		// In the last ten seconds the audio starts fading toward 0.35 over three seconds.
		if(timer.x == 0 && timer.y <= 10){
			if(audioSource != null && audioSource != null)
			audioSource.DOFade(0.35F,3F);
		}
		if (displayLessThan60s)
		{
			// z can fall below zero after a frame's subtraction, so the clamp keeps the hundredths
			// shown within 00 to 99.
			timerField.text = string.Format("{0:00}:{1:00}", Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99));
		}
		else
		{
			timerField.text = string.Format("{0:00}:{1:00}:{2:00}:{3:00}", Mathf.FloorToInt(timer.x), Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99), Mathf.FloorToInt(mmilisecondes));
		}
		if (blueTimerField == null)
			return;
		if ( blueSec != 0 )
		{
			// blueSec always has six digits here, so 123456 is shown as "1234.6" and the fifth
			// digit is dropped.
			blueTimerField.text = blueSec.ToString().Substring(0,4)+"."+blueSec.ToString().Substring(5,1);
		}
		else
		{
			blueTimerField.text = "0.00";
		}
	}
	
	public void SetTimer(float sec, bool isEND = false,ActionsF _actionLinked = null)
	{
		if (_actionLinked != null)
		{
			linkedActionF = _actionLinked;
		}
		mmilisecondes = 0;
		// Example: 125.5 gives x = 2 and y = 5.5, and y's fraction is floored away when displayed.
		timer.x = Mathf.FloorToInt(sec / 60);
		timer.y = sec - timer.x * 60;
		timer.z = 0;
		blueSec = 0;

		// While RAZ.restarting is set or the object is inactive, the values are reset but the
		// animators and text are left unchanged.
		if (!RAZ.restarting)
		{
			if (this.gameObject.activeInHierarchy)
			{
				if ((bool)animatorIdeogrammes) {
					// Calling Play needs a controller assigned, so both the animator and its
					// controller are checked first.
					if ((bool)animatorIdeogrammes.runtimeAnimatorController)
						animatorIdeogrammes.Play("ideogrammes_idle");
				}
				if ((bool)animatorBarre) {
					if ((bool)animatorBarre.runtimeAnimatorController)
						animatorBarre.Play("crbBARRE_idle");
				}

				if (isEND)
				{
					if ((bool)animator) {
						if ((bool)animator.runtimeAnimatorController)
							animator.Play("crbTXT_end");
					}
				}
				else if (timer.y == 0)
				{
					if (timer.x == 0)
					{
						if ((bool)animator) {
							if ((bool)animator.runtimeAnimatorController)
								animator.Play("crbTXT_idle");
						}
					}
				
				}
				UpdateText();
			}
		}
	}
	
	public void endAll(bool isEND = false,bool forceTo0 = true)
	{
		if(audioSource != null && audioSource != null)
		{
			audioSource.DOFade(0,0.5F);
			audioSource.mute = true;
		}
		// When forceTo0 is set, SetTimer(0, isEND) plays the end animation if isEND is true. The
		// UpdateText call below still redraws when SetTimer skipped its refresh or no reset was
		// asked for.
		if(forceTo0){
			SetTimer(0,isEND,null);
		}
		UpdateText();
	}
	
	public void startTimerAnm()
	{
		if( animator )
		{
			animator.Play("crbTXT_run");
		}
		if( animatorIdeogrammes )
		{
			animatorIdeogrammes.Play("ideogrammes_run");
		}
		if( animatorBarre )
		{
			animatorBarre.Play("crbBARRE_run");
		}
	}
	
	public void decrement()
	{
		// The check borrows when hundredths are used up. For example, x = 1, y = 0, z = 0 becomes
		// x = 0, y = 59, z = 99. When all three are zero, endAll(true, true) is called.
		if (timer.z <= 0)
		{
			if (timer.y <= 0)
			{
				if (timer.x <= 0)
				{
					endAll(true, true);
				}
				else
				{
					timer.z = 99;
					timer.y = 59;
					timer.x--;
				}
			}
			else
			{
				timer.z = 99;
				timer.y--;
			}
		}
		else
		{
			// Scaling by Time.deltaTime * 100 removes 100 hundredths per real second, whatever the
			// frame rate.
			timer.z -= Time.deltaTime * 100;
			Mathf.Clamp(timer.z, 0, 99);
			// mmilisecondes is only a display value that steps down by 3 and wraps to 99.
			if (mmilisecondes >= 3)
			{
				mmilisecondes -= 3;
			}
			else
			{
				mmilisecondes = 99;
			}
			blueSec = UnityEngine.Random.Range(100000,400001);
			// Sound is unmuted again only while the linked ActionsF reports itself visible.
			if ((linkedActionF != null) && (linkedActionF.isVisible()) && (audioSource != null))
			{
				audioSource.mute = false;
			}
		}
		UpdateText();
	}

	// inverse de startTimerAnm : les animations reviennent au repos
	public void stopTimer()
	{
		if( animator )
		{
			animator.Play("crbTXT_idle");
		}
		if( animatorIdeogrammes )
		{
			animatorIdeogrammes.Play("ideogrammes_idle");
		}
		if( animatorBarre )
		{
			animatorBarre.Play("crbBARRE_idle");
		}
	}

	// appelés sous d'autres formes par les fenêtres
	public void __BB_OBFUSCATOR_30()
	{
		startTimerAnm();
	}

	/// <summary>
	/// Three overloads here simply forward to decrement, and the groups below forward to endAll and
	/// SetTimer with their arguments unchanged.
	/// </summary>
	public void __BB_OBFUSCATOR_10()
	{
		decrement();
	}

	public void __BB_OBFUSCATOR_68()
	{
		decrement();
	}

	public void __BB_OBFUSCATOR_108()
	{
		decrement();
	}

	public void __BB_OBFUSCATOR_40(bool isEND = false,bool forceTo0 = true)
	{
		endAll(isEND, forceTo0);
	}

	public void __BB_OBFUSCATOR_44(bool isEND = false,bool forceTo0 = true)
	{
		endAll(isEND, forceTo0);
	}

	public void __BB_OBFUSCATOR_47(bool isEND = false,bool forceTo0 = true)
	{
		endAll(isEND, forceTo0);
	}

	public void __BB_OBFUSCATOR_48(bool isEND = false,bool forceTo0 = true)
	{
		endAll(isEND, forceTo0);
	}

	public void __BB_OBFUSCATOR_62(bool isEND = false,bool forceTo0 = true)
	{
		endAll(isEND, forceTo0);
	}

	public void __BB_OBFUSCATOR_61(float sec, bool isEND = false,ActionsF _actionLinked = null)
	{
		SetTimer(sec, isEND, _actionLinked);
	}

	public void __BB_OBFUSCATOR_83(float sec, bool isEND = false,ActionsF _actionLinked = null)
	{
		SetTimer(sec, isEND, _actionLinked);
	}

	public void __BB_OBFUSCATOR_91(float sec, bool isEND = false,ActionsF _actionLinked = null)
	{
		SetTimer(sec, isEND, _actionLinked);
	}

	public void __BB_OBFUSCATOR_96(float sec, bool isEND = false,ActionsF _actionLinked = null)
	{
		SetTimer(sec, isEND, _actionLinked);
	}

	public void __BB_OBFUSCATOR_120(float sec, bool isEND = false,ActionsF _actionLinked = null)
	{
		SetTimer(sec, isEND, _actionLinked);
	}

	// appelés sous d'autres formes par ActionsCarthageCountdown
	public void startTimer()
	{
		startTimerAnm();
	}

	public void resumeTimer()
	{
		startTimerAnm();
	}

	public void pauseTimer()
	{
		stopTimer();
	}

	/// <summary>
	/// This resets the countdown to zero without the end animation.
	/// </summary>
	public void resetTimer()
	{
		SetTimer(0f);
	}

	public void refreshDisplay()
	{
		UpdateText();
	}

	public void hideDigits()
	{
		timerField.enabled = false;
	}

	public void showDigits()
	{
		timerField.enabled = true;
	}

	public void clearDisplay()
	{
		timerField.text = "";
		if (blueTimerField != null)
			blueTimerField.text = "";
	}

	// le texte s'éteint puis se rallume
	public void flash()
	{
		// Two yoyo loops fade the text to 0 over 0.2 s and back, so one off-on cycle lasts 0.4 s.
		timerField.DOFade(0f, 0.2f).SetLoops(2, LoopType.Yoyo);
	}

	public void blink()
	{
		flash();
	}
}
