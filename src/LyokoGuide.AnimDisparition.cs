/*
 * Makes the guide disappear: its point sprite, its card's sprite and its line material flicker
 * together at random transparency, fade to zero, then the object is reset and hidden. The card is
 * first reparented under this object, and the flicker is skipped when enChute is true. After
 * hiding, the rvoController has gravity turned off and vol turned on.
 */
using System.Collections;
using UnityEngine;

public partial class LyokoGuide : LyokoElement
{
    //#################################                      ANIMATION                      #######################################
    #region Animation
    public IEnumerator CoroutineAnimDisparition()
    {
        //On met carte du pointOblique PNJ
        Mcarte.transform.SetParent(transform);
        Mcarte.setBackOriginalPos(0.2f);
        // Color is a struct, so these are copies taken once; only their alpha changes below,
        // keeping each original RGB.
        Color alpha_point_color = Mpoint_spriteRenderer.color;
        Color alpha_Mcarte_color = Mcarte._spriteRenderer.color;
        Color alpha_mat_color = lineR.material.GetColor("_Color");
        if (!inTour)
        {
            Mcarte.setBackOriginalPos(0.1f);
        }
        if (!enChute)
        {
            float newAlpha = 0;
            // Thirteen steps: twelve random alphas in [0.1, 0.8], then 0, each held 0.09 s, about
            // 1.17 s in all.
            for (var i = 0; i <= 12; i++)
            {
                if (i == 12)
                {
                    newAlpha = 0;
                }
                else
                {
                    //https://docs.unity3d.com/ScriptReference/Random.Range.html
                    newAlpha = UnityEngine.Random.Range(0.1f, 0.8f);
                }
                //affecte la même valeur alpha pour le PNJ en même temps que le triangle et le trait (ligne)
                alpha_point_color.a = newAlpha;
                alpha_Mcarte_color.a = newAlpha;
                alpha_mat_color.a = newAlpha;
                //met à jour les valeurs
                Mpoint_spriteRenderer.color = alpha_point_color;
                Mcarte._spriteRenderer.color = alpha_Mcarte_color;
                lineR.material.SetColor("_Color", alpha_mat_color);
                yield return new WaitForSeconds(0.09f);
            }
        }
        // The local position is reset before the object is deactivated.
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        gameObject.SetActive(false);

        StopCoroutine("CoroutineAnimDisparition");
        rvoController.gravity = false;
        rvoController.vol = true;
    }
    #endregion
}
