using UnityEngine;

public class FlashbackManager : MonoBehaviour
{
}
