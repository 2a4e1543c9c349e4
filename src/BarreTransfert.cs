/*
 * Runs the transfer bar panel. It slides the bar between two anchored positions with DOTween,
 * deals a looping row of character cards, and freezes that row on the card of the character being
 * transferred. All state is static and shared, and initialisation must run first because every
 * method uses graph and gg. deplacementbarretransf starts a slide, and verif runs when the slide
 * ends: it either arms transfer mode or resets everything through raz. transferer checks one
 * character and deals the cards, callNextCard chains each card to the next, and carteIsOnTopTransf
 * stops the row on the matching card.
 */
using UnityEngine;
using DG.Tweening;

public class BarreTransfert
{
	/// <summary>
	/// Found by name in initialisation; it holds the five card slots, the frame, the btca button
	/// and the audio source.
	/// </summary>
	public static Barretransfgraph graph;
	/// <summary>
	/// Character being transferred; carteIsOnTopTransf compares each shown card against it, and raz
	/// and the slide-out both clear it.
	/// </summary>
	public static LyokoGuerrier LGrecherche;

	/// <summary>
	/// Set while a one-second slide tween runs, so clicks during the slide are ignored; verif
	/// clears it when the tween completes.
	/// </summary>
	public static bool isMoving = false;
	/// <summary>
	/// True while the bar sits at the raised (0, 200) position; transferer only deals cards in that
	/// state.
	/// </summary>
	public static bool moved = false;

	public static System.Collections.Generic.List<CarteGraph> cartes = new System.Collections.Generic.List<CarteGraph>(); //pour loop les cards pour mettre la bonne card on top dependant de distance a la tour actuelle

	/// <summary>
	/// Index of the card the row last stopped on; raz puts it back to 0.
	/// </summary>
	static int lastCardIndexOnTop = 0;
	/// <summary>
	/// When false, callNextCard shows no further card, so the row ends after the current card.
	/// </summary>
	public static bool looping = false;

	/// <summary>
	/// RectTransform of the bar, moved by every slide tween.
	/// </summary>
	private static RectTransform gg;

	public static void initialisation()
	{
		graph = GameObject.Find("BarreTransfert").GetComponent<Barretransfgraph>();
		gg = graph.GetComponent<RectTransform>();

		cartes.Clear();
		cartes.AddMany<CarteGraph>(graph.cartetransf1, graph.cartetransf2, graph.cartetransf3, graph.cartetransf4, graph.cartetransf5);

		// Each card is activated before its click is disabled; raz right after hides them all
		// again.
		foreach (CarteGraph cg in cartes)
		{
			cg.gameObject.SetActive(true);
			cg.disableClick();
		}

		raz();

		// The bar starts hidden until affichage shows it.
		graph.cadreTransf.SetActive(false);
		graph.gameObject.SetActive(false);
	}

	/// <summary>
	/// OnComplete of both slide tweens, so moved tells which way the bar went: true means it has
	/// just returned to (0, 0) and the session closes; false means it has just risen and transfer
	/// mode is armed.
	/// </summary>
	static void verif() // apres le deplacement de tab
	{
		isMoving = false;

		if (moved)
		{
			raz();

			GameScene.gProcedures.transf.terminer(true);
			MSG.affMultiple(MSG.getWord("transfsave"), MSGcolor.blue);
		}
		else
		{
			moved = true;
			looping = true;
			Debug.Log("transferList et scanList CLEARED");
			RAZ.transferts();
		}
	}

	/// <summary>
	/// Puts the bar back at rest at (0, 0). It hides and resets every card and sets its animator
	/// speed back to 1, which undoes the freeze from carteIsOnTopTransf. fromRvlp only adds hiding
	/// the frame.
	/// </summary>
	public static void raz(bool fromRvlp = false)
	{
		graph.pushBack();

		moved = false;

		GameScene.gProcedures.transf.terminer(true);

		isMoving = false;
		LGrecherche = null;

		lastCardIndexOnTop = 0;

		gg.anchoredPosition = new Vector2(0, 0);
		graph.btca.SetActive(false);

		foreach (CarteGraph g in cartes)
		{
			g.gameObject.SetActive(false);
			g.raz();

			g.anim.speed = 1;
		}


		if (fromRvlp)
		{
			graph.cadreTransf.SetActive(false);
		}
	}

	/// <summary>
	/// Checks run in order and the first failing one returns. setInTransf comes last and is kept in
	/// the condition, so a character is only put in transfer after every other check has passed.
	/// </summary>
	public static void transferer(string nomperso)
	{
		if (moved)
		{
			LGrecherche = LyokoGuerrier.getByName(nomperso);

			// Only a lost or available character goes on; any other returns without a message.
			if (LGrecherche.isPerdu() || LGrecherche.isDisponible(true))
			{
				
			}
			else
			{
				
				return;
			}

			if (LGrecherche.isVirt())
			{
				MSG.affMultiple(MSG.getWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.getWord("deja") + " " + MSG.getWord("virtV"), MSGcolor.grey);
				return;
			}
			if (LGrecherche.isInDevirt())
			{
				//pas besoin, car on peut juste cliquer sur son nom dans la liste se link sur celui qui se défini-virt
				return;
			}
			if (LGrecherche.isTransf())
			{
				MSG.affMultiple(MSG.getWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.getWord("deja") + " " + MSG.getWord("transferV"), MSGcolor.grey);
				return;
			}
			if (LGrecherche.isFront())
			{
				MSG.affMultiple(MSG.getWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.getWord("bloqueEntreMonde"), MSGcolor.grey);
				return;
			}
			// Hours is the hour component of the TimeSpan: 6h30 gives 6 and is refused, while 5h59
			// gives 5 and passes.
			if (LGrecherche.GetSpanTime_TillNextVirt().Hours >= 6)
			{
				ActionsAnomalie.executionMultiple(LGrecherche.nom + " : " + MSG.getWord("cannotRevirtYet"), AnomalieInfo.TimeLeft, LGrecherche.GetSpanTime_TillNextVirt());
				return;
			}
			if (LGrecherche.setInTransf())
			{
				
			}else{
				MSG.affMultiple(MSG.getWord("scanner") + " " + MSG.getWord("indispo"), MSGcolor.grey);
				return;
			}


			// Rebuilt from all five slots, because an earlier call may have trimmed the list.
			cartes.Clear();
			cartes.AddMany<CarteGraph>(graph.cartetransf1, graph.cartetransf2, graph.cartetransf3, graph.cartetransf4, graph.cartetransf5);
			// x counts dealt cards; available characters fill the slots in liste order. With 3
			// available, slots 0 to 2 are filled and RemoveRange(3, 2) drops the other two.
			int x = 0;
			foreach(LyokoGuerrier l in LyokoGuerrier.liste){
				if (l.missionDisponible)
				{
					cartes[x].setLGref(l);
					cartes[x].setToGrey(l.isPerdu());
					cartes[x].indexInBarreTransf = x;

					// These three characters get their card reset right after it is set up.
					if (l.nom == "william" || l.nom == "lorrizo" || l.nom == "franz")
					{
						cartes [x].raz();
					}


					x++;
				}
				else
				{
					//skip
				}
			}
			// Only the cards dealt to a character stay in the loop.
			cartes.RemoveRange(x, cartes.Count - x);

			ActionsF.telephone.verif_isInTransition(LGrecherche.nom);

			VarG.arretdefilement = LGrecherche.nom;

			// First deal of a session: the frame opens, each card is parked on the last frame of
			// its deal animation, hidden at alpha 0, and only card 0 starts; the others follow
			// through callNextCard. Later calls only confirm and restart frozen animators.
			if (!graph.btca.activeInHierarchy)
			{
				graph.btca.SetActive(true);
				graph.cadreTransf.SetActive(true);
				graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfStart", -1, 0);
				graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfDebut);

				foreach (CarteGraph cg in cartes)
				{
					cg.anim.Play("carteGraph_distribute", -1, 1);

					cg.gameObject.SetActive(false);
					cg.GetComponent<CanvasGroup>().alpha = 0;
				}

				cartes [0].gameObject.SetActive(true);
				cartes [0].anim.Play("carteGraph_distributeDelayed", -1, 0);
			}
			else
			{
				graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfConfirm", 1, 0);

				foreach (CarteGraph cg in cartes)
				{
					cg.anim.speed = 1;
				}
			}

			if (ActionsF.transition.etat == eFenetre.ouvert)
			{
				ActionsF.transition.updateCasesNoms();
			}
		}
		else
		{
			GameScene.gProcedures.transf.msg_pas_init();
		}
	}

	/// <summary>
	/// Shows the card after previousCardIndex, or wraps to card 0 after the last one. With 3 cards,
	/// index 2 leads to card 0.
	/// </summary>
	public static void callNextCard(int previousCardIndex)
	{
		if (looping)
		{
			if (cartes.Count > previousCardIndex + 1)
			{
				cartes [previousCardIndex + 1].GetComponent<CanvasGroup>().alpha = 0;
				cartes [previousCardIndex + 1].gameObject.SetActive(true);
				cartes [previousCardIndex + 1].anim.Play("carteGraph_distribute", -1, 0);
}
			else
			{
				cartes [0].GetComponent<CanvasGroup>().alpha = 0;
				cartes [0].gameObject.SetActive(true);
				cartes [0].anim.Play("carteGraph_distribute", -1, 0);
                }
		}
	}

	/// <summary>
	/// On the searched character's card, every animator is frozen at speed 0 until transferer or
	/// the slide-out sets it back to 1, the index is recorded, and the sound tells lost from found.
	/// Any other card just plays its end animation.
	/// </summary>
	public static void carteIsOnTopTransf(CarteGraph cg = null)
	{
		if(cg.LGref != null && cg.LGref == LGrecherche){
			Debug.Log ("LGrecherche:" + LGrecherche.nom + "  thisCGindex:" + cg.indexInBarreTransf + "  lastCGIndex:" + lastCardIndexOnTop);
			graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfConfirm", 1, 0);
			cg.anim.Play("carteGraph_distributeEnd", -1, 0);

			foreach (CarteGraph c in cartes)
			{
				c.anim.speed = 0;
			}

			lastCardIndexOnTop = cg.indexInBarreTransf;

			if (cg.LGref.isPerdu())
			{
				graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfChoixLost);
			}
			else
			{
				graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfChoixFin);
			}
		}
		else
		{
			cg.anim.Play("carteGraph_distributeEnd", -1, 0);
		}
	}

	public static void transfbtn1()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);

		// Closing is still allowed while the transition window is open; only opening is refused.
		if (ActionsF.transition.etat == eFenetre.ferme ||  moved)
		{
			deplacementbarretransf();
		}
		else
		{
			MSG.affMultiple(MSG.getWord("fTransitionOpen") + "- " + MSG.getWord("procTransfImpo"), MSGcolor.grey);
		}
	}
	public static void deplacementbarretransf()
	{
		if (ActionsF.connexionLyoko.etatConnexion == false) {MSG.affMultiple (MSG.getWord ("indispo") + " " + MSG.getWord ("connexionLyoko") + " " + MSG.getWord ("noinit"), MSGcolor.grey); return;}

		// Nothing happens while VarG.isFl is true or a slide is already running.
		if (VarG.isFl == false)
		{
			if (isMoving == false)
			{
				isMoving = true;
				graph.pushFront();
				
				// Closing path: restarts the procedure, opens the scanners, clears the search and
				// stops the loop. It also sets animator speed back to 1 so frozen cards can
				// finish.
				if (moved)
				{
					GameScene.gProcedures.transf.initialiser();
					
					Scanner.openAll();

					LGrecherche = null;

					looping = false;

					foreach(CarteGraph cg in cartes){
						cg.anim.speed = 1;
					}

					if(graph.cadreTransf.activeSelf){
						graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfReverse", -1, 0);
						graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfEnd);
					}
				
					BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertSlideOut);
					gg.DOAnchorPos(new Vector2(0, 0), 1f, true).OnComplete(verif).SetEase(Ease.InOutSine);
				}
				else
				{
					BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertSlideIn);
					gg.DOAnchorPos(new Vector2(0, 200), 1f, true).OnComplete(verif).SetEase(Ease.InOutSine);
				}
			}
		}
	}

	public static void transfbtn2()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);

		// Toggles ActionsAnomalie.activation and reports the new state.
		if (ActionsAnomalie.activation)
		{
			ActionsAnomalie.activation = false;

			MSG.affMultiple(MSG.getWord("fAnomalieDesactiv"), MSGcolor.blue);
		}
		else
		{
			ActionsAnomalie.activation = true;

			MSG.affMultiple(MSG.getWord("fAnomalieActiv"), MSGcolor.blue);
		}
	}

	public static void transfbtn3()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);

		// Toggles autoCloseVirtDevirt on the transition window and reports the new state.
		if (ActionsF.transition.autoCloseVirtDevirt)
		{
			ActionsF.transition.autoCloseVirtDevirt = false;

			MSG.affMultiple(MSG.getWord("fermeLinkAuto") + ": " + MSG.getWord("desactiv"), MSGcolor.blue);
		}
		else
		{
            ActionsF.transition.autoCloseVirtDevirt = true;

			MSG.affMultiple(MSG.getWord("fermeLinkAuto") + ": " + MSG.getWord("activ"), MSGcolor.blue);
		}
	}

	public static void transfbtn4()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);

		ActionsF.connexionLyoko.executeOrClose();
	}

	// boutons de la barre de transfert appelés par BtnTransf selon la place du bouton
	public static void __BB_OBFUSCATOR_0()
	{
		transfbtn1();
	}

	public static void __BB_OBFUSCATOR_1()
	{
		transfbtn1();
	}

	public static void __BB_OBFUSCATOR_4()
	{
		transfbtn4();
	}

	public static void __BB_OBFUSCATOR_6()
	{
		transfbtn2();
	}

	public static void __BB_OBFUSCATOR_15()
	{
		transfbtn1();
	}

	public static void __BB_OBFUSCATOR_19()
	{
		transfbtn4();
	}

	public static void __BB_OBFUSCATOR_20()
	{
		transfbtn2();
	}

	public static void __BB_OBFUSCATOR_22()
	{
		transfbtn3();
	}

	public static void __BB_OBFUSCATOR_24()
	{
		transfbtn1();
	}

	public static void __BB_OBFUSCATOR_25()
	{
		transfbtn3();
	}

	public static void __BB_OBFUSCATOR_28()
	{
		transfbtn2();
	}

	public static void __BB_OBFUSCATOR_38()
	{
		transfbtn2();
	}

	public static void __BB_OBFUSCATOR_52()
	{
		transfbtn2();
	}

	public static void __BB_OBFUSCATOR_54()
	{
		transfbtn4();
	}

	public static void __BB_OBFUSCATOR_57()
	{
		transfbtn1();
	}

	public static void __BB_OBFUSCATOR_58()
	{
		transfbtn1();
	}

	public static void __BB_OBFUSCATOR_60()
	{
		transfbtn4();
	}

	public static void __BB_OBFUSCATOR_63()
	{
		transfbtn1();
	}

	public static void __BB_OBFUSCATOR_70()
	{
		transfbtn1();
	}

	public static void __BB_OBFUSCATOR_77()
	{
		transfbtn4();
	}

	public static void __BB_OBFUSCATOR_78()
	{
		transfbtn3();
	}

	public static void __BB_OBFUSCATOR_82()
	{
		transfbtn3();
	}

	/// <summary>
	/// Only acts when the bar is hidden. Without direct, it jumps at once to x = -1300 with alpha
	/// 0, then slides to (0, 0) and fades in over one second; with direct it appears in place.
	/// </summary>
	public static void affichage(bool direct = false)
	{
		if (graph.gameObject.activeSelf == false)
		{
			graph.gameObject.SetActive(true);

			if (!direct)
			{
				gg.DOAnchorPos(new Vector2(-1300, 0), 0, false);
				graph.GetComponent<CanvasGroup>().alpha = 0;

				gg.DOAnchorPos(new Vector2(0, 0), 1f, false).SetEase(Ease.InOutSine);
				graph.GetComponent<CanvasGroup>().DOFade(1, 1f).SetEase(Ease.InOutSine);
			}
		}
	}

	public BarreTransfert ()
	{
	}
}
