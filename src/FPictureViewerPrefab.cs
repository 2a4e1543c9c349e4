/*
 * Shows one picture in a viewer window behind a simulated loading bar. One setFile overload picks
 * a sprite from a sheet. The other loads a photo plus its caption and date texts from resources.
 * Each hides the other display, dims its own to 0.1 alpha and calls setFileNext, which resets the
 * loader and sizes the window through ac according to the picture's name. loadFile then repeats
 * AppearFile, which fills the bar and fades the picture in at 100 percent, so setFile should run
 * first.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FPictureViewerPrefab : FContentPrefab
{
	public Image fileSprite;
	public Image photofileSprite;

	public GameObject photoEnsemble;
	public CanvasGroup loaderCanvas;
	public Image loaderFill;
	public Image maskFill;
	public Text loaderTxt;

	public Text photoTitleTXT;
	public Text photoDateTXT;

	/// <summary>
	/// Name from the last setFile call; setFileNext switches on it to choose the window size.
	/// </summary>
	private string _nom;
	public float loadingPercentage;
	public ActionsPictureViewer ac;

	public void Start()
	{
	}

	public void setFile(Sprite[] spritesheet, string spriteFileName)
	{
		fileSprite.sprite = SpriteSheet.getByName(spritesheet, spriteFileName, true);
		fileSprite.gameObject.SetActive(true);
		photoEnsemble.SetActive(false);
		fileSprite.GetComponent<CanvasGroup>().alpha = 0.1f;
		_nom = spriteFileName;
		setFileNext();
	}

	public void setFileNext()
	{
		loadingPercentage = 0;
		maskFill.fillAmount = 1;
		loaderFill.fillAmount = 0;
		loaderCanvas.alpha = 1;
		// The "00" format pads to two digits, so 0 reads "00%" and 100 reads "100%".
		loaderTxt.text = $"{loadingPercentage:00}" + "%";
		// Any name not listed, including a photo ID passed to the string overload, gets the
		// default 326 by 365 size.
		switch (_nom)
		{
		case "sps_AelitaPapers_studentCard":
		case "sps_AelitaPapers_france":
		case "sps_AelitaPapers_carteVitale":
		case "sps_AelitaPapers_djRelax":
			ac.changerTailleOriginelle(390f, 280f, true, false);
			break;
		case "sps_lorrizoFiles_friends":
			ac.changerTailleOriginelle(430f, 340f, true, false);
			break;
		case "sps_lorrizoFiles_aelitaXlorrizo":
		case "sps_lorrizoFiles_ulrichYumi":
			ac.changerTailleOriginelle(326f, 365f, true, false);
			break;
		case "sps_lorrizoFiles_odd":
			ac.changerTailleOriginelle(276f, 360f, true, false);
			break;
		case "sps_AelitaPapers_canada":
			ac.changerTailleOriginelle(390f, 545f, true, false);
			break;
		default:
			ac.changerTailleOriginelle(326f, 365f, true, false);
			break;
		}
	}

	public void setFile(string photoHopperID)
	{
		photofileSprite.sprite = Resources.Load<Sprite>("BitmapContent/Images/photosHopper/" + photoHopperID);
		photoTitleTXT.text = MSG.getPhoto("photo_" + photoHopperID + "DESCR");
		photoDateTXT.text = MSG.getPhoto("photo_" + photoHopperID);

		fileSprite.gameObject.SetActive(false);
		photoEnsemble.SetActive(true);
		photoEnsemble.GetComponent<CanvasGroup>().alpha = 0.1f;
		_nom = photoHopperID;
		setFileNext();
	}

	public void loadFile()
	{
		// First tick after 0.1 seconds, then every 0.01 seconds; at one percent per tick the bar
		// needs 100 ticks to complete.
		InvokeRepeating("AppearFile", 0.1f, 0.01f);
	}

	private void AppearFile()
	{
		// While paused or restarting a tick changes nothing, so the bar holds its progress and
		// resumes afterwards.
		if (!VarG.modePause && !RAZ.restarting)
		{
			loadingPercentage += 1f;
			loaderFill.fillAmount = loadingPercentage / 100f;
			maskFill.fillAmount = 1f - loadingPercentage / 100f;
			loaderTxt.text = $"{loadingPercentage:00}" + "%";
			if (loadingPercentage >= 100f)
			{
				// Both picture groups fade to full; only the one setFile left active is visible.
				loaderCanvas.GetComponent<CanvasGroup>().DOFade(0f, 1f);
				loadingPercentage = 100f;
				fileSprite.GetComponent<CanvasGroup>().DOFade(1f, 1f);
				photoEnsemble.GetComponent<CanvasGroup>().DOFade(1f, 1f);
				// With no argument this stops every pending Invoke on this component, ending the
				// repeating AppearFile calls.
				CancelInvoke();
			}
		}
	}

	// Called elsewhere under other names; each records the picture to show as setFile does, or
	// starts its loading as loadFile does.
	public void __BB_OBFUSCATOR_0(Sprite[] spritesheet, string spriteFileName) { setFile(spritesheet, spriteFileName); }
	public void __BB_OBFUSCATOR_2(Sprite[] spritesheet, string spriteFileName) { setFile(spritesheet, spriteFileName); }
	public void __BB_OBFUSCATOR_13(Sprite[] spritesheet, string spriteFileName) { setFile(spritesheet, spriteFileName); }
	public void __BB_OBFUSCATOR_14(Sprite[] spritesheet, string spriteFileName) { setFile(spritesheet, spriteFileName); }
	public void __BB_OBFUSCATOR_16(Sprite[] spritesheet, string spriteFileName) { setFile(spritesheet, spriteFileName); }
	public void __BB_OBFUSCATOR_41(Sprite[] spritesheet, string spriteFileName) { setFile(spritesheet, spriteFileName); }
	public void __BB_OBFUSCATOR_6(string photoHopperID) { setFile(photoHopperID); }
	public void __BB_OBFUSCATOR_15(string photoHopperID) { setFile(photoHopperID); }
	public void __BB_OBFUSCATOR_21(string photoHopperID) { setFile(photoHopperID); }
	public void __BB_OBFUSCATOR_31(string photoHopperID) { setFile(photoHopperID); }
	public void __BB_OBFUSCATOR_40() { loadFile(); }
	public void __BB_OBFUSCATOR_44() { loadFile(); }
	public void __BB_OBFUSCATOR_49() { loadFile(); }
}
