using UnityEngine;
using UnityEngine.UI;

public class FiltreChargement : MonoBehaviour
{
    /// <summary>
    /// Call before lancer; otherwise the overlay appears without the translated caption.
    /// </summary>
    public void initialisation()
    {
        this.texte.text = MSG.getWord("loading") + "...";
        // Hiding the object afterwards keeps the caption ready for lancer.
        base.gameObject.SetActive(false);
    }

    public void lancer()
    {
        base.gameObject.SetActive(true);
    }

    public UnityEngine.UI.Text texte;

    // Called where the menu starts: prepares the caption and hides the overlay, as initialisation.
    public void __BB_OBFUSCATOR_5()
    {
        initialisation();
    }
}
