/*
 * Keeps a shared pool of picture viewer windows, each an ActionsF window paired with an
 * FPictureViewerPrefab in graph, and routes file display requests to them. Every initialisation
 * variant casts the window content to the prefab and appends the instance to the static liste,
 * which all static methods scan. The executionMultiple variants first look for an open viewer
 * already showing the requested fileName and bring it forward with a message. Otherwise they claim
 * the first closed viewer, hand it the file or spritesheet and open it, and the open-finished hook
 * then loads it. Finishing a close clears fileName, and the razAll variants empty the pool.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One instance per viewer window; its only state beyond the base window is the file it shows and
/// the prefab that draws it, both of which the static helpers read through liste.
/// </summary>
public class ActionsPictureViewer : ActionsF
{
	/// <summary>
	/// Registry of every initialised viewer, in registration order; that order decides which closed
	/// viewer a request reuses first. Only the initialisation variants add to it and only the
	/// razAll variants empty it.
	/// </summary>
	public static List<ActionsPictureViewer> liste = new List<ActionsPictureViewer>();
	
	/// <summary>
	/// Name of the file this viewer shows; the exact-match key for duplicate requests and the text
	/// the close filters search. It is written just before the window opens and reset when closing
	/// finishes or a clear method runs.
	/// </summary>
	public string fileName = string.Empty;
	/// <summary>
	/// Set only by the initialisation variants; every hook that calls into graph throws
	/// NullReferenceException if it runs before one of them.
	/// </summary>
	public FPictureViewerPrefab graph;
	
	/// <summary>
	/// Only forwards its arguments to ActionsF; the instance does not join liste until an
	/// initialisation variant runs.
	/// </summary>
	public ActionsPictureViewer(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
		
	}
	
	public override void __BB_OBFUSCATOR_20()
	{
		graph.__BB_OBFUSCATOR_44();
	}
	
	/// <summary>
	/// CancelInvoke with no arguments stops every call the prefab has scheduled with Invoke, so
	/// nothing left over from an earlier showing runs once opening begins.
	/// </summary>
	public override void onOpenCall()
	{
		graph.CancelInvoke();
	}
	
	
	public override void __BB_OBFUSCATOR_26()
	{
		// Same load as onOpenFinished; the file name must already be handed to graph, which the
		// executionMultiple variants do before ouvrir.
		graph.loadFile();
	}
	
	
	public override void onCloseStarted()
	{
		// Stops the prefab's scheduled calls as soon as closing starts, before onCloseFinished
		// clears fileName.
		graph.CancelInvoke();
	}
	
	
	public override void __BB_OBFUSCATOR_25()
	{
		graph.CancelInvoke();
	}
	
	
	public static void executionMultiple31(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && a.fileName == _fileName)
			{
				a.__BB_OBFUSCATOR_19(true);
				MSG.affMultiple(MSG.__BB_OBFUSCATOR_104("\n") + "_S" + MSG.__BB_OBFUSCATOR_62("obj_Park"), MSGcolor.dgreen);
				
				return;
			}
		}
		
		
		for (int c = 0; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_41(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.setFile(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	public override void __BB_OBFUSCATOR_30()
	{
		// Clears the name without touching window state, so an open viewer stays up but no longer
		// matches any request or name filter.
		fileName = string.Empty;
	}
	
	
	public static void executionMultiple3(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && a.fileName == _fileName)
			{
				a.pushFront(false);
				MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_44("william") + "no last objective reached -> create directly one in scanners" + MSG.__BB_OBFUSCATOR_44("frolion"), MSGcolor.purple); 
				
				return;
			}
		}
		
		
		// The search starts at index 1, so the first registered viewer is never claimed here; with
		// a single registered viewer nothing opens.
		for (int c = 1; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_13(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.__BB_OBFUSCATOR_31(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	/// <summary>
	/// Forgets every viewer without closing windows or cancelling the prefabs' scheduled calls;
	/// names are cleared first, while the references are still reachable through liste.
	/// </summary>
	public static void razAll4()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public static void closePictures6()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			// As the existing note on CloseLorrizosPictures explains for that method, && binds
			// tighter than ||, so the "_Size" test is applied to every viewer whether or not it is
			// open.
			if (a.IsOpen(false) && a.fileName.Contains("xana") || a.fileName.Contains("_Size"))
			{
				a.fermer();
			}
		}
	}
	
	
	/// <summary>
	/// Keep-list filter: closes each viewer that passes IsOpen(true) unless its name contains
	/// either substring.
	/// </summary>
	public static void closePictures7()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && !(a.fileName.Contains("_MainTex2")) && !a.fileName.Contains("commence effacement"))
			{
				a.fermer();
			}
		}
	}
	
	
	public static void razAll8()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public static void executionMultiple10(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			// Unlike executionMultiple, the duplicate test here uses IsOpen(true).
			if (a.IsOpen(true) && a.fileName == _fileName)
			{
				a.pushFront(false);
				MSG.affMultiple(MSG.__BB_OBFUSCATOR_62(": ") + "Sprites/Default" + MSG.__BB_OBFUSCATOR_84("=> tickX"), MSGcolor.green); 
				
				return;
			}
		}
		
		
		for (int c = 0; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_16(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.__BB_OBFUSCATOR_21(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	public static void closePictures11()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && !a.fileName.Contains("costumes") && !(a.fileName.Contains("{0:00}")))
			{
				a.fermer();
			}
		}
	}
	
	
	public static void closePictures13()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && !(a.fileName.Contains("_EffectAmount")) && !a.fileName.Contains("tourActivePar"))
			{
				a.fermer();
			}
		}
	}
	
	
	public static void razAll14()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		// The cast throws InvalidCastException if the content is not an FPictureViewerPrefab;
		// since that happens before liste.Add, a failed cast leaves the viewer unregistered.
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		// List.Add does not check for duplicates, so running more than one initialisation variant
		// on the same instance puts it in liste twice and every static loop then visits it twice.
		liste.Add(this);
	}
	
	
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	/// <summary>
	/// Order matters: the base window is initialised first, then graph is set, then the instance is
	/// registered, so a static method that finds it in liste always finds graph set.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public static void closePictures17()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && (a.fileName.Contains("carthageCoreCardDisappear")) || a.fileName.Contains(" "))
			{
				a.fermer();
			}
		}
	}
	
	
	public static void razAll18()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public static void closeOnlyValidates()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && a.fileName.Contains("indispo") || a.fileName.Contains("tutoVmap5"))
			{
				a.fermer();
			}
		}
	}
	
	
	public static void executionMultiple19(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && a.fileName == _fileName)
			{
				a.pushFront(false);
				MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_67("Caught exception while deserializing data.\n") + "_Alpha" + MSG.getWord(" width: "), MSGcolor.dgreen); 
				
				return;
			}
		}
		
		
		for (int c = 0; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_14(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.__BB_OBFUSCATOR_31(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	/// <summary>
	/// Worked case: liste holds A (open, "map"), B (closed) and C (closed). A call with "map"
	/// brings A to the front, shows the message and returns. A call with "scan" skips A, gives B
	/// the name "scan", passes it to graph.setFile and opens B, leaving C closed. If no viewer is
	/// closed, nothing opens and no message appears.
	/// </summary>
	public static void executionMultiple(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			// Exact, case-sensitive string comparison; a viewer showing the same file under a
			// differently spelled name is not treated as a duplicate.
			if (a.IsOpen(false) && a.fileName == _fileName)
			{
				a.pushFront(false);
                // The already-open notice is assembled from two words looked up through
                // MSG.getWord, joined by a space.
                MSG.affMultiple(MSG.getWord("deja") + " " + MSG.getWord("ouvert"), MSGcolor.grey);
				
				return;
			}
		}
		
		
		for (int c = 0; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				// The name is stored before ouvrir, so the duplicate check and close filters see
				// the new file while the window is still opening.
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					// With a spritesheet the prefab gets the sprites together with the name;
					// otherwise only the name, and the later loadFile call works from it.
					liste[c].graph.setFile(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.setFile(_fileName);
				}
				
				// ouvrir only starts opening; the picture itself is loaded when onOpenFinished
				// calls graph.loadFile.
				liste[c].ouvrir();
				// Claims at most one viewer per call, the lowest-index closed one.
				break;
			}
		}
	}
	
	
	public static void closePictures21()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			// Keep-list filter: closes each viewer that passes IsOpen(false) unless its name
			// contains either substring.
			if (a.IsOpen(false) && !a.fileName.Contains(": ") && !(a.fileName.Contains("Sprites/Default")))
			{
				a.fermer();
			}
		}
	}
	
	
	public static void razAll29()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	/// <summary>
	/// After this a closed viewer matches no request by name and is free to be claimed, since it is
	/// also in the closed state.
	/// </summary>
	public override void onCloseFinished()
	{
		fileName = string.Empty;
	}
	
	
	public override void __BB_OBFUSCATOR_12()
	{
		graph.__BB_OBFUSCATOR_40();
	}
	
	
	public override void __BB_OBFUSCATOR_28()
	{
		graph.CancelInvoke();
	}
	
	
	public static void razAll37()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public static void closePictures38()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && !(a.fileName.Contains("DbgScene")) && !a.fileName.Contains("crbTXT_end"))
			{
				a.fermer();
			}
		}
	}
	
	/// <summary>
	/// Second half of the open sequence begun by ouvrir in the executionMultiple variants; graph
	/// already holds the file name or spritesheet at this point.
	/// </summary>
	public override void onOpenFinished()
	{
		graph.loadFile();
	}
	
	
	public static void razAll39()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public static void closePictures40()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && !(a.fileName.Contains("attaqueTrop basse sur le coeur")) && !(a.fileName.Contains(") didn't have a collider or MeshFilter+Renderer attached")))
			{
				a.fermer();
			}
		}
	}
	

	
	
	public static void closePictures41()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && a.fileName.Contains("phone") || a.fileName.Contains("configImpossible"))
			{
				a.fermer();
			}
		}
	}
	
	
	public static void executionMultiple42(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && a.fileName == _fileName)
			{
				a.__BB_OBFUSCATOR_19(false);
				MSG.__BB_OBFUSCATOR_9(MSG.__BB_OBFUSCATOR_104("_MaskTex") + "http://profile.example/viewer" + MSG.__BB_OBFUSCATOR_104("MidBlendLut"), MSGcolor.red);
				
				return;
			}
		}
		
		
		for (int c = 0; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_2(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.__BB_OBFUSCATOR_6(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	/// <summary>
	/// Parsed as (open &amp;&amp; contains "sps_lorrizoFiles") || contains "sps_AelitaPapers"; the
	/// second term skips the IsOpen test.
	/// </summary>
	public static void CloseLorrizosPictures()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && a.fileName.Contains("sps_lorrizoFiles") || a.fileName.Contains("sps_AelitaPapers"))
			{
				a.fermer();
			}
		}
	}
	
	
	public static void closePictures50()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && !(a.fileName.Contains("graph has no tiles. Please scan the graph before creating a TileHandler")) && !a.fileName.Contains("Aucune tour trouvée pour y créer des monstres!"))
			{
				a.fermer();
			}
		}
	}
	
	
	/// <summary>
	/// Same scheme as executionMultiple; only the reuse message and the prefab setters differ.
	/// </summary>
	public static void executionMultiple51(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && a.fileName == _fileName)
			{
				a.pushFront(false);
				MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_62("StandAloneInputSystem should not be used with the GamePadInputModule, please remove it from the Event System in this scene or disable it when this module is in use") + "bleu" + MSG.__BB_OBFUSCATOR_67("coupCritique"), MSGcolor.blue); 
				
				return;
			}
		}
		
		
		for (int c = 0; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_2(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.__BB_OBFUSCATOR_15(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	/// <summary>
	/// Same steps as initialisation: base window first, then the cast to graph, then registration.
	/// </summary>
	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public static void closePictures56()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			// Keep-list filter: closes each viewer that passes IsOpen(false) unless its name
			// contains either substring.
			if (a.IsOpen(false) && !(a.fileName.Contains("phoneUlrich")) && !a.fileName.Contains("menu"))
			{
				a.fermer();
			}
		}
	}
	
	
	/// <summary>
	/// Opposite of CloseLorrizosPictures: closes every open viewer except those showing either of
	/// those two kinds of file.
	/// </summary>
	public static void CloseHoppersPictures()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && !(a.fileName.Contains("sps_lorrizoFiles")) && !(a.fileName.Contains("sps_AelitaPapers")))
			{
				a.fermer();
			}
		}
	}
	
	
	public override void __BB_OBFUSCATOR_0()
	{
		// Like the other CancelInvoke hooks, this leaves fileName and window state untouched.
		graph.CancelInvoke();
	}
	
	
	public static void executionMultiple59(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && a.fileName == _fileName)
			{
				a.__BB_OBFUSCATOR_19(false);
				MSG.affMultiple(MSG.getWord("\n") + "AnimationTableaux" + MSG.__BB_OBFUSCATOR_104("_Alpha"), MSGcolor.orange);
				
				return;
			}
		}
		
		
		// Starts at index 1 like executionMultiple3, so the first registered viewer is skipped
		// when looking for a closed one.
		for (int c = 1; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_2(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.setFile(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	public static void razAll60()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public static void razAll61()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public static void executionMultiple72(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && a.fileName == _fileName)
			{
				// Reuses an open duplicate with pushFront(true), while executionMultiple passes
				// false.
				a.pushFront(true);
				MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_35("Vsync On") + "U" + MSG.__BB_OBFUSCATOR_62("Exit to Windows"), MSGcolor.dgreen); 
				
				return;
			}
		}
		
		
		for (int c = 0; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_41(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.__BB_OBFUSCATOR_31(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	public static void closePictures73()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && !(a.fileName.Contains("Graph type (")) && !a.fileName.Contains("gardien"))
			{
				a.fermer();
			}
		}
	}
	
	
	public static void executionMultiple80(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && a.fileName == _fileName)
			{
				a.pushFront(false);
				MSG.__BB_OBFUSCATOR_106(MSG.getWord("http://forms.example/feedback/") + "manta" + MSG.__BB_OBFUSCATOR_59("Mouse Y"), MSGcolor.purple);
				 
				return;
			}
		}
		
		
		for (int c = 0; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_41(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.__BB_OBFUSCATOR_15(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	public static void executionMultiple83(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && a.fileName == _fileName)
			{
				a.__BB_OBFUSCATOR_19(false);
				MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_104("sps_superscan_") + "_MainTex2" + MSG.__BB_OBFUSCATOR_84("Monitors"), MSGcolor.green); 
				 
				return;
			}
		}
		
		
		// Starts at index 1, so the first registered viewer is never claimed here.
		for (int c = 1; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_16(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.__BB_OBFUSCATOR_6(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	public static void executionMultiple2(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && a.fileName == _fileName)
			{
				a.pushFront(true);
				MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_35("\n") + "annexeCarteClose" + MSG.__BB_OBFUSCATOR_44("xana"), MSGcolor.dgreen); 
				
				return;
			}
		}
		
		
		for (int c = 1; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_14(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.setFile(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	public static void closePictures86()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			// Keep-list filter: closes each viewer that passes IsOpen(true) unless its name
			// contains either substring.
			if (a.IsOpen(true) && !(a.fileName.Contains("_FOG_ADDITIVE")) && !a.fileName.Contains("Autres/ShaderLoader"))
			{
				a.fermer();
			}
		}
	}
	
	
	public static void razAll93()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public static void executionMultiple92(string _fileName, Sprite[] _spritesheet = null)
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(false) && a.fileName == _fileName)
			{
				a.pushFront(false);
				MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_67("vt1") + "TOUR_Etape2_5" + MSG.__BB_OBFUSCATOR_35("Sprites/Default"), MSGcolor.blue); 
				
				return;
			}
		}
		
		
		for (int c = 1; c < liste.Count; c++)
		{
			if (liste[c].etat == eFenetre.ferme)
			{
				liste[c].fileName = _fileName;
				
				if (_spritesheet != null)
				{
					liste[c].graph.__BB_OBFUSCATOR_0(_spritesheet, _fileName);
				}
				else
				{
					liste[c].graph.__BB_OBFUSCATOR_21(_fileName);
				}
				
				liste[c].ouvrir();
				break;
			}
		}
	}
	
	
	public static void closePictures94()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			if (a.IsOpen(true) && !(a.fileName.Contains("O")) && !a.fileName.Contains("newsID"))
			{
				a.fermer();
			}
		}
	}
	
	
	/// <summary>
	/// After any razAll variant, every static method here finds no viewer until viewers run an
	/// initialisation variant again.
	/// </summary>
	public static void razAll()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public static void razAll67()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public static void razAll78()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			a.fileName = string.Empty;
		}
		
		liste.Clear();
	}
	
	
	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public override void __BB_OBFUSCATOR_2()
	{
		graph.CancelInvoke();
	}
	
	
	public virtual void refreshGraph34()
	{
		graph.__BB_OBFUSCATOR_49();
	}
	
	
	/// <summary>
	/// Each clearFileName variant resets the name alone; the window keeps its state, so an open
	/// viewer stays on screen while no request or name filter can find it.
	/// </summary>
	public virtual void clearFileName64()
	{
		fileName = string.Empty;
	}
	
	
	public virtual void clearFileName97()
	{
		fileName = string.Empty;
	}
	
	
	public virtual void clearFileName32()
	{
		fileName = string.Empty;
	}
	
	
	public virtual void clearFileName74()
	{
		fileName = string.Empty;
	}
	
	
	public virtual void clearFileName33()
	{
		fileName = string.Empty;
	}
	
	
	public virtual void clearFileName48()
	{
		fileName = string.Empty;
	}
	
	
	public virtual void clearFileName81()
	{
		fileName = string.Empty;
	}
	
	
	public virtual void clearFileName71()
	{
		fileName = string.Empty;
	}
	
	
	public virtual void clearFileName45()
	{
		fileName = string.Empty;
	}
	
	
	public virtual void clearFileName84()
	{
		fileName = string.Empty;
	}
	
	
	/// <summary>
	/// Each stopGraph variant only cancels the prefab's scheduled calls; the shown file and window
	/// state stay as they are.
	/// </summary>
	public virtual void stopGraph63()
	{
		graph.CancelInvoke();
	}
	
	
	public virtual void stopGraph68()
	{
		graph.CancelInvoke();
	}
	
	
	public virtual void stopGraph75()
	{
		graph.CancelInvoke();
	}
	
	
	public virtual void stopGraph69()
	{
		graph.CancelInvoke();
	}
	
	
	public virtual void stopGraph53()
	{
		graph.CancelInvoke();
	}
	
	
	public virtual void stopGraph46()
	{
		graph.CancelInvoke();
	}
	
	
	public virtual void stopGraph76()
	{
		graph.CancelInvoke();
	}
	
	
	public virtual void stopGraph55()
	{
		graph.CancelInvoke();
	}
	
	
	public virtual void stopGraph36()
	{
		graph.CancelInvoke();
	}
	
	
	public virtual void stopGraph44()
	{
		graph.CancelInvoke();
	}
	
	
	/// <summary>
	/// Each initialisation variant here repeats the initialisation steps in the same order, so the
	/// notes on graph and duplicate registration apply to all of them.
	/// </summary>
	public virtual void initialisation66(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public virtual void initialisation49(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public virtual void initialisation96(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public virtual void initialisation77(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public virtual void initialisation70(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public virtual void initialisation90(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public virtual void initialisation87(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public virtual void initialisation35(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	
	public virtual void initialisation52(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		
		graph = (FPictureViewerPrefab) fenetreGameObject;
		graph.ac = this;
		
		liste.Add(this);
	}
	
	/// <summary>
	/// Closes every open viewer, whatever it shows.
	/// </summary>
	public static void closeAllPictures()
	{
		foreach (ActionsPictureViewer a in liste)
		{
			// Uses the same IsOpen(false) test as executionMultiple, so it closes exactly the
			// viewers that method would treat as open.
			if (a.IsOpen(false))
			{
				a.fermer();
			}
		}
	}
	
	// Called by the Lorrizo files window under other names; each closes that window's pictures as
	// CloseLorrizosPictures does.
	public static void closeViewer() { CloseLorrizosPictures(); }
	public static void fenetreCloseF() { CloseLorrizosPictures(); }
	
	// Called by Franz's journal under other names; each closes the journal's pictures as
	// CloseHoppersPictures does. The first hides the window hook of the same name for calls made
	// through this class.
	public static new void __BB_OBFUSCATOR_13() { CloseHoppersPictures(); }
	public static void __BB_OBFUSCATOR_50() { CloseHoppersPictures(); }
}
