using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Google2u
{
	// Token: 0x02000172 RID: 370
	[Serializable]
	public class InventoryRow : IGoogle2uRow
	{
		// Token: 0x060009C5 RID: 2501 RVA: 0x00059030 File Offset: 0x00057430
		public InventoryRow(string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it)
		{
			// Trim throws on a null argument, so every column must be passed as a string, even if
			// it is "-". The ID argument is not stored.
			this._fr = __fr.Trim();
			this._en = __en.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			this._it = __it.Trim();
		}

		// Token: 0x1700035E RID: 862
		// (get) Token: 0x060009C6 RID: 2502 RVA: 0x000590A7 File Offset: 0x000574A7
		public int Length
		{
			// Six language columns in the fixed order fr, en, es, pl, pt, it, matching
			// GetStringDataByIndex.
			get
			{
				return 6;
			}
		}

		// Token: 0x1700035F RID: 863
		public string this[int i]
		{
			get
			{
				return this.GetStringDataByIndex(i);
			}
		}

		// Token: 0x060009C7 RID: 2503 RVA: 0x0005915C File Offset: 0x0005755C
		public string GetStringDataByIndex(int index)
		{
			// An index outside 0..5 returns string.Empty instead of throwing.
			string result = string.Empty;
			switch (index)
			{
			case 0:
				result = this._fr.ToString();
				break;
			case 1:
				result = this._en.ToString();
				break;
			case 2:
				result = this._es.ToString();
				break;
			case 3:
				result = this._pl.ToString();
				break;
			case 4:
				result = this._pt.ToString();
				break;
			case 5:
				result = this._it.ToString();
				break;
			}
			return result;
		}

		// Token: 0x060009C8 RID: 2504 RVA: 0x000592B0 File Offset: 0x000576B0
		public string GetStringData(string colID)
		{
			// Column IDs are matched case-sensitively. Anything other than the six codes returns
			// string.Empty, for example "FR" or "de".
			string result = string.Empty;
			string text = colID;
			switch (text)
			{
			case "fr":
				result = this._fr.ToString();
				break;
			case "en":
				result = this._en.ToString();
				break;
			case "es":
				result = this._es.ToString();
				break;
			case "pl":
				result = this._pl.ToString();
				break;
			case "pt":
				result = this._pt.ToString();
				break;
			case "it":
				result = this._it.ToString();
				break;
			}
			return result;
		}

		// Token: 0x060009C9 RID: 2505 RVA: 0x000593D4 File Offset: 0x000577D4
		public override string ToString()
		{
			// Debug format, for example "{fr : x} {en : y} ... {it : z} " with a trailing space
			// after each pair.
			string text = string.Empty;
			text = text + "{fr : " + this._fr.ToString() + "} ";
			text = text + "{en : " + this._en.ToString() + "} ";
			text = text + "{es : " + this._es.ToString() + "} ";
			text = text + "{pl : " + this._pl.ToString() + "} ";
			text = text + "{pt : " + this._pt.ToString() + "} ";
			return text + "{it : " + this._it.ToString() + "} ";
		}

		// Token: 0x0400148A RID: 5258
		public string _fr;

		// Token: 0x0400148B RID: 5259
		public string _en;

		// Token: 0x0400148C RID: 5260
		public string _es;

		// Token: 0x0400148D RID: 5261
		public string _pl;

		// Token: 0x0400148E RID: 5262
		public string _pt;

		// Token: 0x0400148F RID: 5263
		public string _it;
	}

	// Token: 0x02000173 RID: 371
	public sealed class Inventory : IGoogle2uDB
	{
		// Token: 0x060009CB RID: 2507 RVA: 0x000594C8 File Offset: 0x000578C8
		private Inventory()
		{
			// Rows are looked up by (int)rowIds, so the order of these Add calls must match the
			// rowIds enum and rowNames exactly. Inserting or reordering one entry shifts every
			// later lookup. "-" marks a cell with no text yet.
			this.Rows.Add(new InventoryRow("punicWarsT1", "les guerres puniques T.1", "punic wars P.1", "Las Guerras Púnicas P.1", "Wojny Punickie T.1", "Guerras Púnicas P.1", "Le Guerre Puniche P.1"));
			this.Rows.Add(new InventoryRow("punicWarsT1DESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("punicWarsT2", "les guerres puniques T.2", "punic wars P.2", "Las Guerras Púnicas P.2", "Wojny Punickie T.2", "Guerras Púnicas P.2", "Le Guerre Puniche P.2"));
			this.Rows.Add(new InventoryRow("punicWarsT2DESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("bookSc", "Manuel du Supercalculateur Cray", "Manual of Cray Supercomputer", "Manual del Superordenador Cray", "Instrukcja Superkomputera Cray", "Manual do Supercomputador Cray", "Manuale del Supercomputer Cray"));
			this.Rows.Add(new InventoryRow("bookScDESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("damagedScCard", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("damagedScCardDESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("scCard", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("scCardDESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("repairTools", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("repairToolsDESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("floopyDisk", "Disquette de démarrage", "Bootstrap Floppy Disk", "Disquete de arranque", "Dyskietka startowa", "Disco rígido Bootstrap", "Disco di ripristino"));
			this.Rows.Add(new InventoryRow("floopyDiskDESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("lockerKey", "Clef de casier", "Locker key", "Llave de taquilla", "Klucz do szafki", "Chave do armário", "Chiave dell'armadietto "));
			this.Rows.Add(new InventoryRow("roomKey", "Clef de chambre", "Bedroom key", "Llave de habitación", "Klucz do sypialni", "Chave do quarto", "Chiave della camera da letto"));
			this.Rows.Add(new InventoryRow("screenCable", "Cable d'écran", "Screen cable", "Cable de pantalla", "Kabel do monitora", "Cabo de monitor", "Cavo dello schermo "));
			this.Rows.Add(new InventoryRow("scannerChip", "Puce de scanner", "Scanner chip", "Chip de escáner", "Chip skanera", "Chip de scanner", "Chip dello scanner"));
			this.Rows.Add(new InventoryRow("xanaChip", "Puce de Xana", "Xana's chip", "Chip de XANA", "Chip Xany", "Chip de XANA", "Chip di Xana"));
			this.Rows.Add(new InventoryRow("nuclearSuit", "Combinaison Anti-Radiations", "Chemical Suit", "Traje anti-radiación", "Kombinezon przeciwpromienny", "Traje anti-radiação", "Completo da chimico"));
			this.Rows.Add(new InventoryRow("nuclearPile", "Pile Nucleaire", "Nuclear Pile", "Pila nuclear", "Bateria jądrowa", "Pilha nuclear", "Pila nucleare"));
			this.Rows.Add(new InventoryRow("diaryYumi", "Journal intime de Yumi", "Yumi's personal diary", "Diario personal de Yumi", "Pamiętnik Yumi", "Diário pessoal da Yumi", "Diario personale di Yumi"));
			this.Rows.Add(new InventoryRow("diaryUlrich", "Journal intime d'Ulrich", "Ulrich's personal diary", "Diario personal de Ulrich", "Pamiętnik Ulricha", "Diário pessoal do Ulrich", "Diario personale di Ulrich "));
			this.Rows.Add(new InventoryRow("phoneYumi", "Téléphone portable de Yumi", "Yumi's phone", "Teléfono de Yumi", "Telefon Yumi", "Telefone da Yumi", "Telefono di Yumi"));
			this.Rows.Add(new InventoryRow("phoneBrokenYumi", "Téléphone portable de Yumi (cassé)", "Yumi's phone (broken)", "Teléfono de Yumi (roto)", "Telefon Yumi (uszkodzony)", "Telefone da Yumi (partido)", "Telefono di Yumi (rotto)"));
			this.Rows.Add(new InventoryRow("phoneWilliam", "Téléphone portable de William", "William's phone", "Teléfono de William", "Telefon Williama", "Telefone do William", "Telefono di William"));
			this.Rows.Add(new InventoryRow("phoneWilliamBroken", "Téléphone portable de William (cassé)", "William's phone (broken)", "Teléfono de William (roto)", "Telefon Williama (uszkodzony)", "Telefone do William (partido)", "Telefono di William (rotto)"));
			this.Rows.Add(new InventoryRow("phoneOdd", "Téléphone portable d'Odd", "Odd's phone", "Teléfono de Odd", "Telefon Odda", "Telefone do Odd", "Telefono di Odd"));
			this.Rows.Add(new InventoryRow("phoneOddBroken", "Téléphone portable d'Odd (cassé)", "Odd's phone (broken)", "Teléfono de Odd (roto)", "Telefon Odda (uszkodzony)", "Telefone do Odd (partido)", "Telefono di Odd (rotto)"));
			this.Rows.Add(new InventoryRow("phoneAelita", "Téléphone portable d'Aelita", "Aelita's phone", "Teléfono de Aelita", "Telefon Aelity", "Telefone da Aelita", "Telefono di Aelita"));
			this.Rows.Add(new InventoryRow("phoneAelitaBroken", "Téléphone portable d'Aelita (cassé)", "Aelita's phone (broken)", "Teléfono de Aelita (roto)", "Telefon Aelity (uszkodzony)", "Telefone da Aelita (partido)", "Telefono di Aelita (rotto)"));
			this.Rows.Add(new InventoryRow("phoneUlrich", "Téléphone portable d'Ulrich", "Ulrich's phone", "Teléfono de Ulrich", "Telefon Ulricha", "Telefone do Ulrich", "Telefono di Ulrich"));
			this.Rows.Add(new InventoryRow("phoneUlrichBroken", "Téléphone portable d'Ulrich (cassé)", "Ulrich's phone (broken)", "Teléfono de Ulrich (roto)", "Telefon Ulricha (uszkodzony)", "Telefone do Ulrich (partido)", "Telefono di Ulrich (rotto)"));
			this.Rows.Add(new InventoryRow("phoneJeremy", "Téléphone portable de Jérémie", "Jeremy's Phone", "Teléfono de Jeremy", "Telefon Lorrizogo", "Telefone do Jeremy", "Telefono di Jeremy"));
			this.Rows.Add(new InventoryRow("phoneJeremyBroken", "Téléphone portable de Jérémie (cassé)", "Jeremy's Phone (broken)", "Teléfono de Jeremy (roto)", "Telefon Lorrizogo (uszkodzony)", "Telefone do Jeremy (partido)", "Telefono di Jeremy (rotto)"));
			this.Rows.Add(new InventoryRow("smartphoneJeremy", "Smartphone", "Smartphone", "Smartphone", "Smartfon", "Smartphone", "Smartphone"));
			this.Rows.Add(new InventoryRow("smartphoneJeremyBroken", "Smartphone (cassé)", "Smartphone (broken)", "Smartphone (roto)", "Smartfon (uszkodzony)", "Smarphone (partido)", "Smartphone (rotto)"));
			this.Rows.Add(new InventoryRow("glassesJeremy", "Lunettes de Jérémie", "Jeremy's Glasses", "Gafas de Jeremy", "Okulary Lorrizogo", "-", "-"));
			this.Rows.Add(new InventoryRow("laptop", "Ordinateur portable", "Laptop", "Portátil", "Laptop", "Portátil", "Laptop"));
			this.Rows.Add(new InventoryRow("laptopBroken", "Ordinateur portable (cassé)", "Laptop (broken)", "Portátil (roto)", "Laptop (uszkodzony)", "Portátil (partido)", "Laptop (rotto)"));
			this.Rows.Add(new InventoryRow("kiwisFood", "Pâté pour chien", "Dog's Pâté", "Paté para perros", "Karma dla psa", "Patê de cão", "Cibo del cane "));
			this.Rows.Add(new InventoryRow("sodaCan", "Soda", "Can of soda", "Lata de soda", "Puszka napoju", "Lata de refrigerante", "Lattina di soda "));
			this.Rows.Add(new InventoryRow("samPhoto", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("giftYumi", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("giftAelita", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("cdJeremy01", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("cdJeremy01DESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("cdPaco", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("cdPacoDESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("cdSubsonics", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("energyBar", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("usbKey", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("backUpDisc", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("backUpDiscDESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("earthCodeDisc", "CD - Code:Terre", "CD - Code:Earth", "CD - Código: Tierra", "CD - Kod:Ziemia", "CD - Código:Terra", "CD - Codice:Terra"));
			this.Rows.Add(new InventoryRow("earthCodeDiscDESCR", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("empBomb", "Bombe EMP", "EMP Bomb", "Bomba EMP", "Bomba EMP", "Bomba EMP", "Bomba EMP"));
			this.Rows.Add(new InventoryRow("skateboard", "-", "-", "-", "-", "-", "-"));
			this.Rows.Add(new InventoryRow("antsBook", "-", "-", "-", "-", "-", "-"));
			// "broken" is the last entry, so it is the highest valid index.
			this.Rows.Add(new InventoryRow("broken", "cassé", "broken", "roto", "uszkodzony", "partido", "rotto"));
		}

		// Token: 0x1700035C RID: 860
		// (get) Token: 0x060009CC RID: 2508 RVA: 0x00059F8F File Offset: 0x0005838F
		public static Inventory Instance
		{
			get
			{
				// The instance lives in a nested class with a static readonly field. It is built
				// by the runtime's type initialiser the first time Instance is read, once per
				// domain.
				return Inventory.NestedInventory.instance;
			}
		}

		// Token: 0x060009CE RID: 2510 RVA: 0x00059F9C File Offset: 0x0005839C
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow result = null;
			try
			{
				// Enum.Parse is case-sensitive and also accepts numeric strings. An unknown name,
				// a null string (ArgumentNullException) and a number past the end of Rows
				// (ArgumentOutOfRangeException from the list) all derive from ArgumentException.
				// They land in this catch and the method returns null.
				result = this.Rows[(int)((Inventory.rowIds)Enum.Parse(typeof(Inventory.rowIds), in_RowString))];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		// Token: 0x060009CF RID: 2511 RVA: 0x00059FF8 File Offset: 0x000583F8
		public IGoogle2uRow GetGenRow(Inventory.rowIds in_RowID)
		{
			IGoogle2uRow result = null;
			try
			{
				// Indexing by the enum value relies on the constructor order. The result is null
				// only when the catch runs.
				result = this.Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException ex)
			{
				Debug.LogError(in_RowID.ToString() + " not found: " + ex.Message);
			}
			return result;
		}

		// Token: 0x060009D0 RID: 2512 RVA: 0x0005A050 File Offset: 0x00058450
		public InventoryRow GetRow(Inventory.rowIds in_RowID)
		{
			InventoryRow result = null;
			try
			{
				// Same lookup as GetGenRow, but typed as InventoryRow so callers can read the
				// language fields directly.
				result = this.Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException ex)
			{
				Debug.LogError(in_RowID.ToString() + " not found: " + ex.Message);
			}
			return result;
		}

		// Token: 0x060009D1 RID: 2513 RVA: 0x0005A0A8 File Offset: 0x000584A8
		public InventoryRow GetRow(string in_RowString)
		{
			InventoryRow result = null;
			try
			{
				// Same parsing rules as the string overload of GetGenRow: case-sensitive names,
				// numeric strings allowed, null returned on ArgumentException.
				result = this.Rows[(int)((Inventory.rowIds)Enum.Parse(typeof(Inventory.rowIds), in_RowString))];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		// Token: 0x04001490 RID: 5264
		public string[] rowNames = new string[]
		{
			"punicWarsT1",
			"punicWarsT1DESCR",
			"punicWarsT2",
			"punicWarsT2DESCR",
			"bookSc",
			"bookScDESCR",
			"damagedScCard",
			"damagedScCardDESCR",
			"scCard",
			"scCardDESCR",
			"repairTools",
			"repairToolsDESCR",
			"floopyDisk",
			"floopyDiskDESCR",
			"lockerKey",
			"roomKey",
			"screenCable",
			"scannerChip",
			"xanaChip",
			"nuclearSuit",
			"nuclearPile",
			"diaryYumi",
			"diaryUlrich",
			"phoneYumi",
			"phoneBrokenYumi",
			"phoneWilliam",
			"phoneWilliamBroken",
			"phoneOdd",
			"phoneOddBroken",
			"phoneAelita",
			"phoneAelitaBroken",
			"phoneUlrich",
			"phoneUlrichBroken",
			"phoneJeremy",
			"phoneJeremyBroken",
			"smartphoneJeremy",
			"smartphoneJeremyBroken",
			"glassesJeremy",
			"laptop",
			"laptopBroken",
			"kiwisFood",
			"sodaCan",
			"samPhoto",
			"giftYumi",
			"giftAelita",
			"cdJeremy01",
			"cdJeremy01DESCR",
			"cdPaco",
			"cdPacoDESCR",
			"cdSubsonics",
			"energyBar",
			"usbKey",
			"backUpDisc",
			"backUpDiscDESCR",
			"earthCodeDisc",
			"earthCodeDiscDESCR",
			"empBomb",
			"skateboard",
			"antsBook",
			"broken"
		};

		// Token: 0x04001491 RID: 5265
		public List<InventoryRow> Rows = new List<InventoryRow>();

		// Token: 0x02000174 RID: 372
		private class NestedInventory
		{
			// Token: 0x06000A3E RID: 2622 RVA: 0x0005B46D File Offset: 0x0005986D
			public NestedInventory()
			{
			}

			// Token: 0x04001492 RID: 5266
			internal static readonly Inventory instance = new Inventory();
		}

		// Token: 0x02000175 RID: 373
		public enum rowIds
		{
			// Token: 0x04001494 RID: 5268
			punicWarsT1,
			// Token: 0x04001495 RID: 5269
			punicWarsT1DESCR,
			// Token: 0x04001496 RID: 5270
			punicWarsT2,
			// Token: 0x04001497 RID: 5271
			punicWarsT2DESCR,
			// Token: 0x04001498 RID: 5272
			bookSc,
			// Token: 0x04001499 RID: 5273
			bookScDESCR,
			// Token: 0x0400149A RID: 5274
			damagedScCard,
			// Token: 0x0400149B RID: 5275
			damagedScCardDESCR,
			// Token: 0x0400149C RID: 5276
			scCard,
			// Token: 0x0400149D RID: 5277
			scCardDESCR,
			// Token: 0x0400149E RID: 5278
			repairTools,
			// Token: 0x0400149F RID: 5279
			repairToolsDESCR,
			// Token: 0x040014A0 RID: 5280
			floopyDisk,
			// Token: 0x040014A1 RID: 5281
			floopyDiskDESCR,
			// Token: 0x040014A2 RID: 5282
			lockerKey,
			// Token: 0x040014A3 RID: 5283
			roomKey,
			// Token: 0x040014A4 RID: 5284
			screenCable,
			// Token: 0x040014A5 RID: 5285
			scannerChip,
			// Token: 0x040014A6 RID: 5286
			xanaChip,
			// Token: 0x040014A7 RID: 5287
			nuclearSuit,
			// Token: 0x040014A8 RID: 5288
			nuclearPile,
			// Token: 0x040014A9 RID: 5289
			diaryYumi,
			// Token: 0x040014AA RID: 5290
			diaryUlrich,
			// Token: 0x040014AB RID: 5291
			phoneYumi,
			// Token: 0x040014AC RID: 5292
			phoneBrokenYumi,
			// Token: 0x040014AD RID: 5293
			phoneWilliam,
			// Token: 0x040014AE RID: 5294
			phoneWilliamBroken,
			// Token: 0x040014AF RID: 5295
			phoneOdd,
			// Token: 0x040014B0 RID: 5296
			phoneOddBroken,
			// Token: 0x040014B1 RID: 5297
			phoneAelita,
			// Token: 0x040014B2 RID: 5298
			phoneAelitaBroken,
			// Token: 0x040014B3 RID: 5299
			phoneUlrich,
			// Token: 0x040014B4 RID: 5300
			phoneUlrichBroken,
			// Token: 0x040014B5 RID: 5301
			phoneJeremy,
			// Token: 0x040014B6 RID: 5302
			phoneJeremyBroken,
			// Token: 0x040014B7 RID: 5303
			smartphoneJeremy,
			// Token: 0x040014B8 RID: 5304
			smartphoneJeremyBroken,
			// Token: 0x040014B9 RID: 5305
			glassesJeremy,
			// Token: 0x040014BA RID: 5306
			laptop,
			// Token: 0x040014BB RID: 5307
			laptopBroken,
			// Token: 0x040014BC RID: 5308
			kiwisFood,
			// Token: 0x040014BD RID: 5309
			sodaCan,
			// Token: 0x040014BE RID: 5310
			samPhoto,
			// Token: 0x040014BF RID: 5311
			giftYumi,
			// Token: 0x040014C0 RID: 5312
			giftAelita,
			// Token: 0x040014C1 RID: 5313
			cdJeremy01,
			// Token: 0x040014C2 RID: 5314
			cdJeremy01DESCR,
			// Token: 0x040014C3 RID: 5315
			cdPaco,
			// Token: 0x040014C4 RID: 5316
			cdPacoDESCR,
			// Token: 0x040014C5 RID: 5317
			cdSubsonics,
			// Token: 0x040014C6 RID: 5318
			energyBar,
			// Token: 0x040014C7 RID: 5319
			usbKey,
			// Token: 0x040014C8 RID: 5320
			backUpDisc,
			// Token: 0x040014C9 RID: 5321
			backUpDiscDESCR,
			// Token: 0x040014CA RID: 5322
			earthCodeDisc,
			// Token: 0x040014CB RID: 5323
			earthCodeDiscDESCR,
			// Token: 0x040014CC RID: 5324
			empBomb,
			// Token: 0x040014CD RID: 5325
			skateboard,
			// Token: 0x040014CE RID: 5326
			antsBook,
			// Token: 0x040014CF RID: 5327
			broken
		}
	}
}
