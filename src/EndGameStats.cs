using UnityEngine;

public class EndGameStats : MonoBehaviour {

		///nombre de fois où Lorrizo a ramené Aelita
		public static int nbVirt;
		
		///nombre de fois où il a ramené aelita alors qu'elle etait deja en train d'aider xana
		public static int nbFrontiereRescue = 0;
		
		///nombre de fois ou il a trouvé une timeline 
		public static int timelineCreated = 0;
		
		///nombre de reboot
		public static int nbReboots;
		
		///nombre de fois ou xana a causé une anomalie - utile uniquement en cas d'echec (sinon la note dépasse)
		public static int anomalyCaused;
		
		///temps de jeu
		public static int tempsJeu;
		
		///raison de l'echec le cas échéant
		public static string gameOverReason = "";

		///Totem le plus tué [nom]
		public static string getMostKilledMonster ()
		{
			
			string MK = "";
			int nb = 0;
			foreach (RefLyokoLife refl in RefLyokoLife.refListe) {
				// Ties keep the earliest entry in RefLyokoLife.refListe, since only a strictly
				// greater totalDevirt replaces the current leader.
				if (refl.monsterCounter && refl.totalDevirt > nb) {
					MK = refl.nomTraduit;
					nb = refl.totalDevirt;
				}
			}
			// When no counted monster has a devirtualization above zero, the translated word for
			// "aucun" is returned instead of an empty name.
			if (nb == 0) {
				MK = MSG.getWord ("aucun");
			}
			return MK;
			
		}

	    public static string getLostLGnum ()
		{
			int num = 0;
			
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
				// Only fighters whose isPerdu() is true are counted; the total is returned as
				// text.
				if (lg.isPerdu()) {
					num++;
				}
			}
			return "" + num;
		}

/// <summary>
/// Resets every session counter, gameOverReason included, so a new game starts from zero.
/// </summary>
public static void raz ()
		{
			nbVirt = 0;
			nbFrontiereRescue = 0;
			timelineCreated = 0;
			nbReboots = 0;
			anomalyCaused = 0;
			tempsJeu = 0;
			gameOverReason = "";
			
		}
}
