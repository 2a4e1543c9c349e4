/*
 * Drives one button of an ActionsComCarte menu. It sets the button's label, grey state, cross
 * marker, QTE gauge and loading gauge, and passes clicks and hovers on to the owning
 * ActionsComCarte. init or initWithCross must run first, because every click and hover handler
 * dereferences acc. Most setName variants lead into setNameEnd, which shows the button, writes the
 * text, applies grey state, toggles the cross and QTE gauge, and turns a percentage into the
 * loading-gauge fill. The greyed flag set there blocks the click handlers, and greyedCharge
 * records whether the loading gauge is below full.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class BtnCom : MonoBehaviour
{
	/// <summary>
	/// Owning panel, assigned by init or initWithCross; the click and hover handlers read it
	/// without a null check.
	/// </summary>
	[HideInInspector]
	public ActionsComCarte acc;

	[HideInInspector]
	public TypeMenu typeParentMenu;

	/// <summary>
	/// Kept from the Inspector unless init or initWithCross receives a value other than
	/// TypeButtonAction.nothing.
	/// </summary>
	public TypeButtonAction buttonAction;

	public GameObject cross;

	public GameObject auto;

	public GameObject btn;

	/// <summary>
	/// Position passed to acc with each click and used by OnPointerEnter to pick which attack info
	/// to show.
	/// </summary>
	public int index;

	public Text txt;

	public bool isSecondary;

	/// <summary>
	/// When true, Btn, BtnAltA, BtnAltB and BtnAltC do nothing, and the hover handlers show or hide
	/// the "letVehicleOutside" hint for the actions that check it.
	/// </summary>
	public bool greyed;

	/// <summary>
	/// Set by setNameEnd whenever the loading gauge's fillAmount is anything other than exactly 1,
	/// and cleared when it is full or when there is no gauge.
	/// </summary>
	public bool greyedCharge;

	public JaugeQTE jaugeQTE;

	public Image jaugeChargement;

	public void setNameWithQteAndGauge(string n, bool crossON, bool DOgrey, int jaugeChargementV)
	{
		setNameEnd(n, crossON, DOgrey, true, jaugeChargementV);
	}

	public void setColorGauge_RedA()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(true);
			// Image.fillAmount is clamped to the 0 to 1 range, so this draws the bar full.
			jaugeChargement.fillAmount = 537f;
			jaugeChargement.color = GameScene.colorParameters.accTextRed;
		}
	}

	public void setColorGauge_RedB()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(true);
			jaugeChargement.fillAmount = 536f;
			jaugeChargement.color = GameScene.colorParameters.accTextRed;
		}
	}

	public void OnPointerExit()
	{
		// Clears attack info shown by OnPointerEnter, but only in the main menu during a combat
		// that is not waiting for its battle turn.
		if (!acc.graph.inSecondaryMenu && acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn)
		{
			acc.desaffInfo();
		}
		// These actions always clear the description on exit; the four greyed-only ones clear it
		// only when greyed, matching the cases where OnPointerEnter showed the hint.
		switch (buttonAction)
		{
		case TypeButtonAction.sendVisual:
		case TypeButtonAction.remonterSurface:
		case TypeButtonAction.reloadAP:
			acc.desaffInfo();
			break;
		case TypeButtonAction.repairDNA:
		case TypeButtonAction.repairEarthCode:
		case TypeButtonAction.exchangeDNA:
		case TypeButtonAction.monterTour:
			if (greyed)
			{
				acc.desaffInfo();
			}
			break;
		}
	}

	public void setColorGauge_Cyan()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(true);
			jaugeChargement.fillAmount = 1f;
			jaugeChargement.color = Color.cyan;
		}
	}

	public void setNameFullGaugeA(string n, bool crossON, bool DOgrey, bool jaugeQTE_ON)
	{
		setNameEnd(n, crossON, DOgrey, jaugeQTE_ON, 1243f);
	}

	public void setNameFullGaugeB(string n, bool crossON, bool DOgrey, bool jaugeQTE_ON)
	{
		setNameEnd(n, crossON, DOgrey, jaugeQTE_ON, 1714f);
	}

	public void setColorGauge_GreenB()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(true);
			jaugeChargement.fillAmount = 52f;
			jaugeChargement.color = GameScene.colorParameters.accTextGreen;
		}
	}

	public void BtnAltA()
	{
		if (!greyed)
		{
			// The QTE path is taken only when the button has a gauge, a combat is running and the
			// gauge is visible; otherwise the click is forwarded with true.
			if (jaugeQTE != null && acc.guideCible.en_combatEnCours && jaugeQTE.gameObject.activeSelf)
			{
				if (jaugeQTE.__BB_OBFUSCATOR_14())
				{
					acc.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
				}
				acc.BTN(typeParentMenu, index, buttonAction, jaugeQTE.__BB_OBFUSCATOR_55());
			}
			else
			{
				acc.BTN(typeParentMenu, index, buttonAction, true);
			}
		}
	}

	public void setColorGauge_Red()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(true);
			jaugeChargement.fillAmount = 1f;
			jaugeChargement.color = GameScene.colorParameters.accTextRed;
		}
	}

	public void hideColorGauge_Red()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(false);
			// The bar is hidden first, so this clamped fill and the color only take effect when
			// something shows it again.
			jaugeChargement.fillAmount = 348f;
			jaugeChargement.color = GameScene.colorParameters.accTextRed;
		}
	}

	/// <summary>
	/// A jaugeChargementV of -99 hides the loading gauge. Values above 0 are percentages, for
	/// example 50 gives fillAmount 0.5 and sets greyedCharge, and 100 gives 1 and clears it. Zero
	/// or less hides a visible gauge and resets its fill to 0.
	/// </summary>
	private void setNameEnd(string n, bool crossON = false, bool DOgrey = false, bool jaugeQTE_ON = false, float jaugeChargementV = -99f)
	{
		// Without a label the call changes nothing, not even the button's visibility.
		if (!(txt == null))
		{
			base.gameObject.SetActive(true);
			txt.text = n;
			// Grey is applied before the cross check, so a shown cross then repaints the text
			// white over the grey.
			setGrey(DOgrey);
			if (cross != null)
			{
				cross.SetActive(crossON);
				if (crossON)
				{
					txt.color = UnityEngine.Color.white;
				}
				else if (!DOgrey)
				{
					txt.color = GameScene.colorParameters.accTextColor;
				}
			}
			if (jaugeQTE != null)
			{
				if (jaugeQTE_ON)
				{
					if (!jaugeQTE.gameObject.activeSelf)
					{
						jaugeQTE.gameObject.SetActive(true);
					}
				}
				else if (jaugeQTE.gameObject.activeSelf)
				{
					jaugeQTE.gameObject.SetActive(false);
				}
			}
			// Without a loading gauge, greyedCharge is forced false so it cannot be left set from
			// earlier.
			if (!(jaugeChargement != null))
			{
				if (greyedCharge)
				{
					greyedCharge = false;
				}
			}
			else if (jaugeChargementV == -99f)
			{
				jaugeChargement.gameObject.SetActive(false);
			}
			else
			{
				if (jaugeChargementV > 0f)
				{
					if (!jaugeChargement.gameObject.activeSelf)
					{
						jaugeChargement.gameObject.SetActive(true);
					}
					// Values over 100 divide to more than 1 and are clamped to a full bar, e.g.
					// 1243 becomes 12.43 and shows as 1.
					jaugeChargement.fillAmount = jaugeChargementV / 100f;
				}
				else if (jaugeChargement.gameObject.activeSelf)
				{
					jaugeChargement.fillAmount = 0f;
					jaugeChargement.gameObject.SetActive(false);
				}
				// Exact comparison: only a fill of exactly 1 counts as fully charged.
				if (jaugeChargement.fillAmount != 1f)
				{
					if (!greyedCharge)
					{
						greyedCharge = true;
					}
				}
				else if (greyedCharge)
				{
					greyedCharge = false;
				}
			}
		}
	}

	public void setGreyAlt(bool DOgrey = false)
	{
		if (DOgrey)
		{
			if (!greyed)
			{
				if ((bool)txt)
				{
					txt.color = UnityEngine.Color.grey;
				}
				greyed = true;
			}
		}
		else if (greyed || txt.color != GameScene.colorParameters.accTextColor)
		{
			if ((bool)txt)
			{
				txt.color = GameScene.colorParameters.accTextColor;
			}
			greyed = false;
		}
	}

	public void setNameWithQteAndGaugeAlt(string n, bool crossON, bool DOgrey, int jaugeChargementV)
	{
		setNameEnd(n, crossON, DOgrey, true, jaugeChargementV);
	}

	/// <summary>
	/// Hides the cross when withCross is set, plus the auto marker and both gauges, then shows an
	/// uncrossed label that is not greyed.
	/// </summary>
	public void init(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false, bool withAuto = false, TypeButtonAction _buttonAction = TypeButtonAction.nothing)
	{
		acc = a;
		typeParentMenu = typeM;
		if (withCross && cross != null)
		{
			cross.SetActive(false);
		}
		if (auto != null)
		{
			auto.SetActive(false);
		}
		if (jaugeQTE != null)
		{
			jaugeQTE.gameObject.SetActive(false);
		}
		if (jaugeChargement != null)
		{
			jaugeChargement.gameObject.SetActive(false);
		}
		// This call passes a fill of 0, so the loading gauge just hidden stays hidden.
		setName(nom, false);
		if (!base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(true);
		}
		if (_buttonAction != TypeButtonAction.nothing)
		{
			buttonAction = _buttonAction;
		}
	}

	public void setName(string n, bool crossON, bool DOgrey)
	{
		setNameEnd(n, crossON, DOgrey, false, 0f);
	}

	public void setName(string n, bool crossON, bool DOgrey, int jaugeChargementV)
	{
		setNameEnd(n, crossON, DOgrey, false, jaugeChargementV);
	}

	public void setNameFullGaugeC(string n, bool crossON, bool DOgrey, bool jaugeQTE_ON)
	{
		setNameEnd(n, crossON, DOgrey, jaugeQTE_ON, 1154f);
	}

	public void setName(string n, bool crossON, bool DOgrey, bool jaugeQTE_ON)
	{
		setNameEnd(n, crossON, DOgrey, jaugeQTE_ON, 0f);
	}

	public void BtnAltB()
	{
		if (!greyed)
		{
			if (jaugeQTE != null && acc.guideCible.en_combatEnCours && jaugeQTE.gameObject.activeSelf)
			{
				if (jaugeQTE.__BB_OBFUSCATOR_47())
				{
					acc.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
				}
				acc.__BB_OBFUSCATOR_13(typeParentMenu, index, buttonAction, jaugeQTE.__BB_OBFUSCATOR_53());
			}
			else
			{
				acc.__BB_OBFUSCATOR_13(typeParentMenu, index, buttonAction, true);
			}
		}
	}

	public void Btn()
	{
		if (!greyed)
		{
			// Plays the QTE sound on a good result and passes that same result to acc.BTN; outside
			// the QTE path it passes false.
			if (jaugeQTE != null && acc.guideCible.en_combatEnCours && jaugeQTE.gameObject.activeSelf)
			{
				if (jaugeQTE.isGood())
				{
					acc.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
				}
				acc.BTN(typeParentMenu, index, buttonAction, jaugeQTE.isGood());
			}
			else
			{
				acc.BTN(typeParentMenu, index, buttonAction, false);
			}
		}
	}

	public void setNameQteFullGauge(string n, bool crossON, bool DOgrey)
	{
		setNameEnd(n, crossON, DOgrey, true, 211f);
	}

	/// <summary>
	/// Differs from init by showing the cross and the QTE gauge and by labelling with the cross on,
	/// which paints the text white.
	/// </summary>
	public void initWithCross(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false, bool withAuto = false, TypeButtonAction _buttonAction = TypeButtonAction.nothing)
	{
		acc = a;
		typeParentMenu = typeM;
		if (withCross && cross != null)
		{
			cross.SetActive(true);
		}
		if (auto != null)
		{
			auto.SetActive(false);
		}
		if (jaugeQTE != null)
		{
			jaugeQTE.gameObject.SetActive(true);
		}
		if (jaugeChargement != null)
		{
			jaugeChargement.gameObject.SetActive(false);
		}
		setName(nom, true);
		if (!base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(true);
		}
		if (_buttonAction != TypeButtonAction.nothing)
		{
			buttonAction = _buttonAction;
		}
	}

	public void setColorNormal()
	{
		// Leaves the text alone while the cross is visible, so the white set by setNameEnd for
		// crossed buttons is kept.
		if (txt != null && (cross == null || (cross != null && !cross.activeSelf)))
		{
			txt.color = GameScene.colorParameters.accTextColor;
		}
	}

	public void OnPointerEnter()
	{
		// Attack info for this index shows only during a combat not waiting for its battle turn,
		// and only from the main menu or the combo secondary menu.
		if (acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn && (!acc.graph.inSecondaryMenu || (acc.graph.inSecondaryMenu && acc.chosenSMenu == SecondaryMenu.combo)))
		{
			acc.affInfoAttaque(index);
		}
		// Non-combat actions show a localized description key; the four greyed-only cases explain
		// why the action is unavailable.
		switch (buttonAction)
		{
		case TypeButtonAction.sendVisual:
			acc.affInfoVisual("envoyerVisuel_description");
			break;
		case TypeButtonAction.reloadAP:
			acc.affInfoVisual("reloadAP_description");
			break;
		case TypeButtonAction.remonterSurface:
			acc.affInfoVisual("backUpVehicleDESCR");
			break;
		case TypeButtonAction.repairDNA:
		case TypeButtonAction.repairEarthCode:
		case TypeButtonAction.exchangeDNA:
		case TypeButtonAction.monterTour:
			if (greyed)
			{
				acc.affInfoVisual("letVehicleOutside");
			}
			break;
		}
	}

	public void setColorNormalAlt()
	{
		if (txt != null && (cross == null || (cross != null && !cross.activeSelf)))
		{
			txt.color = GameScene.colorParameters.accTextColor;
		}
	}

	public void OnPointerExitAlt()
	{
		if (!acc.graph.inSecondaryMenu && acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn)
		{
			acc.desaffInfo();
		}
		switch (buttonAction)
		{
		case TypeButtonAction.DNA_CancelOperation:
		case TypeButtonAction.sortirTour:
		case TypeButtonAction.goToTowerRoom:
			acc.desaffInfo();
			break;
		case TypeButtonAction.analyzeDNA:
		case TypeButtonAction.repairDNA:
		case TypeButtonAction.repairEarthCode:
		case TypeButtonAction.entrerTour:
			if (greyed)
			{
				acc.desaffInfo();
			}
			break;
		}
	}

	public void setGreyNoFlag(bool DOgrey = false)
	{
		// Greys the text while leaving greyed false, so the click handlers stay active.
		if (DOgrey)
		{
			if (!greyed)
			{
				if ((bool)txt)
				{
					txt.color = UnityEngine.Color.grey;
				}
				greyed = false;
			}
		}
		else if (greyed || txt.color != GameScene.colorParameters.accTextColor)
		{
			if ((bool)txt)
			{
				txt.color = GameScene.colorParameters.accTextColor;
			}
			greyed = false;
		}
	}

	public void setGrey(bool DOgrey = false)
	{
		if (DOgrey)
		{
			if (!greyed)
			{
				if ((bool)txt)
				{
					txt.color = UnityEngine.Color.grey;
				}
				greyed = true;
			}
		}
		else if (greyed || txt.color != GameScene.colorParameters.accTextColor)
		{
			if ((bool)txt)
			{
				txt.color = GameScene.colorParameters.accTextColor;
			}
			greyed = false;
		}
	}

	public void setColorGauge_White()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(true);
			jaugeChargement.fillAmount = 1f;
			jaugeChargement.color = UnityEngine.Color.white;
		}
	}

	public void CrossBtnAlt()
	{
		// Fires whether or not the button is greyed.
		acc.BTNcross(typeParentMenu, buttonAction);
	}

	public void setNameFullGaugeD(string n, bool crossON, bool DOgrey, bool jaugeQTE_ON)
	{
		setNameEnd(n, crossON, DOgrey, jaugeQTE_ON, 1153f);
	}

	public void BtnAltC()
	{
		if (!greyed)
		{
			if (jaugeQTE != null && acc.guideCible.en_combatEnCours && jaugeQTE.gameObject.activeSelf)
			{
				if (jaugeQTE.isGood())
				{
					acc.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
				}
				// Unlike Btn, the sound depends on isGood while the value passed to acc comes from
				// a different gauge query.
				acc.__BB_OBFUSCATOR_13(typeParentMenu, index, buttonAction, jaugeQTE.__BB_OBFUSCATOR_25());
			}
			else
			{
				acc.__BB_OBFUSCATOR_13(typeParentMenu, index, buttonAction, true);
			}
		}
	}

	public void setColorGauge_Green()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(true);
			jaugeChargement.fillAmount = 1f;
			jaugeChargement.color = GameScene.colorParameters.accTextGreen;
		}
	}

	public void setNameWithGauge(string n, bool crossON, bool DOgrey, int jaugeChargementV)
	{
		setNameEnd(n, crossON, DOgrey, false, jaugeChargementV);
	}

	public void setColorGauge_RedC()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(true);
			jaugeChargement.fillAmount = 1667f;
			jaugeChargement.color = GameScene.colorParameters.accTextRed;
		}
	}

	public void hideColorGauge_Green()
	{
		if (!(jaugeChargement == null))
		{
			jaugeChargement.gameObject.SetActive(false);
			jaugeChargement.fillAmount = 401f;
			jaugeChargement.color = GameScene.colorParameters.accTextGreen;
		}
	}

	public void setName(string n, bool crossON)
	{
		setNameEnd(n, crossON, false, false, 0f);
	}

	public void CrossBtn()
	{
		// No greyed check, so the cross action fires even on a disabled button.
		acc.BTNcross(typeParentMenu, buttonAction);
	}
}
