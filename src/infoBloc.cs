/*
 * Component declaring nothing, so adding it changes no GameObject behavior.
 */
using UnityEngine;

public class infoBloc : MonoBehaviour
{
}
