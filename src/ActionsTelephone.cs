/*
 * Runs an in-game phone window. Digits come from keypad buttons, or one per timer tick from an
 * auto-compose string, and are appended to the displayed number with dashes inserted. The call
 * button compares that text with each LyokoGuerrier's telephoneNum, and a reachable match becomes
 * the current call in appel and appelLG. A call slides in a portrait and opens an action card, and
 * while the window is open updateTimers picks the destination or liberation panel from
 * getBloqueur. A voice-imitation card is toggled by mVoix and filled by changeVoix followed by
 * setVoicePortrait_fromAnim. The open and close overrides reset the annexe cards and the number
 * list, hang up and clear the voice.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsTelephone : ActionsF {
	/// <summary>
	/// Name of the character currently on the line, empty when there is no call;
	/// verif_isInTransition compares it by name.
	/// </summary>
	public string appel = string.Empty;

	public FTelephonePrefab graph;

	/// <summary>
	/// Flipped by switcherbrouilleur but read only in onOpenStarted, so the noise overlay changes
	/// on the next opening of the window.
	/// </summary>
	public bool brouilleur;

	public LyokoGuerrier appelLG;

	/// <summary>
	/// Digits still to dial; UpdateTimersFast removes and presses the first one each time the timer
	/// is reached.
	/// </summary>
	public string autoComposeNumber = string.Empty;

	public MainTimer autoCompose = new MainTimer(0.1f);

	public VoixAppel imitationVoix;

	/// <summary>
	/// True from the moment changeVoix accepts a voice until setVoicePortrait_fromAnim runs; while
	/// it is set, changeVoix refuses any new voice.
	/// </summary>
	public bool voiceLoad;

	public bool readyTofree;

	public ActionsTelephone(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void onCloseFinished()
	{
		// Hangs up and clears the voice before ending the phone procedure.
		raccrocher();
		deleteImitation();
		procedureLink.terminer(true);
	}

	public override void onCloseStarted()
	{
		readyTofree = false;
		// Each card is closed by animation only if it is showing.
		if (graph.annexeMvoix.gameObject.activeSelf)
		{
			graph.annexeMvoix.anim.Play("annexeCarteClose");
		}
		if (graph.annexeCaction.gameObject.activeSelf)
		{
			graph.annexeCaction.anim.Play("annexeCarteClose");
		}
		desaffListe();
		GameScene.gProcedures.modif_voix.terminer(true);
	}

	public override void onOpenCall()
	{
		// Acts on the shared ActionsF.telephone instance, not on this one.
		ActionsF.telephone.graph.audioSources[0].mute = true;
	}

	public override void onOpenFinished()
	{
	}

	public override void onOpenStarted()
	{
		ActionsF.telephone.graph.audioSources[0].mute = true;
		// Stops an auto-dial left running from the last time the window was open.
		autoCompose.Stop();
		procedureLink.initialiser();
		// A zero-duration tween snaps the list to the same off-screen x that desaffListe slides
		// to, so it reopens from its hidden position.
		graph.annexeListeContent.transform.DOLocalMoveX(-179.46f, 0f, false);
		graph.annexeListe.SetActive(false);
		if (graph.annexeMvoix.gameObject.activeSelf)
		{
			// Plays the empty state at normalized time 1, its end, so the card is reset before it
			// is deactivated.
			graph.annexeMvoix.anim.Play("annexeCarteEmpty", 0, 1f);
			graph.annexeMvoix.gameObject.SetActive(false);
			graph.mvoix_wave02.SetActive(false);
			graph.mvoix_wave03.SetActive(false);
		}
		if (graph.annexeCaction.gameObject.activeSelf)
		{
			graph.annexeCaction.anim.Play("annexeCarteEmpty", 0, 1f);
			graph.annexeCaction.gameObject.SetActive(false);
		}
		graph.animator.Play("PhoneIdle");
		if (brouilleur)
		{
			graph.noise.gameObject.SetActive(true);
		}
		else
		{
			graph.noise.gameObject.SetActive(false);
		}
		graph.txtnumero.text = string.Empty;
	}

	public void deleteImitation()
	{
		readyTofree = false;
		imitationVoix = null;
		// Resets the voice card to its empty portrait and name. changeVoix calls it first, so any
		// voice already shown is dropped.
		graph.mvoix_portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, "sps_telephoneMvoices_empty", true);
		graph.mvoix_nameTxt.text = string.Empty;
		graph.mvoix_toile.GetComponent<Animator>().Play("idleToile");
		graph.mvoix_wave02.SetActive(false);
		graph.mvoix_wave03.SetActive(false);
		ActionsF.telephone.graph.audioSources[0].mute = true;
	}

	public void changeVoix(VoixAppel voix)
	{
		deleteImitation();
		// A voice loads only if it is non-null and no load is in progress; otherwise the idle
		// animation plays on a card already emptied above.
		if (voix != null && !voiceLoad)
		{
			imitationVoix = voix;
			voiceLoad = true;
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceNext);
			graph.mvoix_animator.Play("mvoix_init");
		}
		else
		{
			graph.mvoix_animator.Play("mvoix_idle");
		}
	}

	public void updateActionCard(bool onOFF)
	{
		if (onOFF)
		{
			// Opens only for a name that isLyokoGuerrier accepts. It hides both panels so the next
			// updateTimers call turns the right one back on, and reinitialises the destination
			// panel.
			if (LyokoGuerrier.isLyokoGuerrier(appel) && !graph.annexeCaction.gameObject.activeSelf)
			{
				graph.phoneDestinationSystem.gameObject.SetActive(false);
				graph.phoneLiberationSystem.gameObject.SetActive(false);
				graph.annexeCaction.gameObject.SetActive(true);
				graph.annexeCaction.anim.Play("annexeCarteOpen");
			}
		}
		else if (graph.annexeCaction.gameObject.activeSelf)
		{
			graph.annexeCaction.anim.Play("annexeCarteClose");
		}
	}

	public void setVoicePortrait_fromAnim()
	{
		if (imitationVoix == null)
		{
			Debug.LogError("erreur anim, la voix à été supprimée avant la fin de l'anim");
		}
		else
		{
			// Picks the sprite name from the voice's nom plus a suffix. For example, nom "X" gives
			// "XS3", or "XS4" when the voice has no unique costume and costumeID is 1.
			string textureName = "S3";
			if (!imitationVoix.uniqueCostume && LyokoGuerrier.costumeID == 1)
			{
				textureName = "S4";
			}
			graph.mvoix_portraitNoSpriteAnm.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + textureName, true);
			graph.mvoix_portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + textureName, true);
			graph.mvoix_nameTxt.text = imitationVoix.nomTraduit;
		}
		// Cleared on the error path too, so changeVoix is never left locked.
		voiceLoad = false;
	}

	/// <summary>
	/// Must run before the other methods, because graph and procedureLink are assigned here.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
		procedureLink = GameScene.gProcedures.phone;
		graph.annexeListe.SetActive(true);
		graph.annexeListeTxt.text = string.Empty;
		graph.buttonHover.SetActive(false);
		graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
		graph.annexeCaction.setOrigins(this, graph.gameObject.transform);
		graph.phoneDestinationSystem.gameObject.SetActive(false);
		graph.phoneLiberationSystem.gameObject.SetActive(false);
	}

	public void autoComposer(string a)
	{
		// Hangs up and clears the number first, so dialling always starts from an empty display.
		raccrocher();
		graph.txtnumero.text = string.Empty;
		autoComposeNumber = a;
		autoCompose.Reset();
	}

	public override void UpdateTimersFast()
	{
		if (autoCompose.incrementReach())
		{
			// With "123" queued, three timer reaches press 1, 2 and 3. The fourth reach stops the
			// timer and presses 12, the call button. int.Parse throws on a non-digit character.
			if (autoComposeNumber.Length > 0)
			{
				string text = autoComposeNumber.Substring(0, 1);
				string txt = autoComposeNumber;
				autoComposeNumber = txt.Remove(0, 1);
				telephone_boutonNum(int.Parse(text), true);
			}
			else
			{
				autoCompose.Stop();
				telephone_boutonNum(12);
			}
		}
	}

	public override void updateTimers()
	{
		// Panels are only managed while the window is open.
		if (!IsOpen(false))
		{
			return;
		}
		if (ActionsF.telephone.appelLG != null)
		{
			// A blocker on the called character swaps the destination panel for the liberation
			// panel.
			if (ActionsF.telephone.appelLG.getBloqueur() != null)
			{
				graph.phoneDestinationSystem.gameObject.SetActive(false);
				graph.phoneLiberationSystem.gameObject.SetActive(true);
			}
			else
			{
				if (graph.phoneLiberationSystem.gameObject.activeSelf)
				{
					graph.phoneLiberationSystem.gameObject.SetActive(false);
				}
				// Initialiser runs only when the destination panel turns on, not on every tick.
				if (!graph.phoneDestinationSystem.gameObject.activeSelf)
				{
					graph.phoneDestinationSystem.gameObject.SetActive(true);
					graph.phoneDestinationSystem.Initialiser();
				}
			}
			graph.locateTxt.text = MSG.getWord("verbelocaliser");
		}
		else
		{
			if (graph.phoneDestinationSystem.gameObject.activeSelf)
			{
				graph.phoneDestinationSystem.gameObject.SetActive(false);
			}
			if (graph.phoneLiberationSystem.gameObject.activeSelf)
			{
				graph.phoneLiberationSystem.gameObject.SetActive(false);
			}
			graph.locateTxt.text = string.Empty;
		}
	}

	public void MAJphone()
	{
		if (appel != string.Empty)
		{
			_ = appel;
		}
	}

	public void verif_isInTransition(string nomLG)
	{
		// Hangs up when the named character is the one on the line.
		if (appel == nomLG)
		{
			raccrocher();
		}
	}

	public void raccrocher()
	{
		graph.txtnumero.text = string.Empty;
		appel = string.Empty;
		appelLG = null;
		graph.slidePortrait.transform.DOLocalMoveY(85f, 0.3f, false);
		graph.animator.Play("PhoneIdle");
		// mVoix(false, false) closes the voice card if it is open; if the window is not open, it
		// shows a message instead.
		mVoix(false, false);
		updateActionCard(false);
	}

	public void decroche()
	{
		appel = string.Empty;
		appelLG = null;
		// The displayed text, dashes included, must equal telephoneNum exactly. The loop does not
		// break, so every matching character is handled and the last accepted one stays on the
		// line.
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (graph.txtnumero.text == lg.telephoneNum)
			{
				// A match answers only if its name is not william in any case, it is not perdu,
				// front, transf or scann, and it is in the factory or city world. Any other match
				// gets the no-answer message.
				if (lg.nom.ToLower() != "william" && !lg.isPerdu() && !lg.isFront() && !lg.isTransf() && !lg.isScann())
				{
					if (lg.world == WorldType.factory || lg.world == WorldType.city)
					{
						appel = lg.nom;
						appelLG = lg;
						graph.slidePortrait.transform.DOLocalMoveY(0f, 0.3f, false);
						graph.slidePortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.telephoneFaces_sp, "sps_telephoneFaces_" + lg.nom, true);
						updateActionCard(true);
						graph.animator.Play("PhoneHoverBipping");
						// Skips the no-answer message for an accepted call.
						continue;
					}
				}
				MSG.aff("noreponse", MSGcolor.grey);
				updateActionCard(false);
			}
		}
		if (graph.phoneDestinationSystem.gameObject.activeSelf)
		{
			ActionsF.telephone.graph.phoneDestinationSystem.Update_QuickPhoneBtns();
		}
		// Refreshes the panels at once instead of waiting for the next tick.
		updateTimers();
	}

	public void mVoix(bool auto = true, bool onOFF = false)
	{
		if (ActionsF.telephone.etat == eFenetre.ouvert)
		{
			if (auto)
			{
				// With auto, the card is toggled based on whether it is showing now.
				onOFF = !graph.annexeMvoix.gameObject.activeSelf;
			}
			if (onOFF)
			{
				if (!graph.annexeMvoix.gameObject.activeSelf)
				{
					graph.annexeMvoix.gameObject.SetActive(true);
					graph.annexeMvoix.anim.Play("annexeCarteOpen");
					GameScene.gProcedures.modif_voix.initialiser();
					deleteImitation();
				}
				else
				{
					// Asking to open a card that is already open only reports that the procedure
					// is already running.
					GameScene.gProcedures.modif_voix.msg_deja_init();
				}
			}
			else if (graph.annexeMvoix.gameObject.activeSelf)
			{
				deleteImitation();
				graph.annexeMvoix.anim.Play("annexeCarteClose");
				GameScene.gProcedures.modif_voix.terminer(true);
			}
		}
		else
		{
			MSG.aff("phoneNotOpen", MSGcolor.grey);
		}
	}

	public void telephone_boutonNumAltA(int a = 0, bool forceSelect = false)
	{
		telephone_boutonNum(a, forceSelect);
	}

	public void telephone_boutonNumAltB(int a = 0, bool forceSelect = false)
	{
		telephone_boutonNum(a, forceSelect);
	}

	public void telephone_boutonNumAltC(int a = 0, bool forceSelect = false)
	{
		telephone_boutonNum(a, forceSelect);
	}

	public void telephone_boutonNumAltD(int a = 0, bool forceSelect = false)
	{
		telephone_boutonNum(a, forceSelect);
	}

	public void telephone_boutonNum(int a = 0, bool forceSelect = false)
	{
		// Digits are staged in VarG.telephoneindic, and adjusttelephone appends them at the end.
		// Codes 10 and 11 stage "#" and "*", and the rest are actions.
		if (a < 10)
		{
			VarG.telephoneindic = a.ToString();
		}
		switch (a)
		{
		// Digits share four beep sounds; for example 0, 4 and 8 all use bip1.
		case 0:
		case 4:
		case 8:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip1);
			break;
		}
		case 1:
		case 5:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip2);
			break;
		}
		case 2:
		case 6:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip3);
			break;
		}
		case 3:
		case 9:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip4);
			break;
		}
		case 10:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			VarG.telephoneindic = "#";
			adjusttelephone();
			break;
		}
		case 11:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			VarG.telephoneindic = "*";
			adjusttelephone();
			break;
		}
		case 12:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			decroche();
			break;
		}
		case 13:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			int length5 = graph.txtnumero.text.Length;
			// At these lengths the last two characters are removed, so a dash goes together with
			// its digit. For example, "12-" becomes "1" and "12-3" becomes "12"; other non-empty
			// lengths lose one character.
			if (length5 == 3 || length5 == 4 || length5 == 6 || length5 == 7 || length5 == 9 || length5 == 11 || length5 == 12)
			{
				graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 2);
			}
			else if (length5 > 0)
			{
				graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 1);
			}
			break;
		}
		case 14:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			raccrocher();
			break;
		}
		case 15:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
			switcherbrouilleur();
			break;
		}
		case 16:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneDisplayList);
			affListeNumeros();
			break;
		}
		case 17:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
			affListeNomVoix();
			break;
		}
		case 18:
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneHideList);
			desaffListe();
			break;
		}
		case 20:
			// Locating needs an active call and an active city map. A first press starts the phone
			// search, and later presses click the portrait that belongs to the called character.
			if (appelLG != null)
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
				if (GameScene.gProcedures.carteville.etat)
				{
					if (!GameScene.gProcedures.cartevilleRecherchePhone.etat)
					{
						ActionsF.carteVille.recherche_telephones();
					}
					else
					{
						foreach (PortraitPhoneLoc item in PortraitPhoneLoc.liste)
						{
							if (item.lg == appelLG)
							{
								item.OnClick();
								break;
							}
						}
					}
				}
				else
				{
					GameScene.gProcedures.carteville.msg_pas_init();
				}
			}
			break;
		}
		// Auto-dial passes true so the button at index a in buttonList shows as selected.
		if (forceSelect)
		{
			graph.buttonList[a].GetComponent<Button>().Select();
		}
		adjusttelephone();
	}

	public void switcherbrouilleur()
	{
		if (!brouilleur)
		{
			MSG.aff("brouillagePhone", MSGcolor.blue);
		}
		else
		{
			MSG.aff("debrouillagePhone", MSGcolor.blue);
		}
		brouilleur = !brouilleur;
	}

	public void adjusttelephone()
	{
		// Appends the staged character and clears it, so a second call adds nothing.
		graph.txtnumero.text = graph.txtnumero.text + VarG.telephoneindic;
		VarG.telephoneindic = string.Empty;
		// Dashes are placed at indexes 2, 5, 8 and 11. For example, "1" plus "2" becomes "12-".
		if (graph.txtnumero.text.Length == 2 || graph.txtnumero.text.Length == 5 || graph.txtnumero.text.Length == 8 || graph.txtnumero.text.Length == 11)
		{
			graph.txtnumero.text += "-";
		}
		// Past 14 characters, Remove(0, length - 1) keeps only the last character; a 15-character
		// string shrinks to one.
		if (graph.txtnumero.text.Length > 14)
		{
			string txt = graph.txtnumero.text;
			graph.txtnumero.text = txt.Remove(0, graph.txtnumero.text.Length - 1);
		}
	}

	private void affListeNumeros()
	{
		graph.annexeListe.SetActive(true);
		graph.annexeListeTxt.text = string.Empty;
		graph.annexeListeContent.transform.DOLocalMoveX(15.9f, 0.2f, false);
		// Lists the uppercase name and number of each character whose mission is available.
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.missionDisponible)
			{
				graph.annexeListeTxt.text += lg.nom.ToUpper() + "\n" + lg.telephoneNum + "\n\n";
			}
		}
	}

	private void affListeNomVoix()
	{
		ActionsF.voiceDoc.executeOrClose();
	}

	private void desaffListe()
	{
		if (graph.annexeListe.activeSelf)
		{
			// Slides the list off screen and deactivates it when the tween completes; nothing
			// happens if the list is already hidden.
			graph.annexeListeContent.transform.DOLocalMoveX(-179.46f, 0.1f, false).OnComplete(desaffComplete);
		}
	}

	private void desaffComplete()
	{
		graph.annexeListe.SetActive(false);
	}
}
