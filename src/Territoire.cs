using UnityEngine;

public class Territoire : MonoBehaviour
{
}
