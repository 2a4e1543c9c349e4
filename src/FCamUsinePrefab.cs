/*
 * Holds inspector references for a factory camera panel: four buttons, four case objects and a
 * camera number object. Start and every numbered hook have empty bodies, so calling any of them
 * changes nothing.
 */
using UnityEngine;

public class FCamUsinePrefab : FContentPrefab
{
     //CAM USINE 
    public GameObject btn0,btn1,btn2,btn3;
    public GameObject case0, case1, case2, case3;

    /// <summary>
    /// numerCam is only stored here; this class never reads it.
    /// </summary>
    public GameObject numerCam;

    public void Start()
    {

    }

    public void UnusedHook1()
    {

    }

    public void UnusedHook2()
    {
        
    }

    public void UnusedHook3()
    {

    }

    public void UnusedHook4()
    {

    }

    public void UnusedHook5()
    {

    }

    public void UnusedHook6()
    {

    }

    public void UnusedHook7()
    {

    }

    public void UnusedHook8()
    {
       
    }

    public void UnusedHook9()
    {
        
    }

    public void UnusedHook10()
    {

    }

    public void UnusedHook11()
    {

    }

    public void UnusedHook12()
    {

    }

    public void UnusedHook13()
    {

    }
    public void UnusedHook14()
    {

    }

    public void UnusedHook15()
    {

    }

    public void UnusedHook16()
    {

    }
    public void UnusedHook17()
    {

    }

    public void UnusedHook18()
    {
        
    }
}
