/*
 * Points in the scene register themselves in Awake into one of four static lists, split by kind
 * (manta monsters or vehicles) and by the isSouthPole_Point flag. Get_MonsterAppearPoint and
 * Get_VehicleAppearPoint hand those points out in turn, each list with its own static cursor
 * shared by every caller. razAll empties the lists, so points must register again through Awake
 * before the getters are used again.
 */
using System.Collections.Generic;
using UnityEngine;


public class CarthageAppearPointElement : CarthageElement
{
    static public List<CarthageAppearPointElement> monsterAppearPoints_South = new List<CarthageAppearPointElement>();
    static public List<CarthageAppearPointElement> monsterAppearPoints = new List<CarthageAppearPointElement>();
    static public List<CarthageAppearPointElement> vehicleAppearPoints_South = new List<CarthageAppearPointElement>();
    static public List<CarthageAppearPointElement> vehicleAppearPoints = new List<CarthageAppearPointElement>();

    /// <summary>
    /// Each cursor starts at 0 and is advanced before it is used, so with two or more points in a
    /// list the first call returns index 1.
    /// </summary>
    static public int shuffleMonsterAppearPoint_South = 0;
    static public int shuffleMonsterAppearPoint = 0;
    static public int shuffleVehicleAppearPoint_South = 0;
    static public int shuffleVehicleAppearPoint = 0;

    public bool isSouthPole_Point;
    public AppearPointType type;

    public void Awake()
    {
        base.Init();

        // Any type other than manta or vehicle matches no case and is never registered.
        switch (type)
        {
            case AppearPointType.manta:
                if (isSouthPole_Point)
                    monsterAppearPoints_South.Add(this);
                else
                    monsterAppearPoints.Add(this);
                break;
            case AppearPointType.vehicle:
                if (isSouthPole_Point)
                    vehicleAppearPoints_South.Add(this);
                else
                    vehicleAppearPoints.Add(this);
                break;
        }
    }

    public override void raz()
    {
        base.raz();
    }

    public static CarthageAppearPointElement Get_MonsterAppearPoint(bool onSouthPole = false)
    {
        if (onSouthPole)
        {
            // The >= test wraps the cursor to 0 at the last index, and also when a list has shrunk
            // below an old cursor. With three points, calls return 1, 2, 0, 1 and so on. With one
            // point they always return 0. With none, Count - 1 is -1, the cursor resets to 0 and
            // the indexing throws ArgumentOutOfRangeException.
            if (shuffleMonsterAppearPoint_South >= monsterAppearPoints_South.Count - 1)
                shuffleMonsterAppearPoint_South = 0;
            else
                shuffleMonsterAppearPoint_South++;
            return monsterAppearPoints_South[shuffleMonsterAppearPoint_South];
        }

        if (shuffleMonsterAppearPoint >= monsterAppearPoints.Count - 1)
            shuffleMonsterAppearPoint = 0;
        else
            shuffleMonsterAppearPoint++;
        return monsterAppearPoints[shuffleMonsterAppearPoint];
    }

    public static CarthageAppearPointElement Get_VehicleAppearPoint(bool onSouthPole = false)
    {
        if (onSouthPole)
        {
            // Same wrap rule as the monster getter, applied to the south vehicle list and its own
            // cursor.
            if (shuffleVehicleAppearPoint_South >= vehicleAppearPoints_South.Count - 1)
                shuffleVehicleAppearPoint_South = 0;
            else
                shuffleVehicleAppearPoint_South++;
            return vehicleAppearPoints_South[shuffleVehicleAppearPoint_South];
        }

        if (shuffleVehicleAppearPoint >= vehicleAppearPoints.Count - 1)
            shuffleVehicleAppearPoint = 0;
        else
            shuffleVehicleAppearPoint++;
        return vehicleAppearPoints[shuffleVehicleAppearPoint];
    }

    public static void razAll()
    {
        // The cursors are not reset here. The >= wrap in the getters handles any cursor that is
        // past the end of a refilled list.
        monsterAppearPoints_South.Clear();
        monsterAppearPoints.Clear();
        vehicleAppearPoints_South.Clear();
        vehicleAppearPoints.Clear();
    }

    /// <summary>
    /// Each of these six methods forwards to Get_VehicleAppearPoint, so calling any of them moves
    /// the same vehicle cursors forward.
    /// </summary>
    public static CarthageAppearPointElement __BB_OBFUSCATOR_22(bool onSouthPole = false) { return Get_VehicleAppearPoint(onSouthPole); }
    public static CarthageAppearPointElement __BB_OBFUSCATOR_29(bool onSouthPole = false) { return Get_VehicleAppearPoint(onSouthPole); }
    public static CarthageAppearPointElement __BB_OBFUSCATOR_62(bool onSouthPole = false) { return Get_VehicleAppearPoint(onSouthPole); }
    public static CarthageAppearPointElement __BB_OBFUSCATOR_98(bool onSouthPole = false) { return Get_VehicleAppearPoint(onSouthPole); }
    public static CarthageAppearPointElement __BB_OBFUSCATOR_107(bool onSouthPole = false) { return Get_VehicleAppearPoint(onSouthPole); }
    public static CarthageAppearPointElement __BB_OBFUSCATOR_110(bool onSouthPole = false) { return Get_VehicleAppearPoint(onSouthPole); }
}
