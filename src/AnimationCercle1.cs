/*
 * Declares an empty component that has no fields or behaviour.
 */
using UnityEngine;
using DG.Tweening;

public class AnimationCercle1 : MonoBehaviour
{




}
