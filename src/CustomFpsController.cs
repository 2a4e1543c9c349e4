using UnityEngine;

public class CustomFpsController : MonoBehaviour
{
}
