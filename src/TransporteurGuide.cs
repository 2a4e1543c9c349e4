/*
 * Declares an empty MonoBehaviour that adds no behavior when attached.
 */
using UnityEngine;

public class TransporteurGuide : MonoBehaviour
{

  


}
