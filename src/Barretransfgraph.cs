/*
 * Reveals the cards listed in BarreTransfert.cartes one at a time with a distribute animation, and
 * moves this window to the front or back of its siblings' draw order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Barretransfgraph : MonoBehaviour {

    public CarteGraph cartetransf1;
    public CarteGraph cartetransf2;
    public CarteGraph cartetransf3;
    public CarteGraph cartetransf4;
    public CarteGraph cartetransf5;
    public GameObject cadreTransf;
    public GameObject btca;
    public AudioSource audioSource;

    public void pushFront() {
        transform.SetAsLastSibling();
        // Unless the firewall window is closed, it is raised too, ending above this one.
        if (ActionsF.firewall.etat != eFenetre.ferme)
            ActionsF.firewall.pushFront(false);
    }

    public void pushBack() {
        transform.SetAsFirstSibling();
    }

    public IEnumerator DistributeCartes() {
        int index = 0;
        // Counted once, so cards added later are not shown.
        int total = BarreTransfert.cartes.Count;

        while (index < total) {
            // While paused the index holds but the wait still runs, so five cards take at least 5
            // × 0.135 = 0.675 s.
            if (!VarG.modePause) {
                CarteGraph carte = BarreTransfert.cartes[index];
                carte.gameObject.SetActive(true);
                carte.anim.Play("carteGraph_distribute");
                index++;
            }
            yield return new WaitForSeconds(0.135f);
        }

        StopCoroutine("DistributeCartes");
        yield return null;
    }

}
