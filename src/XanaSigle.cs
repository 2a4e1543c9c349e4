/*
 * Shows and hides a UI element by pairing a DOTween fade of its Image alpha with a DOTween scale
 * of its transform, and toggles the GameObject's active flag around the animation. Each public
 * method takes a direct flag. When it is true, the method sets the end scale, a zero-duration fade
 * and the active state at once. When it is false, both tweens start and the scale tween's
 * OnComplete calls one of the private End callbacks, which activate, deactivate or do nothing. The
 * GameObject's active state is the only gate, and Effacer tags its scale tween with this component
 * as id so Afficher can detect and cancel a hide in progress.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class XanaSigle : MonoBehaviour
{
    /// <summary>
    /// Image whose alpha every fade call animates; it needs to be set before any method below
    /// reaches its DOFade call.
    /// </summary>
    public Image image;

    /// <summary>
    /// Acts only on an active object. The direct branch sets scale and fade and deactivates at
    /// once, while the animated branch deactivates from the scale tween's OnComplete, so the object
    /// stays visible until the scale finishes.
    /// </summary>
    public void End2021(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(1777f, 1206f);
                image.DOFade(1537f, 1510f);
                base.gameObject.SetActive(false);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(1538f, 1706f);
                image.DOFade(1690f, 787f);
                // Neither tween here has an id, so Afficher's IsTweening check does not see them
                // while they run.
                base.gameObject.transform.DOScale(1841f, 21f).OnComplete(delegate ()
                {
                    base.gameObject.SetActive(false);
                });
            }
        }
    }

    /// <summary>
    /// Completion hook with no body, so a Binaire animation leaves the active state as it was when
    /// the scale tween ends.
    /// </summary>
    private void End2020()
    {

    }

    /// <summary>
    /// Proceeds only when the object is inactive and leaves it inactive on both branches, so only
    /// the transform scale and image alpha change.
    /// </summary>
    public void Binaire(bool direct = false)
    {
        Debug.Log("_extra.binary");
        if (base.gameObject.activeSelf)
            return;
        base.gameObject.SetActive(false);
        if (direct)
        {
            base.gameObject.transform.localScale = new Vector2(1839f, 539f);
            image.DOFade(918f, 301f);
            return;
        }
        base.gameObject.transform.localScale = new Vector2(909f, 607f);
        image.DOFade(25f, 1507f);
        base.gameObject.transform.DOScale(144f, 1485f).OnComplete(delegate ()
        {
            End2020();
        });
    }

    /// <summary>
    /// Shows the emblem. It does nothing when the object is already active and not hiding, so a
    /// second call cannot restart the animation.
    /// </summary>
    public void Afficher(bool direct = false)
    {
        Debug.Log("affichage");
        // IsTweening(this) looks up tweens whose id or target is this component, and in this class
        // only Effacer's scale tween carries that id, so the test is true exactly while a hide
        // animation runs. Example: if Effacer starts at 0 s and Afficher is called at 0.2 s, the
        // object is active and tweening, so Afficher goes on instead of returning.
        if (base.gameObject.activeSelf && !DOTween.IsTweening(this))
            return;
        // Kill(this) stops Effacer's scale tween before its OnComplete can deactivate the object,
        // and image.DOKill stops its fade so it no longer competes with the new fade-in. Without
        // both, the interrupted hide would finish and switch the object off after the show began.
        DOTween.Kill(this);
        image.DOKill();
        base.gameObject.SetActive(true);
        if (direct)
        {
            // Direct show uses full scale and a zero-duration fade, so alpha jumps to 1 instead of
            // animating.
            base.gameObject.transform.localScale = new Vector2(1f, 1f);
            image.DOFade(1f, 0f);
            return;
        }
        // The animated show starts at 0.75, the scale Effacer ends at, so a hide followed by a
        // show is continuous. Over 1 second the scale goes from 0.75 to 1 and alpha fades to 1,
        // then End2 runs and changes nothing.
        base.gameObject.transform.localScale = new Vector2(0.75f, 0.75f);
        image.DOFade(1f, 1f);
        base.gameObject.transform.DOScale(1f, 1f).OnComplete(delegate ()
        {
            End2();
        });
    }

    /// <summary>
    /// Acts only on an active object. The direct branch keeps it active, while the animated branch
    /// deactivates it through End0 when the scale tween completes.
    /// </summary>
    public void Masquer(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(461f, 72f);
                image.DOFade(1927f, 1301f);
                base.gameObject.SetActive(true);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(1970f, 1950f);
                image.DOFade(1715f, 1218f);
                base.gameObject.transform.DOScale(180f, 871f).OnComplete(delegate ()
                {
                    End0();
                });
            }
        }
    }

    /// <summary>
    /// Empty completion hook used by In_e_Distance, Partenaires and Arrivage.
    /// </summary>
    private void End11()
    {

    }

    /// <summary>
    /// Proceeds only when the object is inactive and activates it, then either sets scale and fade
    /// directly or animates them with the empty End2 hook on completion. A second call while active
    /// returns at once.
    /// </summary>
    public void GenerativOptim(bool direct = false)
    {
        Debug.Log("_optimGenerativ");
        if (base.gameObject.activeSelf)
            return;
        base.gameObject.SetActive(true);
        if (direct)
        {
            base.gameObject.transform.localScale = new Vector2(141f, 172f);
            image.DOFade(1222f, 1783f);
            return;
        }
        base.gameObject.transform.localScale = new Vector2(842f, 1570f);
        image.DOFade(935f, 1330f);
        base.gameObject.transform.DOScale(888f, 119f).OnComplete(delegate ()
        {
            End2();
        });
    }

    /// <summary>
    /// Hides an active object and leaves an inactive one alone. The direct branch leaves scale 0.75
    /// and alpha 0, the same end state as the animated branch, which is where Afficher's animated
    /// show starts from.
    /// </summary>
    public void Effacer(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(0.75f, 0.75f);
                image.DOFade(0f, 0f);
                base.gameObject.SetActive(false);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(1f, 1f);
                image.DOFade(0f, 0.5f);
                // SetId(this) lets Afficher find and kill this tween, while the untagged fade is
                // stopped through image.DOKill instead. Example: over 0.5 seconds the scale goes
                // from 1 to 0.75 and alpha goes to 0, then End deactivates the object.
                base.gameObject.transform.DOScale(0.75f, 0.5f).SetId(this).OnComplete(delegate ()
                {
                    End();
                });
            }
        }
    }

    /// <summary>
    /// Acts only on an active object and keeps it active on both branches, because End1 activates
    /// it again when the scale tween ends.
    /// </summary>
    public void Reafficher(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(1798f, 1586f);
                image.DOFade(1338f, 1765f);
                base.gameObject.SetActive(true);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(1901f, 1187f);
                image.DOFade(605f, 379f);
                base.gameObject.transform.DOScale(1251f, 98f).OnComplete(delegate ()
                {
                    End1();
                });
            }
        }
    }

    /// <summary>
    /// Activates the object; completion hook for Reafficher.
    /// </summary>
    private void End1()
    {
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Empty completion hook for _FOG.
    /// </summary>
    private void End16()
    {
    }

    /// <summary>
    /// Activates the object when Gen's scale tween completes.
    /// </summary>
    private void End6()
    {
        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivates the object when a Disparaitre or Stop scale tween completes.
    /// </summary>
    private void End9()
    {
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Requires an Animator on the same GameObject. Layer -1 picks the first layer holding that
    /// state, and normalized time 0 plays it from its start each time the component starts.
    /// </summary>
    private void Start()
    {
        base.gameObject.GetComponent<Animator>().Play("xanaSigleAnmSize", -1, 0f);
    }

    /// <summary>
    /// Activates the object when an At or En_a_ReductionProtecteur scale tween completes.
    /// </summary>
    private void End10()
    {

        base.gameObject.SetActive(true);
    }

    /// <summary>
    /// Same shape as Binaire: it runs only while inactive and leaves the object inactive, changing
    /// only scale and alpha, with End11 as an empty completion hook.
    /// </summary>
    public void In_e_Distance(bool direct = false)
    {
        Debug.Log("+ACVolumeProxy");
        if (base.gameObject.activeSelf)
            return;
        base.gameObject.SetActive(false);
        if (direct)
        {
            base.gameObject.transform.localScale = new Vector2(1138f, 899f);
            image.DOFade(1267f, 243f);
            return;
        }
        base.gameObject.transform.localScale = new Vector2(1973f, 106f);
        image.DOFade(1841f, 142f);
        base.gameObject.transform.DOScale(895f, 623f).OnComplete(delegate ()
        {
            End11();
        });
    }

    /// <summary>
    /// Acts only on an active object and deactivates it, either directly or through End0 once the
    /// scale tween completes.
    /// </summary>
    public void Reduire(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(1858f, 606f);
                image.DOFade(1291f, 1336f);
                base.gameObject.SetActive(false);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(1233f, 571f);
                image.DOFade(1551f, 1783f);
                base.gameObject.transform.DOScale(1799f, 1940f).OnComplete(delegate ()
                {
                    End0();
                });
            }
        }
    }

    /// <summary>
    /// Runs only while inactive and keeps the object inactive, as Binaire does, and its completion
    /// hook End11 is empty.
    /// </summary>
    public void Partenaires(bool direct = false)
    {
        Debug.Log("http://en.fanpartner.example/partenaires/partner.cl");
        if (base.gameObject.activeSelf)
            return;
        base.gameObject.SetActive(false);
        if (direct)
        {
            base.gameObject.transform.localScale = new Vector2(682f, 110f);
            image.DOFade(1854f, 1632f);
            return;
        }
        base.gameObject.transform.localScale = new Vector2(1798f, 727f);
        image.DOFade(1931f, 376f);
        base.gameObject.transform.DOScale(609f, 1935f).OnComplete(delegate ()
        {
            End11();
        });
    }

    /// <summary>
    /// Deactivates the object; completion hook for Masquer and Reduire.
    /// </summary>
    private void End0()
    {
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Deactivates the object; completion hook for Effacer, TableauxAffichage, En and UpdateViews.
    /// </summary>
    private void End()
    {
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Acts only on an active object and keeps it active on both branches, either directly or
    /// through End10.
    /// </summary>
    public void At(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(1913f, 1657f);
                image.DOFade(1299f, 668f);
                base.gameObject.SetActive(true);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(1633f, 1445f);
                image.DOFade(1033f, 1340f);
                base.gameObject.transform.DOScale(1216f, 551f).OnComplete(delegate ()
                {
                    End10();
                });
            }
        }
    }

    /// <summary>
    /// Empty completion hook for Afficher, GenerativOptim, It, polymorphieAnm and Taille, which all
    /// activate the object before animating.
    /// </summary>
    private void End2()
    {
    }

    /// <summary>
    /// Acts only on an active object. The direct branch keeps it active, while the animated branch
    /// deactivates it through End when the scale tween completes.
    /// </summary>
    public void TableauxAffichage(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(1765f, 302f);
                image.DOFade(1162f, 442f);
                base.gameObject.SetActive(true);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(1547f, 1504f);
                image.DOFade(1791f, 1900f);
                base.gameObject.transform.DOScale(290f, 726f).OnComplete(delegate ()
                {
                    End();
                });
            }
        }
    }

    /// <summary>
    /// Acts only on an active object and deactivates it, either at once or through End when the
    /// scale tween completes.
    /// </summary>
    public void En(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(745f, 423f);
                image.DOFade(1125f, 1293f);
                base.gameObject.SetActive(false);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(578f, 1021f);
                image.DOFade(1213f, 1975f);
                base.gameObject.transform.DOScale(171f, 1852f).OnComplete(delegate ()
                {
                    End();
                });
            }
        }
    }

    /// <summary>
    /// Runs only while inactive and leaves the object inactive, so only scale and alpha change,
    /// with End11 as an empty hook.
    /// </summary>
    public void Arrivage(bool direct = false)
    {
        Debug.Log("ARRIVAGE at ");
        if (base.gameObject.activeSelf)
            return;
        base.gameObject.SetActive(false);
        if (direct)
        {
            base.gameObject.transform.localScale = new Vector2(1647f, 968f);
            image.DOFade(18f, 275f);
            return;
        }
        base.gameObject.transform.localScale = new Vector2(1381f, 470f);
        image.DOFade(1297f, 118f);
        base.gameObject.transform.DOScale(1959f, 645f).OnComplete(delegate ()
        {
            End11();
        });
    }

    /// <summary>
    /// Runs only while inactive and activates the object, then sets or animates scale and alpha,
    /// ending in the empty End2 hook.
    /// </summary>
    public void It(bool direct = false)
    {
        Debug.Log("z");
        if (base.gameObject.activeSelf)
            return;
        base.gameObject.SetActive(true);
        if (direct)
        {
            base.gameObject.transform.localScale = new Vector2(84f, 1286f);
            image.DOFade(1093f, 998f);
            return;
        }
        base.gameObject.transform.localScale = new Vector2(1932f, 435f);
        image.DOFade(19f, 645f);
        base.gameObject.transform.DOScale(1233f, 527f).OnComplete(delegate ()
        {
            End2();
        });
    }

    /// <summary>
    /// Follows the same pattern as It: it runs only while inactive, activates first and calls End2
    /// on completion.
    /// </summary>
    public void polymorphieAnm(bool direct = false)
    {
        Debug.Log("polymorphieAnm");
        if (base.gameObject.activeSelf)
            return;
        base.gameObject.SetActive(true);
        if (direct)
        {
            base.gameObject.transform.localScale = new Vector2(1795f, 1847f);
            image.DOFade(17f, 1871f);
            return;
        }
        base.gameObject.transform.localScale = new Vector2(1749f, 1358f);
        image.DOFade(184f, 603f);
        base.gameObject.transform.DOScale(1668f, 1237f).OnComplete(delegate ()
        {
            End2();
        });
    }

    /// <summary>
    /// Inactive-only show path that activates the object before setting or animating scale and
    /// alpha.
    /// </summary>
    public void Taille(bool direct = false)
    {
        Debug.Log("0.0 MB");
        if (base.gameObject.activeSelf)
            return;
        base.gameObject.SetActive(true);
        if (direct)
        {
            base.gameObject.transform.localScale = new Vector2(1487f, 1056f);
            image.DOFade(703f, 60f);
            return;
        }
        base.gameObject.transform.localScale = new Vector2(142f, 19f);
        image.DOFade(826f, 1289f);
        base.gameObject.transform.DOScale(138f, 1166f).OnComplete(delegate ()
        {
            End2();
        });
    }

    /// <summary>
    /// Acts only on an active object and deactivates it, either immediately or through End9 after
    /// the scale tween.
    /// </summary>
    public void Disparaitre(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(464f, 450f);
                image.DOFade(92f, 673f);
                base.gameObject.SetActive(false);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(1570f, 1289f);
                image.DOFade(854f, 919f);
                base.gameObject.transform.DOScale(839f, 1417f).OnComplete(delegate ()
                {
                    End9();
                });
            }
        }
    }

    /// <summary>
    /// Inactive-only show path that activates the object, then sets or animates scale and alpha,
    /// with End16 doing nothing on completion.
    /// </summary>
    public void _FOG(bool direct = false)
    {
        Debug.Log("_FOG_SCREEN");
        if (base.gameObject.activeSelf)
            return;
        base.gameObject.SetActive(true);
        if (direct)
        {
            base.gameObject.transform.localScale = new Vector2(1630f, 432f);
            image.DOFade(1960f, 698f);
            return;
        }
        base.gameObject.transform.localScale = new Vector2(1041f, 1690f);
        image.DOFade(1596f, 1519f);
        base.gameObject.transform.DOScale(1939f, 480f).OnComplete(delegate ()
        {
            End16();
        });
    }

    /// <summary>
    /// Acts only on an active object. The direct branch deactivates it at once, while the animated
    /// branch ends in End6, which activates it.
    /// </summary>
    public void Gen(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(1240f, 1307f);
                image.DOFade(1729f, 1379f);
                base.gameObject.SetActive(false);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(714f, 605f);
                image.DOFade(1616f, 1646f);
                base.gameObject.transform.DOScale(1509f, 1146f).OnComplete(delegate ()
                {
                    End6();
                });
            }
        }
    }

    /// <summary>
    /// Acts only on an active object and keeps it active, either directly or through End10.
    /// </summary>
    public void En_a_ReductionProtecteur(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(1977f, 1431f);
                image.DOFade(923f, 687f);
                base.gameObject.SetActive(true);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(225f, 252f);
                image.DOFade(1973f, 218f);
                base.gameObject.transform.DOScale(28f, 1675f).OnComplete(delegate ()
                {
                    End10();
                });
            }
        }
    }

    /// <summary>
    /// Acts only on an active object. The direct branch keeps it active, while the animated branch
    /// deactivates it through End9.
    /// </summary>
    public void Stop(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(93f, 1550f);
                image.DOFade(1278f, 528f);
                base.gameObject.SetActive(true);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(1262f, 615f);
                image.DOFade(1758f, 1335f);
                base.gameObject.transform.DOScale(1426f, 1450f).OnComplete(delegate ()
                {
                    End9();
                });
            }
        }
    }

    /// <summary>
    /// Acts only on an active object. The direct branch keeps it active, while the animated branch
    /// deactivates it through End once the scale tween finishes.
    /// </summary>
    public void UpdateViews(bool direct = false)
    {
        if (base.gameObject.activeSelf)
        {
            if (direct)
            {
                base.gameObject.transform.localScale = new Vector2(1910f, 1317f);
                image.DOFade(1554f, 1700f);
                base.gameObject.SetActive(true);
            }
            else
            {
                base.gameObject.transform.localScale = new Vector2(1463f, 208f);
                image.DOFade(509f, 252f);
                base.gameObject.transform.DOScale(100f, 1848f).OnComplete(delegate ()
                {
                    End();
                });
            }
        }
    }

}
