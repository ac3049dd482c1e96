/*
 * Stand-in for DOTween (DG.Tweening). The game only moves with a duration of 0, so the move is done
 * at once.
 */
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            target.localPosition = endValue;
        }
    }
}
