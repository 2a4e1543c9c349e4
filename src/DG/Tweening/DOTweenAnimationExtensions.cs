/*
 * Adds a component extension reporting whether the component is an instance of T; false for null.
 */
using DG.Tweening;

using UnityEngine;

namespace DG.Tweening
{
    public static class DOTweenAnimationExtensions
    {
        public static bool IsSameOrSubclassOf<T>(this Component t)
        {
            return t is T;
        }
    }
}
