/*
 * Unity component whose Start and Update callbacks run no code.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuMaze : MonoBehaviour {
	private void Start () {
	}
	private void Update () {
	}
	public MenuMaze () {}
}
