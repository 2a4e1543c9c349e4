/*
 * Unity component exposing two GameObject fields; its Start and Update bodies are empty.
 */
using UnityEngine;

public class IconesHautGauche : MonoBehaviour {

	public GameObject btn01;
	public GameObject btn02;


	void Start () {
	
	}
	

	void Update () {
	
	}


}
