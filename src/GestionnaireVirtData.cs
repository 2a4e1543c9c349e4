/*
 * Stores a location inside a territory as local coordinates, kept both as three floats and as a
 * Vector3, plus optional tower, vehicle and warrior references. Every SetAll overload resolves the
 * territory by object, ID or name and ends in the first one, while SetAll_FromLG copies from a
 * guide. getCrdWorld maps the point through the territory's graph transform, so a territory must
 * be set first.
 */
using UnityEngine;

public class GestionnaireVirtData {
	public Territoire territoire = null;
	public float coordonneesX;
	public float coordonneesZ;
	public float coordonneesY;
	/// <summary>
	/// Only raz, SetAll and SetAll_FromLG rebuild this vector, so writing the public floats
	/// directly leaves getCrdLocal unchanged.
	/// </summary>
	Vector3 coordonnees = Vector3.zero;
	public Tour tour = null;
	public Overvehicule overv = null;
	public LyokoGuerrier lg = null;

	public void raz(){

		territoire = null;
		coordonneesX= 0; coordonneesZ= 0; coordonneesY= 0;
		coordonnees = new Vector3 (coordonneesX, coordonneesY, coordonneesZ );
		 tour = null;
		overv = null;
		lg = null;
	}

	public bool isComplete(){


		if (territoire)	return true;
		else return false;
	}

	public void SetAll(Vector3 v3, Territoire t=null, Tour tt=null){
		coordonneesX= v3.x;
		coordonneesY= v3.y; 
		coordonneesZ= v3.z;
		coordonnees = new Vector3 (coordonneesX, coordonneesY, coordonneesZ );
		territoire = t;
		tour = tt;
	}

	public string GetData(){
		
		return territoire + " " +coordonneesX + " " +coordonneesY + " " +coordonneesZ + " " + tour + " " +lg + " " +overv;
	}

	public void SetAll(Vector3 v3, int territoireID=0, Tour tt=null){
		SetAll (v3, Territoire.getByID (territoireID), tt);

	}

	public void SetAll(Vector3 v3, string territoireName="", Tour tt=null){
		SetAll (v3, Territoire.getByName (territoireName), tt);

	}

	public void SetAll_FromLG(LyokoGuide LG){
		Vector3 v3 = LG.GetCrdToVirt ();
		coordonneesX= v3.x;
		coordonneesY= v3.y; 
		coordonneesZ= v3.z;
		coordonnees = new Vector3 (coordonneesX, coordonneesY, coordonneesZ );
		// Tour is cleared, but lg and overv keep their earlier values.
		territoire = LG.GetTerritoire ();
		tour = null;

	}
		
	public UnityEngine.Vector3 	getCrdWorld()
	{
		return territoire.graph.transform.TransformPoint (
			coordonnees);
	}

	public Vector3 getCrdLocal ()
	{
		return coordonnees;
	}


}
