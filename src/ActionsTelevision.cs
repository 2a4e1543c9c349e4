/*
 * A television window that gathers news items from attack entries not flagged recyclable, keeps
 * weather disasters and meteors already on air, drops duplicates and picks a cold or normal, day
 * or night background. Each updateTXT call rebuilds that list, then either rotates through the
 * news under the special-edition banner or shows a trivia item when there is no news. Ticker text
 * comes from MSG keys made of "tv" plus the item name, and the picture comes from the sprite named
 * "tvImgInfo_" plus that name. initialisation must run first, because it fetches graph and fills
 * triviaList, which updateTXT indexes.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using DG.Tweening;
public class ActionsTelevision  : ActionsF
{
	public FTelevisionPrefab graph;
	
	/// <summary>
	/// Trivia countdown: at 0 a new trivia is drawn and this is set to 1, and the next call only
	/// decrements it, so each trivia stays for two consecutive updateTXT calls.
	/// </summary>
	private int waitForNextTrivia = 1;
	private List<string> triviaList = new List<string>();
	/// <summary>
	/// Index into listeInfos. It is incremented before use, so with three items after a reset the
	/// order shown is 1, 2, 0.
	/// </summary>
	public int currentInfo = 0;
	private int triviaID = 0;
	
	public List<TypeAttaque> listeNewInfos = new List<TypeAttaque>();
	public List<TypeAttaque> listeInfos = new List<TypeAttaque>();
	
	public void aff(Sprite sp) {
		graph.imageInfo.sprite = sp;
		graph.imageInfoEnsemble.transform.DOScaleY(1f,0.5f);
	}
	
	public ActionsTelevision(float crdX = 0, float crdY = 0,  string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
	
	// calculer ce qu'il doit afficher à l'instant T
	
	private void actualiserChaine() {
		// référencer les nouvelles infos
		listeNewInfos.Clear();
		foreach(AttaqueTour attaq in AttaqueTour.liste) {
			if (!attaq.recyclable) {
				listeNewInfos.Add(attaq.typeAttaque);
			}
		}
		// parcourir la liste d'infos courante
		foreach(TypeAttaque infoCourante in listeInfos) {
			// les catastrophes météo et les météores restent à l'antenne
			if (infoCourante == TypeAttaque.WeatherDisaster || infoCourante == TypeAttaque.Meteore) {
				//autoriser l'info à rester
				listeNewInfos.Add(infoCourante);
			}
		}
		// vider la liste des infos
		listeInfos.Clear();
		// y remettre les infos non redondantes de la liste globale
		foreach(TypeAttaque infoNew in listeNewInfos) {
			// Contains keeps the first occurrence, so items stay in the order they were first
			// seen.
			if (!listeInfos.Contains(infoNew))
				listeInfos.Add(infoNew);
		}
		// changer le bg
		if (listeInfos.Contains(TypeAttaque.WeatherDisaster)) {
			// Hours 6 through 20 inclusive count as day, so 20:59 uses the day background and
			// 21:00 uses the night one.
			if (VarG.fictionalTime.Hour<=20 && VarG.fictionalTime.Hour>=6) {
				graph.mainBG.sprite = graph.bgDayCold;
			} else {
				graph.mainBG.sprite = graph.bgNightCold;
			}
		} else {
			if (VarG.fictionalTime.Hour<=20 && VarG.fictionalTime.Hour>=6) {
				graph.mainBG.sprite = graph.bgDay;
			} else {
				graph.mainBG.sprite = graph.bgNight;
			}
		}
	}
	
	public override void onOpenStarted() {
		waitForNextTrivia = 0;
		actualiserChaine();
		graph.BandeauEditionSpeciale.SetActive(true);
		graph.TXTeditionSpeciale.text = MSG.getWord("editionSpeciale").ToUpper();
		graph.BandeauEditionSpeciale.SetActive(false);
		updateTXT();
	}
	
	public void updateTXT() {
		actualiserChaine();
		if (listeInfos.Count==0) {
			currentInfo = 0;
			if (waitForNextTrivia==0) {
				triviaID = UnityEngine.Random.Range(0,triviaList.Count);
				waitForNextTrivia = 1;
			} else {
				waitForNextTrivia--;
			}
			// triviaID is kept between calls, which is why a trivia still shows while the
			// countdown is only decrementing.
			string randString = triviaList[triviaID];
			
			graph.txtBandeau1.text = " // "+MSG.getWord("tv"+randString).ToUpper()+" ";
			graph.BandeauEditionSpeciale.SetActive(false);
			
			if (randString == string.Empty) {
				graph.imageInfo.sprite = graph.ImagesInfo[0];
			} else {
				if (VarG.cipherEasterEgg) {
					foreach (Sprite sp in graph.ImagesInfoCipher) {
						// A new number from 0 to 5 is drawn for every sprite compared, so the loop
						// may find no match and leave the image unchanged.
						if (sp.name == "tvImgInfo_Cipher"+UnityEngine.Random.Range(0,6)) {
							// Collapses the image to zero height over 0.3 s, swaps the sprite when
							// that finishes, then grows it back over 0.5 s.
							graph.imageInfoEnsemble.transform.DOScaleY(0f,0.3f).OnComplete(delegate {graph.imageInfo.sprite = sp;graph.imageInfoEnsemble.transform.DOScaleY(1f,0.5f);});
							break;
						}
					}
				} else {
					foreach (Sprite sp in graph.ImagesInfo) {
						if (sp.name == "tvImgInfo_"+randString) {
							// Skips the flip animation when the matching sprite is already
							// displayed.
							if (graph.imageInfo.sprite!=sp) {
								graph.imageInfoEnsemble.transform.DOScaleY(0f,0.3f).OnComplete(delegate {graph.imageInfo.sprite = sp;graph.imageInfoEnsemble.transform.DOScaleY(1f,0.5f);});
							}
							break;
						}
					}
				}
			}
		} else {
			currentInfo++;
			graph.BandeauEditionSpeciale.SetActive(true);
			if (currentInfo>=listeInfos.Count) {
				currentInfo = 0;
			}
			// The enum value's name builds the key, for example "tvMeteore".
			graph.txtBandeau1.text = " // "+MSG.getWord("tv"+listeInfos[currentInfo]).ToUpper()+" ";
			
			// changer image
			foreach (Sprite sp in graph.ImagesInfo) {
				if (sp.name == "tvImgInfo_"+listeInfos[currentInfo]) {
					if (graph.imageInfo.sprite!=sp) {
						graph.imageInfoEnsemble.transform.DOScaleY(0f,0.3f).OnComplete(delegate {graph.imageInfo.sprite = sp;graph.imageInfoEnsemble.transform.DOScaleY(1f,0.5f);});
					}
					break;
				}
			}
		}
	}
	
	public void razAll() {
		// on éteint la tv, on supprime ses souvenirs.
		listeNewInfos.Clear();
		listeInfos.Clear();
		currentInfo = 0;
		// With the countdown at 0, the next updateTXT draws a fresh trivia.
		waitForNextTrivia = 0;
		triviaID = 0;
		graph.txtBandeau0.text = string.Empty;
		graph.txtBandeau1.text = string.Empty;
		graph.imageInfo.sprite = graph.ImagesInfo[0];
		graph.BandeauEditionSpeciale.SetActive(false);
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = fenetreGameObject.GetComponent<FTelevisionPrefab>();
		
		listeNewInfos.Clear();
		listeInfos.Clear();
		currentInfo = 0;
		triviaID = 0;
		triviaList.Clear();
		// These names feed both the "tv" text keys and the "tvImgInfo_" sprite names.
		triviaList.AddMany(
		"Classic",
		"Paco",
		"Canteen",
		"Pills",
		"Journal",
		"Foot",
		"Weather",
		"Money",
		"Concert",
		"Firemen",
		"Police",
		"Phones",
		"Forest",
		"Food",
		"TrainStation",
		"Hospital",
		"Bus",
		"SwimmingPool",
		"Space",
		"Streets"
		);
	}
	
	public void correspondanceTXT() {
			// Copies the current ticker line into the other ticker line.
			graph.txtBandeau0.text = graph.txtBandeau1.text;
		}
}
