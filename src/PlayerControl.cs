using UnityEngine;

public class PlayerControl : MonoBehaviour
{
}
