using UnityEngine;

/// <summary>
/// Drives the player's model in the real world. UpdateAnimator takes the Animator of the model that
/// RealPlayerParameters has just put in place.
/// </summary>
public class PlayerControl : MonoBehaviour
{
    private Animator animator;

    public void UpdateAnimator()
    {
        animator = GetComponentInChildren<Animator>();
    }
}
