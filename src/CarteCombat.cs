/*
 * Unity component that only holds two public references, a CarteGraph and a CarteGraphDos.
 */
using UnityEngine;                                                            
                                       
public class CarteCombat : MonoBehaviour
{
    public CarteGraph carteface;
    public CarteGraphDos cartedos;
}
