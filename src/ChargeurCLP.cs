/*
 * Shows a random figure in a UI text every frame until animation state 6 fixes it at "99,99".
 * Other states are passed on to GameScene, and disabling the component lets the figures change
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChargeurCLP : UnityEngine.MonoBehaviour
{
    public Text texte;

    public bool stopNums;

    private void Update()
    {
        bool flag = !this.stopNums;
        if (flag)
        {
            // Range gives an integer from 1000 to 9999, so dividing by 100 shows 10 to 99.99 (e.g.
            // 4567 shows 45.67).
            this.texte.text = (UnityEngine.Mathf.Floor(UnityEngine.Random.Range(1000, 10000)) / 100f).ToString();
        }
    }

    private void OnDisable()
    {
        // Clears the freeze so the figures change again when the component is re-enabled.
        this.stopNums = false;
    }

    public void callFromChargeurAnm(int chargeurState)
    {
        if (chargeurState == 6)
        {
            this.texte.text = "99,99";
            this.stopNums = true;
            return;
        }
        GameScene.callFromChargeurAnm(chargeurState);
    }

    private void Start()
    {
        this.stopNums = false;
    }
}
