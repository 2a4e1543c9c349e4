/*
 * Keeps the health of a virtual world's core behind two shields, and DoDamage drains shield 0,
 * then shield 1, then the core. Every damage or reset calls StopRegen, which restarts a countdown
 * that UpdateTimer decrements before DoRegen refills health. Effects go through the shared
 * ActionsF.carthageCoreStatus.
 */
using UnityEngine;

//------------------------------------------------------------
// les coeurs d'un monde virtuel
//------------------------------------------------------------
public class VirtualCore : MonoBehaviour
{
	public static float shield_HpMAX = 125;
	public static float core_HpMAX = 50;

	/// <summary>
	/// Set once the post-damage countdown reaches zero, and cleared by StopRegen.
	/// </summary>
	public bool isRegenerating = false;

    public MondeVirtuel linkedMV;

	// gestion des temps
	public int time_BeforeRegenerating = 350;
	public float shield0_Hp = 125;
	public float shield1_Hp = 125;

	public float core_Hp = 50;

	public string nom = "unknow";


	public void SetShield_0_HP(float Hp)
	{
		shield0_Hp = Hp;
	}
	public void SetShield_1_HP(float Hp)
	{
		shield1_Hp = Hp;
	}
	public void SetCore_HP(float Hp)
	{
		core_Hp = Hp;
	}

	public void DoDamage(float damageToDo = 0, bool withFX = false)
	{
		if(damageToDo <= 0)
		{
			Debug.LogError("attaqueTrop basse sur le coeur");
		}
		StopRegen();
		// Damage goes to the first layer with health left and is clamped at zero with no overflow:
		// with shield0_Hp at 10 and damage 30, shield 0 drops to 0 and shield 1 is untouched.
		if(shield0_Hp > 0){
			SetShield_0_HP(Mathf.Clamp(shield0_Hp - damageToDo,0, 999));

			// An exact zero after the clamp marks the hit that broke this shield, so the break
			// effect and ResetOpenedOnce run on that hit only.
			if(shield0_Hp == 0)
			{
                ActionsF.carthageCoreStatus.DoDamageFX(true, withFX);
				ActionsF.carthageCoreStatus.ResetOpenedOnce();
			}else{
                ActionsF.carthageCoreStatus.DoDamageFX(false, withFX);
			}
		}
		else if(shield1_Hp > 0){
			SetShield_1_HP(Mathf.Clamp(shield1_Hp - damageToDo,0, 999));

			if(shield1_Hp == 0)
			{
                ActionsF.carthageCoreStatus.DoDamageFX(true, withFX);
				ActionsF.carthageCoreStatus.ResetOpenedOnce();
			}else{
                ActionsF.carthageCoreStatus.DoDamageFX(false, withFX);
			}
		}
		else
		{
			SetCore_HP(Mathf.Clamp(core_Hp - damageToDo,0, 999));
            ActionsF.carthageCoreStatus.DoDamageFX(false, withFX);
		}
	}

	public void raz()
	{
		StopRegen();
		SetShield_0_HP(shield_HpMAX);
		SetShield_1_HP(shield_HpMAX);
		SetCore_HP(core_HpMAX);
	}
	/// <summary>
	/// These aliases all just forward to raz.
	/// </summary>
	public void razB() { raz(); }
	public void razC() { raz(); }
	public void reinit() { raz(); }
	public void deactiveRenduMV() { raz(); }
	public void LeaveAllTowers() { raz(); }
	public void ResetAllTowers() { raz(); }
	public void __BB_OBFUSCATOR_1() { raz(); }
	public void __BB_OBFUSCATOR_3() { raz(); }
	public void __BB_OBFUSCATOR_26() { raz(); }

	public void UpdateTimer()
	{

		if(!linkedMV.indispo)
		{
			// Destroys the linked world once every layer is at zero, and ends the game if that
			// world is VarG.MV_lyoko.
			if(shield0_Hp + shield1_Hp + core_Hp <= 0)
			{
				linkedMV.detruire(false);
				if(linkedMV == VarG.MV_lyoko)
				{
					GameScene.gameOver(MSG.getWord("gameOver_lyokoCore"), true, false);
				}
			}
			else if(shield0_Hp + shield1_Hp + core_Hp < shield_HpMAX*2 + core_HpMAX)
			{
				if(!isRegenerating)
				{
					// Counts down by one per call while damaged; once it reaches zero,
					// regeneration starts and DoRegen runs in that same call.
					if(time_BeforeRegenerating == 0)
					{
						if(!isRegenerating)
						{
							isRegenerating = true;
							Debug.Log("startRegenerateCore");
						}
					}else{
						time_BeforeRegenerating--;
					}
				}
				if(isRegenerating)
				{
					DoRegen(true);
				}
			}
		}
	}

	public void UpdateTimerB() { UpdateTimer(); }
	public void UpdateTimerC() { UpdateTimer(); }
	public void UpdateTimerD() { UpdateTimer(); }

	private void DoRegen(bool withFX = false)
	{
		Debug.Log("DoRegen");
		// Regeneration is time-based and refills the core first, then shield 1, then shield 0: at
		// 0.02 s per frame, each call adds 0.06.
		float progress = Time.deltaTime*3;
		if(core_Hp < core_HpMAX)
		{
			SetCore_HP(Mathf.Clamp(core_Hp + progress, 0,core_HpMAX));
		}
		else if(shield1_Hp < shield_HpMAX)
		{
			SetShield_1_HP(Mathf.Clamp(shield1_Hp + progress, 0, shield_HpMAX));
		}
		else if(shield0_Hp < shield_HpMAX)
		{
			SetShield_0_HP(Mathf.Clamp(shield0_Hp + progress, 0, shield_HpMAX));
		}
		// Full health is 125*2+50 = 300.
		if(shield0_Hp + shield1_Hp + core_Hp >= shield_HpMAX*2 + core_HpMAX)
		{
			StopRegen();
			Debug.Log("core lyoko regénéré au maximum");
		}else{
			ActionsF.carthageCoreStatus.StartRegenFX();
		}
	}

	public void StopRegen()
	{
		time_BeforeRegenerating = 350;
		if(isRegenerating)
		{
			isRegenerating = false;
			Debug.Log("stopRegenerateCore");
		}
        ActionsF.carthageCoreStatus.StopRegenFX();
	}
}
