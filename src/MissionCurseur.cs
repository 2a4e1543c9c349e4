/*
 * Declares an empty Unity component with no fields or behaviour.
 */
using UnityEngine;
using DG.Tweening;

public class MissionCurseur : MonoBehaviour
{
    
}
