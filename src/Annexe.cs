/*
 * Stores, for one annex object, the ActionsF window it belongs to and the transform it should go
 * back to, and exposes methods that animations can call to use them. The setOrigins methods and
 * their numbered twins all assign the same two fields, and the carteOrigins_ methods delegate to
 * setOrigins. Until one of them runs, the sound methods do nothing. The activate and desactivate
 * variants change the active state only when the stored parent is the telephone's graph transform,
 * and the callSoundFromAnim variants play sonAnnexe through af's window source. The non-empty
 * private handlers put the object back under the stored parent.
 */
using UnityEngine;

public class Annexe : MonoBehaviour
{
    public GameObject objectMove;
    public Animator anim;
    public Transform originalGameParent;
    private void onTelephoneMoved()
    {
    }
    public void activateGameObject()
    {
        // The stored parent is compared with the telephone's graph transform at call time, so an
        // annex whose stored parent is any other transform is never shown or hidden by these
        // methods.
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(true);
        }

    }
    private void onTelephoneBackDows()
    {
        if (originalGameParent != null)
        {
            // With worldPositionStays set to false, the local position, rotation and scale are
            // kept, so the object takes its stored place relative to the parent.
            gameObject.transform.SetParent(originalGameParent, false);

        }
    }
    public void callSoundFromAnim2()
    {
        if (af != null)
        {
            // af stays null until a setOrigins-style call assigns it; the six callSoundFromAnim
            // variants are identical.
            af.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnnexe);

        }
    }
    private void backBehindBorders()
    {
        if (originalGameParent != null)
        {
            // Passing true recomputes the local values so the object keeps its world placement
            // while it changes parent, unlike the handlers that pass false.
            gameObject.transform.SetParent(originalGameParent, true);

        }
    }
    public ActionsF af;
    public void desactivateGameObject2()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(false);
        }
    }
    public void desactivateGameObject3()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(false);
        }
    }
    private void onTelephoneEnteredTo()
    {
    }
    public void setOrigins2(ActionsF AF, Transform GameParent)
    {
        // Makes the same two assignments as setOrigins, so whichever variant runs last determines
        // both fields.
        af = AF;
        originalGameParent = GameParent;
    }
    public void callSoundFromAnim3()
    {
        if (af != null)
        {
            af.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnnexe);

        }
    }
    public void desactivateGameObject4()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(false);
        }
    }
    public void setOrigins3(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }
    public void activateGameObject2()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(true);
        }
    }
    public void activateGameObject3()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(true);
        }
    }
    public void setOrigins(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }
    public void activateGameObject4()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(true);
        }
    }
    public void setOrigins4(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }
    public void activateGameObject5()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(true);
        }
    }
    public void setOrigins5(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }
    private void onTelephoneMovedByAnim_To()
    {
    }
    public void callSoundFromAnim()
    {
        if (af != null)
        {
            af.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnnexe);

        }
    }
    public void desactivateGameObject5()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(false);
        }
    }
    public void setOrigins6(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }
    private void onTelephoneDockStart()
    {
    }
    private void Start()
    {
    }
    public void callSoundFromAnim4()
    {
        if (af != null)
        {
            af.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnnexe);

        }
    }
    public void setOrigins7(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }
    private void onTelephoneExited()
    {
        // A null stored parent leaves the object where it is; otherwise it is reparented in the
        // same way as in onTelephoneBackDows.
        if (originalGameParent != null)
        {
            gameObject.transform.SetParent(originalGameParent, false);


        }
    }
    public void setOrigins8(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }
    private void onTelephonUnboarded()
    {
        if (originalGameParent != null)
        {
            gameObject.transform.SetParent(originalGameParent, false);

        }
    }
    public void callSoundFromAnim5()
    {
        if (af != null)
        {
            af.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnnexe);

        }
    }
    public void setOrigins9(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }
    public void setOrigins10(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }
    public void desactivateGameObject()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(false);
        }
    }
    private void onTelephoneBackEnded()
    {
    }
    private void onTelephoneOnBoarding()
    {
    }
    private void onTelephonBackOnPhone()
    {
    }
    private void onTelephoneDockEnded()
    {
    }
    public void callSoundFromAnim6()
    {
        if (af != null)
        {
            af.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnnexe);

        }
    }
    public void desactivateGameObject6()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(false);
        }
    }
    public void carteOrigins_Dream(ActionsF AF, Transform GameParent)
    {
        // Each carteOrigins_ method forwards its arguments unchanged to setOrigins, so they differ
        // only in name.
        setOrigins(AF, GameParent);
    }
    public void carteOrigins_Maze(ActionsF AF, Transform GameParent)
    {
        setOrigins(AF, GameParent);
    }
    public void carteOrigins_Maze2(ActionsF AF, Transform GameParent)
    {
        setOrigins(AF, GameParent);
    }
    public void carteOrigins_ToriCom(ActionsF AF, Transform GameParent)
    {
        setOrigins(AF, GameParent);
    }
    public void carteOrigins_Sheriff(ActionsF AF, Transform GameParent)
    {
        setOrigins(AF, GameParent);
    }
    public void carteOrigins_Mim(ActionsF AF, Transform GameParent)
    {
        setOrigins(AF, GameParent);
    }
    public void carteOrigins_Nekomata(ActionsF AF, Transform GameParent)
    {
        setOrigins(AF, GameParent);
    }
    public void carteOrigins_Alt(ActionsF AF, Transform GameParent)
    {
        setOrigins(AF, GameParent);
    }
}
