/*
 * Forwards UI events from the virtual map to the inherited logicAction member. Each LogicCall
 * method passes true for On and false for Off to the same logicAction call, and each PushFront
 * method passes its flag the same way to pushFront. Start and the numbered hooks have empty
 * bodies. The collider, locator and raw image fields are references only; no code here reads them.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarteVirtuellePrefab : FContentPrefab
{
    public GameObject rawCollider;
    /// <summary>
    /// Typed as RawLocator here, while FCarteVillePrefab holds its locator as a CanvasGroup.
    /// </summary>
    public RawLocator rawLocator;

    public RawImage rawImageVmap, rawImageLocator;
	
	public void Start () {

	}
	

	/// <summary>
	/// LogicCallOn1 through On5 send true, and LogicCallOff1 through Off3 send false, so the suffix
	/// alone tells which value reaches logicAction.
	/// </summary>
	public void LogicCallOn1 () {
        logicAction.__BB_OBFUSCATOR_19(true);
	}
	
	public void UnusedHook1 () {

	}
	
	/// <summary>
	/// PushFrontOn1 through On6 send true to pushFront, and PushFrontOff1 through Off3 send false.
	/// </summary>
	public void PushFrontOn1 () {
        logicAction.pushFront(true);
	}
	
	public void LogicCallOn2 () {
        logicAction.__BB_OBFUSCATOR_19(true);
	}

    public void PushFrontOn2()
    {
        logicAction.pushFront(true);
    }
	
	public void LogicCallOn3 () {
        logicAction.__BB_OBFUSCATOR_19(true);
	}
	
	public void PushFrontOff1 () {
        logicAction.pushFront(false);
	}

    public void PushFrontOn3()
    {
        logicAction.pushFront(true);
    }
	
	public void LogicCallOff1 () {
        logicAction.__BB_OBFUSCATOR_19(false);
	}

    public void UnusedHook2()
    {

    }
	
	public void LogicCallOff2 () {
        logicAction.__BB_OBFUSCATOR_19(false);
	}
	
	public void UnusedHook3 () {

	}
	
	public void UnusedHook4 () {

	}
	
	public void UnusedHook5 () {

	}

    public void PushFrontOn4()
    {
        logicAction.pushFront(true);
    }
	
	public void LogicCallOff3 () {
        logicAction.__BB_OBFUSCATOR_19(false);
	}
	
	public void UnusedHook6 () {

	}

    /// <summary>
    /// Passes false, the same value as the PushFrontOff methods.
    /// </summary>
    public void PushFrontFromRawCollider()
    {
        logicAction.pushFront(false);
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
    public void PushFrontOff2()
    {
        logicAction.pushFront(false);
    }
    public void PushFrontOn5()
    {
        logicAction.pushFront(true);
    }
    public void PushFrontOn6()
    {
        logicAction.pushFront(true);
    }
    public void LogicCallOn4()
    {
        logicAction.__BB_OBFUSCATOR_19(true);
    }
    public void PushFrontOff3()
    {
        logicAction.pushFront(false);
    }
    public void UnusedHook11()
    {

    }
    public void UnusedHook12()
    {

    }
    public void LogicCallOn5()
    {
        logicAction.__BB_OBFUSCATOR_19(true);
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
    public void UnusedHook19()
    {

    }
}
