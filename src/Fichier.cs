/*
 * Declares an empty Unity component that carries no data or behaviour.
 */
using UnityEngine;

public class Fichier : MonoBehaviour
{
}
