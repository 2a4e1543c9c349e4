/*
 * Declares a second empty Unity component with no fields or methods.
 */
using DG.Tweening;
using UnityEngine;

public class MissionCurseurGraph : MonoBehaviour
{
    
}
