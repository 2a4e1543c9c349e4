using UnityEngine;

public class BlocEnergie : MonoBehaviour
{
}
