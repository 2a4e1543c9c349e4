/*
 * Keeps the scene's bridge objects in step with game state. EnableBridges walks the bridge list on
 * VarG.carthage, stores each bridge in a static field by its bridgeType, and shows or hides it.
 * The key-room methods read those static fields, so EnableBridges must run first.
 */
using UnityEngine;

public class CarthageBridge : MonoBehaviour
{
    public CarthageBridgeType bridgeType;
    public Transform exit;

    public static CarthageBridge towerRoomBridge;
    public static CarthageBridge arenaRoomBridge;
    public static CarthageBridge keyRoomBridge;
    public static CarthageBridge elevatorGarageRoomBridge;
    public static CarthageBridge elevatorDomeRoomBridge;

    /// <summary>
    /// Each bridge is recorded before the on/off test, so the tower bridge already matches
    /// towerRoomBridge when it is compared. True activates every bridge except the key-room one;
    /// false hides every bridge except the tower.
    /// </summary>
    public static void EnableBridges(bool onOff) {
        Debug.Log("EnableBridges: " + onOff);
        foreach (CarthageBridge ct in VarG.carthage.bridges) {
            switch (ct.bridgeType) {
                case CarthageBridgeType.keyRoom:
                    keyRoomBridge = ct;
                    break;
                case CarthageBridgeType.tower:
                    towerRoomBridge = ct;
                    break;
                case CarthageBridgeType.arena:
                    arenaRoomBridge = ct;
                    break;
                case CarthageBridgeType.elevatorDome:
                    elevatorDomeRoomBridge = ct;
                    break;
                case CarthageBridgeType.elevatorGarage:
                    elevatorGarageRoomBridge = ct;
                    break;
            }
            if (onOff) {
                if (ct.bridgeType != CarthageBridgeType.keyRoom) {
                    ct.gameObject.SetActive(true);
                }
            }
            else {
                if (ct != towerRoomBridge) {
                    ct.gameObject.SetActive(false);
                }
            }
        }
    }

    private void Awake()
    {
        // The name test keeps the tower bridge active before any static field is filled, and every
        // other bridge starts hidden.
        if (this != towerRoomBridge && name != "carthageBridge_tower") {
            gameObject.SetActive(false);
        }
    }
    public static void SetKeyRoomBridge_Position(Vector3 newPosition) {
        keyRoomBridge.transform.position = newPosition;
        keyRoomBridge.gameObject.SetActive(true);
    }

    public static void CheckKeyRoomVisibility() {
        // The key-room bridge is visible only while the maze status is resolved.
        if (VarG.carthage.GetMaze().status == MazeStatus.resolved) {
            keyRoomBridge.gameObject.SetActive(true);
        }
        else {
            keyRoomBridge.gameObject.SetActive(false);
        }
    }
}
