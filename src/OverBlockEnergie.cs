using UnityEngine;

public class OverBlockEnergie : MonoBehaviour
{
}
