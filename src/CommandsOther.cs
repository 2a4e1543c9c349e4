/*
 * Part of a Unity component holding one string-to-integer map.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class CommandsOther : MonoBehaviour {
    /// <summary>
    /// Static, so every instance shares one map.
    /// </summary>
    static Dictionary<string, int> adi;
}
