using UnityEngine;

public class SuperscanTowerField3D : MonoBehaviour
{
}
