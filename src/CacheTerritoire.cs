/*
 * Unity component whose Start method is empty, so it adds no behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class CacheTerritoire : MonoBehaviour {
    public void Start() {
    }
}
