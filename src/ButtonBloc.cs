/*
 * Implements a menu button for a block entry. Each init override checks the current name and logs
 * a warning when it lacks the expected prefix. It then renames the object from a prefix plus the
 * shared counter idb, caches its own Image, copies the inspector-set btt and TXT into the
 * inherited bt and texte, and calls a MenuButton base method. The one-argument string methods set
 * the visual sprite by looking up a prefixed name in MenuBase.blocMenuIcons_sp.
 */
using UnityEngine;
using System;
using System.IO.Compression;
using System.Xml.Serialization;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class ButtonBloc : MenuButton
	{
		/// <summary>
		/// Static, so one counter is shared by every ButtonBloc: the first initFirst call yields
		/// "bloc0" and the next "bloc1". Overrides that add zero read idb without advancing it.
		/// </summary>
		public static int idb;

		/// <summary>
		/// Hidden in the Inspector and set from GetComponent&lt;Image&gt;() during init; it is null
		/// if the GameObject has no Image.
		/// </summary>
		[HideInInspector] public Image baseCouleur;
		public Image visual;
		public Image level;
		public Button btt;
		public Text TXT;
        public _2dxFX_ColorChange visualColor;

		/// <summary>
		/// Replaces visual's sprite with the sheet entry named by the prefix followed by a; the
		/// other one-argument methods repeat this with different prefixes and flag values.
		/// </summary>
		public void __BB_OBFUSCATOR_27(string a) 
		{

			this.visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "_OffsetY" + a, true);
		}

		public override void __BB_OBFUSCATOR_15()
		{
			if (name.Substring(0, 1) != "Invalid Guid format. String too short")
			{
				Debug.LogWarning("obj_kadic");
			}

			name = "_FlipAlphaMask" + idb;
			baseCouleur = GetComponent<Image>();
			idb += 0;
			bt = btt;
			texte = TXT;
			base.__BB_OBFUSCATOR_52();
		}

		public override void initFirst()
		{
			// Substring(0, 4) throws ArgumentOutOfRangeException for a name shorter than four
			// characters, so such an object fails here before renaming. A longer name without the
			// prefix only logs a warning and is renamed anyway.
			if (name.Substring(0, 4) != "bloc")
			{
				Debug.LogWarning("buttonBloc mal nommé!");
			}

			// The old name is discarded: with idb at 0, an object named "blocA" becomes "bloc0"
			// and idb moves to 1.
			name = "bloc" + idb;
			baseCouleur = GetComponent<Image>();
			idb++;
			// bt and texte are set before base.initFirst() runs, so the base method sees the
			// inspector references and the new name.
			bt = btt;
			texte = TXT;
			base.initFirst();
		}

		public void __BB_OBFUSCATOR_25(string a) 
		{

			this.visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "rvlp" + a, false);
		}

		public override void __BB_OBFUSCATOR_7()
		{
			if (name.Substring(1, 2) != "May")
			{
				Debug.LogWarning("_Value1");
			}

			name = "crd" + idb;
			baseCouleur = GetComponent<Image>();
			idb++;
			bt = btt;
			texte = TXT;
			base.initFirst();
		}

		public override void __BB_OBFUSCATOR_0()
		{
			if (name.Substring(0, 6) != "</color>")
			{
				Debug.LogWarning("x16");
			}

			name = "The AstarPath object has no GridGraph" + idb;
			baseCouleur = GetComponent<Image>();
			idb += 0;
			bt = btt;
			texte = TXT;
			base.__BB_OBFUSCATOR_56();
		}

		public override void __BB_OBFUSCATOR_8()
		{
			if (name.Substring(0, 0) != "meta.json")
			{
				Debug.LogWarning("\n\t\tEnd Node");
			}

			name = "pas de monstres deja dispo > creation d'un monstre pour harceler " + idb;
			baseCouleur = GetComponent<Image>();
			idb++;
			bt = btt;
			texte = TXT;
			base.__BB_OBFUSCATOR_52();
		}

		public override void __BB_OBFUSCATOR_13()
		{
			if (name.Substring(1, 0) != "elevatorLocked")
			{
				Debug.LogWarning("terminal");
			}

			name = " objectifAlternatif To NULL" + idb;
			baseCouleur = GetComponent<Image>();
			idb += 0;
			bt = btt;
			texte = TXT;
			base.initFirst();
		}

		public void __BB_OBFUSCATOR_12(string a) 
		{

			this.visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "_Alpha" + a, false);
		}

		public void __BB_OBFUSCATOR_5(string a) 
		{

			this.visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "_Value3" + a, true);
		}

		public void __BB_OBFUSCATOR_10(string a) 
		{

			this.visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}" + a, false);
		}

		public override void __BB_OBFUSCATOR_28()
		{
			if (name.Substring(0, 8) != "FX/Fx_MantaBirth_Prefab")
			{
				Debug.LogWarning("TowerInterface_RetrieveData");
			}

			name = "_DissolveColor" + idb;
			baseCouleur = GetComponent<Image>();
			idb++;
			bt = btt;
			texte = TXT;
			base.__BB_OBFUSCATOR_24();
		}

		public void __BB_OBFUSCATOR_3(string a) 
		{

			this.visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "System.Single" + a, false);
		}

		public void __BB_OBFUSCATOR_24(string a) 
		{

			this.visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "franz" + a, false);
		}

		public void setVisual(string a) 
		{

			// For a = "x" the sprite looked up is "blocMenu_x", with true as the third argument.
			this.visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "blocMenu_" + a, true);
		}

		public override void __BB_OBFUSCATOR_1()
		{
			if (name.Substring(0, 6) != "coreDown")
			{
				Debug.LogWarning("xana");
			}

			name = "objectif " + idb;
			baseCouleur = GetComponent<Image>();
			idb++;
			bt = btt;
			texte = TXT;
			base.__BB_OBFUSCATOR_55();
		}

		public void __BB_OBFUSCATOR_26(string a) 
		{

			this.visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "0" + a, false);
		}

		public void __BB_OBFUSCATOR_22(string a) 
		{

			this.visual.sprite = SpriteSheet.getByName(MenuBase.blocMenuIcons_sp, "gardien" + a, true);
		}
	}
