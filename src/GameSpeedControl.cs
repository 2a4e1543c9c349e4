using UnityEngine;

public class GameSpeedControl : MonoBehaviour
{
}
