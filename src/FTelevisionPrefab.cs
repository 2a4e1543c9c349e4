/*
 * Holds the television window's UI references: banner texts, the presenter animator, info images
 * and backgrounds. It holds references only: Start and all forty noAction methods have empty
 * bodies, so calling any of them changes nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FTelevisionPrefab : FContentPrefab
{
    
    public Text txtBandeau0;
    public Text txtBandeau1;

    public Animator presentateur;

    public List<Sprite> ImagesInfo;
    public List<Sprite> ImagesInfoCipher;

    public GameObject imageInfoEnsemble;
    public Image imageInfo;

    public Image mainBG;

    /// <summary>
    /// Four alternative backgrounds for mainBG; nothing in this class assigns them to mainBG.
    /// </summary>
    public Sprite bgNight;
    public Sprite bgDay;
    public Sprite bgDayCold;
    public Sprite bgNightCold;

    public GameObject BandeauEditionSpeciale;
    public Text TXTeditionSpeciale;

    /// <summary>
    /// Unity calls Start once before an enabled instance's first frame update; this empty body
    /// means no setup happens here.
    /// </summary>
    public void Start()
    {
    }

    /// <summary>
    /// Each of these public methods has an empty body, so invoking one, for instance from a UI
    /// event, has no effect.
    /// </summary>
    public void noAction1() { }
    public void noAction2() { }
    public void noAction3() { }
    public void noAction4() { }
    public void noAction5() { }
    public void noAction6() { }
    public void noAction7() { }
    public void noAction8() { }
    public void noAction9() { }
    public void noAction10() { }
    public void noAction11() { }
    public void noAction12() { }
    public void noAction13() { }
    public void noAction14() { }
    public void noAction15() { }
    public void noAction16() { }
    public void noAction17() { }
    public void noAction18() { }
    public void noAction19() { }
    public void noAction20() { }
    public void noAction21() { }
    public void noAction22() { }
    public void noAction23() { }
    public void noAction24() { }
    public void noAction25() { }
    public void noAction26() { }
    public void noAction27() { }
    public void noAction28() { }
    public void noAction29() { }
    public void noAction30() { }
    public void noAction31() { }
    public void noAction32() { }
    public void noAction33() { }
    public void noAction34() { }
    public void noAction35() { }
    public void noAction36() { }
    public void noAction37() { }
    public void noAction38() { }
    public void noAction39() { }
    public void noAction40() { }
}
