/*
 * Downloads a JSON news record at startup and shows it as a panel that slides up from below the
 * screen, unless the saved dismissed ID matches the record's ID or the running app version equals
 * the record's version. Start parses the record, fills the ID, label and URLs, then calls Display;
 * any exception falls back to TempDisplay, which shows a no-connection block and hides itself
 * after a delay. Supprimer saves the current ID so the same news stays hidden on later launches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class Newsfeed : MonoBehaviour
{
	private IEnumerator Start()
	{
		bool loaded = false;
		WWW www = new WWW("http://media.newsfeed.example/download/checkUpdate_newsfeed.json");
		yield return www;
		try
		{
			this.jso = JsonObject.CreateFromJSON(www.text);
			loaded = true;
		}
		catch (Exception ex)
		{
			Debug.Log("Json cannot be loaded" + ex.ToString());
			this.TempDisplay();
		}
		if (loaded)
		{
			Debug.Log(this.jso + " found");
			try
			{
				// A non-numeric id leaves ID at 0, which makes UpdateTXT blank the label.
				int.TryParse(this.jso.id, out this.ID);
				this.UpdateTXT();
				this.urlFR = this.jso.urlFR;
				this.urlEN = this.jso.urlEN;
				bool flag = false;
				if (this.jso.numVersion != string.Empty && Application.version == this.jso.numVersion)
				{
					flag = true;
				}
				// Example: saved ID 7, downloaded ID 8, different version, so the panel shows;
				// after Supprimer saves 8, the next launch skips it.
				if (SavedPreferences.lastDeletedNewsID.currentValue != this.ID && !flag)
				{
					this.Display(true);
				}
			}
			catch (Exception ex2)
			{
				Debug.Log("Json cannot be loaded, and thus, parsed - " + ex2.ToString());
				this.TempDisplay();
			}
		}
		yield break;
	}

	public void Awake()
	{
		// The panel starts 60 units below its resting place; the show paths tween it to 0 and the
		// hide paths tween it back to -60.
		base.gameObject.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, -60f, 0f);
		Newsfeed.Instance = this;
	}

	public void ClickToURL()
	{
		// Any language other than "fr", or an empty French URL, takes the English branch, which
		// logs the click even when urlEN is empty.
		if (this.urlFR != string.Empty && VarG.langage == "fr")
		{
			GameScene.clicToURL(this.urlFR);
			if (!Application.isEditor)
			{
				Analytics.CustomEvent("newsfeedClick", new Dictionary<string, object>
				{
					{
						"newsID",
						this.ID
					}
				});
			}
		}
		else
		{
			if (this.urlEN != string.Empty)
			{
				GameScene.clicToURL(this.urlEN);
			}
			if (!Application.isEditor)
			{
				Analytics.CustomEvent("newsfeedClick", new Dictionary<string, object>
				{
					{
						"newsID",
						this.ID
					}
				});
			}
		}
	}

	public void Supprimer()
	{
		SavedPreferences.lastDeletedNewsID.currentValue = this.ID;
		XMLHandler.sauvegarderPreferences();
		this.Display(false);
	}

	public void UpdateTXT()
	{
		if (this.ID != 0)
		{
			string text = string.Empty;
			// An empty or single-space type uses the default message key.
			if (this.jso.newsType == string.Empty || this.jso.newsType == " ")
			{
				text = MSG.getWord("kiwi_news");
			}
			else
			{
				text = MSG.getWord(this.jso.newsType);
			}
			this.TXT.text = text;
			if (this.jso.numVersion != string.Empty)
			{
				Text txt = this.TXT;
				txt.text = txt.text + " : " + this.jso.numVersion;
			}
		}
		else
		{
			this.TXT.text = string.Empty;
		}
	}

	public void TempDisplay()
	{
		this.TXT_noInternet.text = MSG.getWord("noInternetConnexion");
		base.gameObject.SetActive(true);
		this.workingBlock.SetActive(false);
		this.errorBlock.SetActive(true);
		// The slide-up waits 0.5s and lasts 0.5s, then HideAfterDelay holds the message 6s and
		// slides it down over 0.8s before deactivating it.
		base.gameObject.GetComponent<RectTransform>().DOAnchorPosY(0f, 0.5f, false).SetDelay(0.5f).OnComplete(new TweenCallback(this.HideAfterDelay));
	}

	private void HideAfterDelay()
	{
		base.gameObject.GetComponent<RectTransform>().DOAnchorPosY(-60f, 0.8f, false).SetDelay(6f).OnComplete(delegate()
			{
				base.gameObject.SetActive(false);
			});
	}

	public void Display(bool onOff)
	{
		this.workingBlock.SetActive(true);
		this.errorBlock.SetActive(false);
		if (onOff)
		{
			base.gameObject.SetActive(true);
			base.gameObject.GetComponent<RectTransform>().DOAnchorPosY(0f, 0.2f, false).SetDelay(0.5f);
		}
		// Hiding only happens on an active object, and deactivation waits until the 0.3s slide
		// finishes.
		if (base.gameObject.activeSelf && !onOff)
		{
			base.gameObject.GetComponent<RectTransform>().DOAnchorPosY(-60f, 0.3f, false).OnComplete(delegate()
				{
					base.gameObject.SetActive(false);
				});
		}
	}

	public int ID;

	public Text TXT;

	public Text TXT_noInternet;

	public string urlEN = string.Empty;

	public string urlFR = string.Empty;

	public string numV = string.Empty;

	public JsonObject jso;

	public static Newsfeed Instance;

	public GameObject errorBlock;

	public GameObject workingBlock;

	// Called by the language flags once a language is chosen: rewrites the news text, as UpdateTXT.
	public void __BB_OBFUSCATOR_5()
	{
		this.UpdateTXT();
	}

	public void __BB_OBFUSCATOR_51()
	{
		this.UpdateTXT();
	}

	public void __BB_OBFUSCATOR_82()
	{
		this.UpdateTXT();
	}

	public void __BB_OBFUSCATOR_90()
	{
		this.UpdateTXT();
	}
}
