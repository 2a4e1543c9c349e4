/*
 * Relays door confirmations to the Elevator3D singleton, calling it only while dc's currentStatus
 * differs from the confirmed state.
 */
using UnityEngine;

public class DoorEvent : MonoBehaviour
{
    /// <summary>
    /// Must be assigned before either method runs, since both read its currentStatus.
    /// </summary>
    public FactoryDoorController dc;

    public void ConfirmCloseStatus()
    {
        if (dc.currentStatus != DoorStatus.Closed)
        {
            Elevator3D.Instance.CallClose_PorteCoulissante();
        }
    }

    public void ConfirmOpenStatus()
    {
        if (dc.currentStatus != DoorStatus.Open)
        {
            Elevator3D.Instance.OnOpenDoorEnded();
        }
    }
}
