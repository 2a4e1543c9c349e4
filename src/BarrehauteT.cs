using UnityEngine;

public class BarrehauteT : MonoBehaviour
{
}
