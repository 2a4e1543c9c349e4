/*
 * Empty MonoBehaviour: an attachable component with no fields or Unity callbacks.
 */
using UnityEngine;

public class SuperscannAnimFond : MonoBehaviour
{
}
