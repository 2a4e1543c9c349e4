using UnityEngine;

public class PhoneDestinations : MonoBehaviour
{
}
