/*
 * Empty MonoBehaviour component, declaring no fields or methods of its own.
 */
using UnityEngine;

public class Graphterritoire : MonoBehaviour {

	

}
