/*
 * Shows four lines of control help as immediate-mode GUI labels, redrawn on every GUI event.
 */
using UnityEngine;

public class HelpText : MonoBehaviour
{
	private void OnGUI()
	{
		// The empty options array means default sizing, and GUILayout stacks these labels top to
		// bottom in call order.
		global::UnityEngine.GUILayout.Label("Move mouse to move look-at point", new global::UnityEngine.GUILayoutOption[0]);
		global::UnityEngine.GUILayout.Label("Use up and down arrows to change height", new global::UnityEngine.GUILayoutOption[0]);
		global::UnityEngine.GUILayout.Label("Left-drag to orbit camera", new global::UnityEngine.GUILayoutOption[0]);
		global::UnityEngine.GUILayout.Label("Right-drag to zoom camera", new global::UnityEngine.GUILayoutOption[0]);
	}
}
