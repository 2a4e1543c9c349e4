/*
 * Moves and fades a small card tied to a linked element between three places: a rest spot near the
 * element, a stacked slot inside a tower, and a spot in front of the strategy camera. A
 * LineRenderer joins the card to the element. LateUpdate runs this each frame: it refreshes the
 * guide link and checks transitions, nesting changes and selection. It then either reparents the
 * card under the element (or under the card of the guide it is nested in) and sends it home, or
 * places it relative to the camera. The updatePos and dynamicPos flags carry that choice across
 * frames, and DOKill calls stop older tweens before new ones start.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class MiniCarte : MonoBehaviour
{
	private void Awake()
	{
		this._spriteRenderer = base.GetComponent<SpriteRenderer>();
	}

	/// <summary>
	/// isMovedBack starts true, so it is cleared here to let this first call send the card home.
	/// </summary>
	private void Start()
	{
		this.isMovedBack = false;
		this.setBackOriginalPos(0.1f);
	}

	/// <summary>
	/// This is the OnComplete callback of the tower move-away. It deactivates the card only if no
	/// fadeIN cleared isFadingOut while the tween was running.
	/// </summary>
	private void setFalse()
	{
		if (this.isMovedBack && this.isFadingOut && this.linkedPoint.elementType == ElementTypes.Tour)
		{
			base.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Sends the card home once, because isMovedBack blocks repeat calls until LateUpdate or Start
	/// clears it. A guide in a tower goes to a stack slot, and any other guide glides to its base
	/// height. Towers and targets fade out and move off. Any other element type with no guide is
	/// left alone.
	/// </summary>
	public void setBackOriginalPos(float t = 0f)
	{
		if (!this.isMovedBack && this.linkedPoint)
		{
			if (this.hasLinkedGuide)
			{
				if (this.linkedGuide.inTour)
				{
					// isMovedBack stays false on this path, so later calls come back here.
					// setPosInsideTower then does nothing while mStatus is tower.
					this.setPosInsideTower(t, 0, true);
				}
				else
				{
					this.isMovedBack = true;
					base.transform.DOLocalMove(this.getBaseHeight_vector3(), t, false);
				}
			}
			else if (this.linkedPoint.elementType == ElementTypes.Tour || this.linkedPoint.elementType == ElementTypes.Cible)
			{
				this.isMovedBack = true;
				this.fadeOUT(t);
				// With offsetTower at (0,10,0) the local target is (1,11,1).
				base.transform.DOLocalMove(Vector3.one + MiniCarte.offsetTower, t, false).OnComplete(new TweenCallback(this.setFalse));
			}
		}
	}

	/// <summary>
	/// Stacks the cards of guides in the same tower. With withLoop set, each matching guide in
	/// LyokoGuide.liste takes the next slot from unvailableHeights upward. Cards not already there
	/// are reset and moved with withLoop false, so the call does not recurse. This card takes the
	/// slot left after the loop.
	/// </summary>
	public void setPosInsideTower(float t = 0f, int unvailableHeights = 0, bool withLoop = true)
	{
		if (this.hasLinkedGuide && !this.linkedGuide._currentVehicule && !this.linkedGuide.isSelected())
		{
			if (withLoop)
			{
				foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
				{
					if (!lyokoGuide.isSelected() && lyokoGuide != this.linkedGuide && !lyokoGuide._currentVehicule && !lyokoGuide.recyclable && !lyokoGuide.enDestruction && lyokoGuide.inTour && lyokoGuide.lgTransition != LgTransitions.tour && lyokoGuide.hasTowerProximity() == this.linkedGuide.hasTowerProximity())
					{
						if (lyokoGuide.Mcarte.lastHeight != unvailableHeights)
						{
							lyokoGuide.Mcarte.mStatusReset();
							lyokoGuide.Mcarte.setPosInsideTower(0.6f, unvailableHeights, false);
						}
						// Every match uses up a slot even if its card is already there. Example:
						// two others at 0 and 1 stay put, and this card gets 2.
						unvailableHeights++;
					}
				}
			}
			// The tower status blocks a second move until mStatusReset clears it, which is why the
			// loop resets other cards before moving them.
			if (this.mStatus != mCarteStatus.tower)
			{
				this.mStatus = mCarteStatus.tower;
				this.lastHeight = unvailableHeights;
				base.transform.DOKill(false);
				// Slot n sits at local (6, 7+3n, 0), turned 70n degrees about Y. Slot 2 gives
				// (6,13,0) at 140 degrees.
				base.transform.DOLocalMove(new Vector3(6f, 7 + 3 * unvailableHeights, 0f), t, false);
				base.transform.DOLocalRotate(new Vector3(0f, 70 * unvailableHeights, 0f), t, RotateMode.Fast);
			}
		}
	}

	public void fadeOUT(float t)
	{
		if (this.linkedPoint.elementType == ElementTypes.Tour || this.linkedPoint.elementType == ElementTypes.Cible)
		{
			// The flag keeps the fade from restarting every frame. Killing the fades on the line,
			// sprite and text first stops a running fadeIN from fighting this one.
			if (!this.isFadingOut)
			{
				this.line.DOKill(false);
				this.GetComponent<SpriteRenderer>().DOKill(false);
				this.cgTXT.DOKill(false);
				this.isFadingOut = true;
				this.isFadingIn = false;
				this.cgTXT.DOFade(0f, t);
				this.sameWithAlpha = this.baseColor;
				this.sameWithAlpha.a = 0;
				this.GetComponent<SpriteRenderer>().DOFade(0f, t);
				Color2 color = new Color2(this.sameWithAlpha, this.sameWithAlpha);
				this.line.DOColor(color, color, t);
			}
		}
	}

	/// <summary>
	/// Mirrors fadeOUT for towers and targets. The line is tweened to the pair in color2: baseColor
	/// at its first point and transparent at its second.
	/// </summary>
	public void fadeIN(float t)
	{
		if (this.linkedPoint.elementType == ElementTypes.Tour || this.linkedPoint.elementType == ElementTypes.Cible)
		{
			if (!this.isFadingIn)
			{
				this.line.DOKill(false);
				this.GetComponent<SpriteRenderer>().DOKill(false);
				this.cgTXT.DOKill(false);
				this.isFadingOut = false;
				this.isFadingIn = true;
				this.cgTXT.DOFade(1f, t);
				this.GetComponent<SpriteRenderer>().DOFade(1f, t);
				this.sameWithAlpha = this.baseColor;
				this.sameWithAlpha.a = 0;
				Color2 color = new Color2(this.baseColor, this.baseColor);
				Color2 color2 = new Color2(this.baseColor, this.sameWithAlpha);
				this.line.DOColor(color, color2, t);
			}
		}
	}

	/// <summary>
	/// Gives selected whenever the linked guide is selected, otherwise nothing, whether or not it
	/// is in a tower. Clearing tower status lets setPosInsideTower place the card again.
	/// </summary>
	public void mStatusReset()
	{
		if (this.hasLinkedGuide)
		{
			if (this.linkedGuide.inTour)
			{
				if (this.linkedGuide.isSelected())
				{
					this.mStatus = mCarteStatus.selected;
				}
				else
				{
					this.mStatus = mCarteStatus.nothing;
				}
			}
			else if (this.linkedGuide.isSelected())
			{
				this.mStatus = mCarteStatus.selected;
			}
			else
			{
				this.mStatus = mCarteStatus.nothing;
			}
		}
		else
		{
			this.mStatus = mCarteStatus.nothing;
		}
	}

	/// <summary>
	/// Runs only after scene setup and never while paused.
	/// </summary>
	public virtual void LateUpdate()
	{
		if (GameScene.initEnd && !VarG.modePause)
		{
			if (this.linkedPoint)
			{
				if (this.linkedPoint.elementType == ElementTypes.LyokoGuide)
				{
					this.hasLinkedGuide = true;
					this.linkedGuide = (this.linkedPoint as LyokoGuide);
				}
				else
				{
					this.hasLinkedGuide = false;
					this.linkedGuide = null;
				}
				// flag is set when the guide is in a transition, its nested count differs from the
				// last saved count, or it is nested in another guide.
				bool flag = false;
				if (!this.updatePos && this.hasLinkedGuide)
				{
					if (this.linkedGuide.lgTransition != LgTransitions.nothing)
					{
						flag = true;
					}
					if (this.linkedGuide.nestedLG.Count != this.lastSaveNestedNumber)
					{
						flag = true;
					}
					if (this.linkedGuide.nestedIN)
					{
						flag = true;
					}
					// On a change to nested, the camera follows the host guide. An unselected
					// guide skips the flag, marks both position flags and is sent home.
					if (this.lastSaveWasNestedIn != this.linkedGuide.nestedIN && this.linkedGuide.nestedIN != null)
					{
						ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
						ActionsF.carteVirtuelle.camStrategicRTS.Follow(this.linkedGuide.nestedIN.gameObject.transform, false);
						if (!this.linkedGuide.isSelected())
						{
							flag = false;
							this.updatePos = true;
							this.dynamicPos = true;
						}
						this.setBackOriginalPos(MiniCarte.speedCardTranslate);
					}
				}
				// An inactive target gets its card snapped home and parented under it. An active
				// target fades its card in and, if needed, pins it to the camera at local
				// (10.04,6,16).
				if (this.linkedPoint.elementType == ElementTypes.Cible)
				{
					if (!this.linkedPoint.gameObject.activeSelf)
					{
						this.setBackOriginalPos(0f);
						base.transform.SetParent(this.linkedPoint.transform);
					}
					else
					{
						this.fadeIN(MiniCarte.speedCardTranslate);
						this.isMovedBack = false;
						if (this.updatePos || this.dynamicPos || base.transform.parent == this.linkedPoint.transform)
						{
							this.mStatusReset();
							base.transform.DOKill(false);
							base.transform.SetParent(GameScene.Instance.strategyCam.transform);
							base.transform.DOLocalMove(new Vector3(10.04f, 6f, 16f), 0.1f, false);
						}
					}
				}
				// Nothing pending: an unselected non-target card is parented to the element, or to
				// the host card when nested. isMovedBack is cleared so setBackOriginalPos is not
				// blocked. updatePos then sends later frames to the branch below.
				if (!this.updatePos && !flag)
				{
					if (!this.linkedPoint.isSelected() && this.linkedPoint.elementType != ElementTypes.Cible)
					{
						if (this.hasLinkedGuide && this.linkedGuide.nestedIN != null)
						{
							base.transform.SetParent(this.linkedGuide.nestedIN.Mcarte.transform);
						}
						else
						{
							base.transform.SetParent(this.linkedPoint.transform);
						}
						this.isMovedBack = false;
						this.setBackOriginalPos(MiniCarte.speedCardTranslate);
						this.updatePos = true;
					}
				}
				else
				{
					this.dynamicPos = false;
					// This point lies 16 units in front of the strategy camera and is used for
					// hover placement.
					Vector3 position = GameScene.Instance.strategyCam.gameObject.transform.position + GameScene.Instance.strategyCam.gameObject.transform.forward * 16f;
					if (this.hasLinkedGuide)
					{
						this.lastSaveNestedNumber = this.linkedGuide.nestedLG.Count;
						this.lastSaveWasNestedIn = (this.linkedGuide.nestedIN != null);
						if (this.linkedGuide.nestedIN)
						{
							// num is this guide's 1-based rank in the host's nestedLG. The third
							// guide gets local x = -2.4*3 = -7.2.
							int num = 1;
							foreach (LyokoGuide lyokoGuide in this.linkedGuide.nestedIN.nestedLG)
							{
								if (lyokoGuide == this.linkedGuide)
								{
									break;
								}
								num++;
							}
							this.linkedGuide.Mcarte.transform.localPosition = Vector3.right * -MiniCarte.ecartMiniCard_Nested * num;
							if (base.transform.parent != this.linkedGuide.nestedIN.Mcarte.transform)
							{
								base.transform.SetParent(this.linkedGuide.nestedIN.Mcarte.transform);
							}
						}
						else
						{
							if (base.transform.parent != this.linkedPoint.transform)
							{
								base.transform.SetParent(this.linkedPoint.transform);
							}
							this.updatePos = true;
							this.dynamicPos = true;
						}
					}
					else
					{
						if (this.linkedPoint.elementType != ElementTypes.Cible)
						{
							if (base.transform.parent != this.linkedPoint.transform)
							{
								base.transform.SetParent(this.linkedPoint.transform);
							}
							this.updatePos = true;
						}
						this.dynamicPos = true;
					}
					if (this.dynamicPos)
					{
						if (this.linkedPoint.elementType != ElementTypes.Cible || !this.linkedPoint.gameObject.activeSelf)
						{
							Vector3 a = Vector3.zero;
							// The offset along the camera's right is count*3.6-10 for a guide with
							// nested guides, so two nested guides give -2.8. Otherwise it is -10.
							if (this.linkedPoint.elementType == ElementTypes.LyokoGuide && this.linkedGuide.nestedLG.Count > 0)
							{
								a = GameScene.Instance.strategyCam.gameObject.transform.right * (linkedGuide.nestedLG.Count * MiniCarte.ecartMiniCard_NestedSelect - 10f);
							}
							else
							{
								a = GameScene.Instance.strategyCam.gameObject.transform.right * -10f;
							}
							this.mStatusReset();
							if (this.linkedPoint.isSelected())
							{
								this.isMovedBack = false;
								if (this.linkedPoint.elementType == ElementTypes.Tour)
								{
									this.fadeIN(MiniCarte.speedCardTranslate);
								}
								// The card is pinned to the camera once per selection, then both
								// flags are cleared. With one nested guide, x = -10.04+3.6 =
								// -6.44.
								if (this.updatePos || this.dynamicPos)
								{
									this.updatePos = false;
									this.dynamicPos = false;
									this.mStatusReset();
									base.transform.DOKill(false);
									base.transform.SetParent(GameScene.Instance.strategyCam.gameObject.transform);
									float num2 = -10.04f;
									if (this.hasLinkedGuide && this.linkedGuide.nestedLG.Count > 0)
									{
										num2 += linkedGuide.nestedLG.Count * MiniCarte.ecartMiniCard_NestedSelect;
									}
									base.transform.DOLocalMove(new Vector3(num2, 6f, 16f), 0.1f, false);
								}
							}
							else if (this.linkedPoint && this.linkedPoint.hasMouseOver())
							{
								this.isMovedBack = false;
								if (this.linkedPoint.elementType == ElementTypes.Tour)
								{
									this.fadeIN(MiniCarte.speedCardTranslate);
								}
								// Subtracting up times a negative value raises the card: by 3
								// while the camera follows, otherwise by baseYcard.
								if (ActionsF.carteVirtuelle.camStrategicRTS.IsFollowing)
								{
									base.transform.DOMove(position + a - GameScene.Instance.strategyCam.gameObject.transform.up * -3f, MiniCarte.speedCardTranslate, false);
								}
								else
								{
									base.transform.DOMove(position + a - GameScene.Instance.strategyCam.gameObject.transform.up * (MiniCarte.baseYcard * -1f), MiniCarte.speedCardTranslate, false);
								}
							}
							else
							{
								// Neither selected nor hovered, so the card goes home over 0.5s.
								this.setBackOriginalPos(MiniCarte.speedCardTranslate + 0.2f);
							}
						}
						base.transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;
					}
				}
			}
			else
			{
				this.setBackOriginalPos(MiniCarte.speedCardTranslate + 0.2f);
			}
			// The line starts at the host guide's card when this guide is nested, not dynamic, and
			// the host is not Overv; otherwise it starts at this card. The end at a tower is
			// raised by offsetTower.
			if (this.line && this.line.enabled && this.linkedPoint)
			{
				if (!this.dynamicPos && this.hasLinkedGuide && this.linkedGuide.nestedIN != null && this.linkedGuide.nestedIN.lgType != LgTypes.Overv)
				{
					this.line.SetPosition(0, this.linkedGuide.nestedIN.Mcarte.transform.position);
				}
				else
				{
					this.line.SetPosition(0, base.transform.position);
				}
				ElementTypes elementType = this.linkedPoint.elementType;
				if (elementType == ElementTypes.Tour)
				{
					this.line.SetPosition(1, this.linkedPoint.transform.position + MiniCarte.offsetTower);
					return;
				}
				this.line.SetPosition(1, this.linkedPoint.transform.position);
			}
		}
	}

	/// <summary>
	/// Dereferences linkedGuide, so it needs a guide link. Like the return path in LateUpdate, it
	/// reparents an unselected card and then sets both flags.
	/// </summary>
	public void setBackOriginalPos2()
	{
		if (!this.linkedPoint.isSelected() && !this.linkedGuide.inTour)
		{
			this.mStatusReset();
			this.DOKill(false);
			base.transform.DOLocalMove(this.getBaseHeight_vector3(), MiniCarte.speedCardTranslate, false);
		}
		if (!this.linkedPoint.isSelected())
		{
			if (this.hasLinkedGuide && this.linkedGuide.nestedIN != null)
			{
				base.transform.SetParent(this.linkedGuide.nestedIN.Mcarte.transform);
			}
			else
			{
				base.transform.SetParent(this.linkedPoint.transform);
			}
		}
		this.updatePos = true;
		this.dynamicPos = true;
	}

	/// <summary>
	/// Overv guides rest 3 units higher: y is 5.6 instead of 2.6.
	/// </summary>
	public float getBaseHeight_y()
	{
		if (this.linkedGuide.lgType == LgTypes.Overv)
		{
			return MiniCarte.basicHeight.y + MiniCarte.offsetOverV.y;
		}
		return MiniCarte.basicHeight.y;
	}

	public Vector3 getBaseHeight_vector3()
	{
		if (this.linkedGuide.lgType == LgTypes.Overv)
		{
			return MiniCarte.basicHeight + MiniCarte.offsetOverV;
		}
		return MiniCarte.basicHeight;
	}

	private static Vector3 offsetTower = new Vector3(0f, 10f, 0f);

	private static Vector3 offsetOverV = new Vector3(0f, 3f, 0f);

	private static Vector3 basicHeight = new Vector3(1.2f, 2.6f, 0f);

	/// <summary>
	/// Shared duration in seconds for card moves and fades.
	/// </summary>
	private static float speedCardTranslate = 0.3f;

	private static float baseYcard = 6f;

	private static float ecartMiniCard_Nested = 2.4f;

	private static float ecartMiniCard_NestedSelect = 3.6f;

	[HideInInspector]
	private bool isMovedBack = true;

	public LineRenderer line;

	public LyokoElement linkedPoint;

	public SpriteRenderer _spriteRenderer;

	public bool hasLinkedGuide;

	public LyokoGuide linkedGuide;

	private mCarteStatus mStatus = mCarteStatus.nothing;

	public Color32 baseColor;

	public Color32 sameWithAlpha;

	public CanvasGroup cgTXT;

	/// <summary>
	/// Set when the card waits for camera-relative handling in LateUpdate, and cleared once it is
	/// pinned to the camera.
	/// </summary>
	public bool updatePos = true;

	public bool dynamicPos;

	/// <summary>
	/// 9999 means no slot yet, so the first stacking pass nearly always moves the card.
	/// </summary>
	public int lastHeight = 9999;

	/// <summary>
	/// Nesting state saved on the last camera-relative pass and compared against in LateUpdate to
	/// spot changes.
	/// </summary>
	private int lastSaveNestedNumber;

	private bool lastSaveWasNestedIn;

	private bool isFadingIn;

	private bool isFadingOut;

	// Forms LyokoGuide calls: each moves the card back to its rest position over t, as setBackOriginalPos does.
	public void __BB_OBFUSCATOR_1(float t = 0f) { setBackOriginalPos(t); }
	public void __BB_OBFUSCATOR_4(float t = 0f) { setBackOriginalPos(t); }
	public void __BB_OBFUSCATOR_6(float t = 0f) { setBackOriginalPos(t); }
	public void __BB_OBFUSCATOR_9(float t = 0f) { setBackOriginalPos(t); }
	public void __BB_OBFUSCATOR_27(float t = 0f) { setBackOriginalPos(t); }
}
