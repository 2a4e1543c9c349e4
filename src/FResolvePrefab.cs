/*
 * Each instance adds itself to the static liste on Start and can close its ActionsResolve panel
 * two seconds after startTimer is called. startTimer runs AutoClose as a SafeCoroutine and stores
 * it in myTimer, and razTimer stops that coroutine while it runs, which cancels the pending close.
 * The background sprites and icons for the normal, exchange and earth-code modes are set by other
 * code.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using Edelweiss.Coroutine;

public class FResolvePrefab : FContentPrefab
{
    
    public static List<FResolvePrefab> liste = new List<FResolvePrefab>();

    public SafeCoroutine myTimer;
    public AudioSource anomalieBoucle;
    public Image bg;
    public Sprite resolveBgColor_normal;
    public Sprite resolveBgColor_exchange;
    public Sprite resolveBgColor_earthCode;
    public GameObject iconNormal;
    public GameObject iconExchange;
    public GameObject iconEarthCode;
    public ActionsResolve ac;

    public void Start()
    {
        liste.Add(this);
    }

    public void startTimer()
    {
        myTimer = this.StartSafeCoroutine(AutoClose());
    }

    public void razTimer()
    {
        if (myTimer.IsRunning)
        {
            myTimer.Stop();
        }
    }

    public IEnumerator AutoClose()
    {
        yield return new WaitForSeconds(2f);
        // The IsOpen(false) check skips fermer when the panel was already closed during the
        // two-second wait.
        if (ac.IsOpen(false))
        {
            ac.fermer();
        }
        if (myTimer.IsRunning)
        {
            myTimer.Stop();
        }
    }
}
