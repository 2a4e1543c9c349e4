/*
 * Exposes a smoke particle system field for assignment in the Inspector.
 */
using DG.Tweening;
using UnityEngine;

public class TourUHD : MonoBehaviour
{
	public ParticleSystem particlesSmoke;
}
