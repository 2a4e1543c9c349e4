/*
 * On Start, registers itself as the static Instance and runs a loop that logs every 1.5 seconds
 * while keepTicking stays true.
 */
using System.Collections;
using UnityEngine;

public class SimpleCoroutine : MonoBehaviour
{
    public static SimpleCoroutine Instance;
    public bool keepTicking;

    private void Start()
    {
        keepTicking = true;
        Instance = this;
        StartCoroutine(Ticking());
    }

    /// <summary>
    /// Needs Start to have run so Instance is set; starts another loop alongside any running one.
    /// </summary>
    public static void RESTART_Coroutine()
    {
        Instance.StartCoroutine(Instance.Ticking());
    }

    public IEnumerator Ticking()
    {
        Debug.Log("=> startX");
        while (keepTicking)
        {
            Debug.Log("=> tickX");
            yield return new WaitForSeconds(1.5f);
        }
    }
}
