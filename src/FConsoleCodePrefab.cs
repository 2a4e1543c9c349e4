using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// View of the code console. startCR (re)starts the typing of the console's buffer
/// (ActionsConsoleCode.textToAdd) into texte, letter by letter; the buffer is read as it grows, so
/// text appended while typing is typed too. stopCR stops the typing and forgets what was typed.
/// </summary>
public class FConsoleCodePrefab : FContentPrefab
{
    public Animator mainAnm;
    public Text texte;

    // délai entre deux lettres tapées
    public float delaiLettre = 0.01f;

    private int position;
    private Coroutine frappe;

    public void startCR()
    {
        if (frappe != null) StopCoroutine(frappe);
        frappe = StartCoroutine(taper());
    }

    public void stopCR()
    {
        if (frappe != null) StopCoroutine(frappe);
        frappe = null;
        position = 0;
    }

    private IEnumerator taper()
    {
        ActionsConsoleCode console = (ActionsConsoleCode)logicAction;
        while (true)
        {
            string buffer = console.textToAdd ?? string.Empty;
            if (position > buffer.Length) position = buffer.Length;
            if (position < buffer.Length)
            {
                position++;
                if (texte != null) texte.text = buffer.Substring(0, position);
            }
            yield return new WaitForSeconds(delaiLettre);
        }
    }

    public void __BB_OBFUSCATOR_4()
    {
        startCR();
    }

    public void __BB_OBFUSCATOR_8()
    {
        startCR();
    }

    public void __BB_OBFUSCATOR_13()
    {
        startCR();
    }

    public void __BB_OBFUSCATOR_15()
    {
        startCR();
    }

    public void __BB_OBFUSCATOR_21()
    {
        startCR();
    }

    public void __BB_OBFUSCATOR_25()
    {
        stopCR();
    }
}
