/*
 * Moves a factory-map agent for a LyokoGuerrier toward that warrior's objective, changing floors
 * by teleporting between elevators. createNew builds the agent at the scanners objective, and
 * Start adds it to the static list. While the game runs unpaused and the warrior is in the
 * factory, Update picks an elevator route when no alternative objective is set. It then counts
 * anything within 40 units as reached: reaching an elevator or the cathedral arrival calls
 * teleportOA, and reaching nothing asks for a new path.
 */
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;
using Pathfinding.RVO;

public class ReplikaGuide : MonoBehaviour {
	public AIPath AI;
	public RVOController rvoController;
    public GameObject meshObject;

    public int distancePercentageFromObjective =100;

	public bool waitAscenseur;
	public RoSousGroupes sousGroupe;
	public bool inBetween ;
	public static List<ReplikaGuide> liste = new List<ReplikaGuide>();

	public LyokoGuerrier lg;
	public string nom="recyclable";


	public static ReplikaGuide createNew(string NOM , LyokoGuerrier lguerrier){

		GameObject objInstance = (GameObject)Instantiate(Resources.Load("Autres/ReplikaGuidePrefab"));

        ReplikaGuide r = objInstance.GetComponent<ReplikaGuide>();
        r.lg = lguerrier;
		r.nom = NOM;
		r.name = "ReplikaGuide "+r.nom;
		// The object stays inactive until it is parented, placed at the scanners objective and
		// given its subgroup, so it is enabled only after that setup.
		r.gameObject.SetActive(false);

		r.transform.SetParent(RealWorldStage.instance.gameObject.transform);

		lguerrier.objectifLastReached = RealObjectif.getByName("obj_scanners");
		r.gameObject.transform.position = r.lg.objectifLastReached.transform.position;

		r.sousGroupe = RoSousGroupes.scanners;
		r.gameObject.SetActive(true);

		// A name matching a warrior uses that warrior's costume mesh; any other name is used
		// directly as the mesh name.
		if(LyokoGuerrier.getByName(r.nom)!=null){
			r.meshObject.GetComponent<MeshFilter> ().mesh = RealWorldStage.getMesh (LyokoGuerrier.getByName(r.nom).getCostumeName());
		}
		else{
			r.meshObject.GetComponent<MeshFilter> ().mesh = RealWorldStage.getMesh (r.nom);
		}
		return r;
	}

	void Start () {
		liste.Add (this);
	}

	public void entrer_Scanner(){
		if (ActionsF.telephone.appelLG == lg) {
			ActionsF.telephone.raccrocher ();
		}
	}

	public void sortir_Scanner(){
	}

	void Update () {
		if(GameScene.initEnd && VarG.modePause == false && lg!=null && lg.objectif && lg.world == WorldType.factory){
			if(lg.objectifAlternatif == null){
				if (lg.objectif.inUsine) {
					// For example, an agent in scanners whose objective lies in another factory
					// subgroup is sent to the elevator of "obj_scanners".
					if (sousGroupe != lg.objectif.sousGroupe) {
						lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenseurRO(),true);
					}
				} else {
					// Objectives outside the factory are reached from the cathedral arrival point,
					// so any other subgroup first heads to its own elevator.
					if (sousGroupe != RoSousGroupes.cathedrale) {
						lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenseurRO(),true);
					}else{
						lg.setObjectif(RealObjectif.getByName("obj_cathedrale_arrivee"),true);
					}
				}
			}
			// inBetween is true during teleportOA, so arrival checks are skipped mid-jump.
			if(inBetween==false && lg.objectif != null){
				if (Vector3.Distance (lg.objectif.transform.position, gameObject.transform.position) < 40) {
					lg.objectifLastReached = lg.objectif;
					lg.objectifAlternatif = null;
				} else {
					if (lg.objectifAlternatif != null && Vector3.Distance (lg.objectifAlternatif.transform.position, gameObject.transform.position) < 40) {
						
						lg.objectifLastReached = lg.objectifAlternatif;
						if (lg.objectifAlternatif.isAscenseur == true) {
							Debug.Log ("Ascenseurteleport");
						
							// From an elevator, jump to the objective's elevator if it is in
							// another factory subgroup, otherwise to the cathedral's.
							if (lg.objectif.inUsine && lg.objectif.sousGroupe != sousGroupe) {
								teleportOA (lg.objectif.getAscenseur());
							} else {
								teleportOA (RealObjectif.getByName("obj_cathedrale").getAscenseur());
							}

						} else {
							switch(lg.objectifAlternatif.nom){
							case "obj_cathedrale_arrivee" :
								teleportOA("obj_bridge");
								break;
							}
						}
					} else {
						Debug.Log ("aucun des deux objectifs n'est atteint, on relance la demande");
						// Only re-request when the path target has drifted off both objectives, so
						// an ongoing path is not restarted.
						if (AI.target == null || (AI.target != lg.objectif && AI.target != lg.objectifAlternatif)) {
							lg.setObjectif (lg.objectif,false);
						}
					}
				}
			}
		}
	}

	public void teleportOA(string s){
		inBetween = true;
		if (s == "obj_bridge") {
			lg.GetOutFactoryMap ();
		} else {
			if( s== "obj_cathedrale_arrivee"|| s=="obj_factory"){
				lg.GetInFactoryMap ();
			}
			rvoController.Teleport (RealObjectif.getByName (s).transform.position);
			lg.objectifLastReached =RealObjectif.getByName (s);
			lg.objectifAlternatif = null;
			// Adopting the destination's subgroup makes the next Update plan from the new
			// location.
			sousGroupe = RealObjectif.getByName (s).sousGroupe;
			Debug.Log ("endTeleport to " + s);
			inBetween = false;
		}
	}
}
