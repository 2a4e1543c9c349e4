/*
 * Component holding a single public isColliding flag; no code here writes it.
 */
using UnityEngine;

public class ZoneNoVirtCollider : MonoBehaviour
{
    public bool isColliding;
}
