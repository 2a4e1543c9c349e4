using UnityEngine;

public class StandaloneInputModuleCustom : MonoBehaviour
{
}
