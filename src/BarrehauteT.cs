using UnityEngine;

// marque la barre haute d'une fenetre : DragPanel s'en sert comme poignée quand seuls les contours déplacent la fenetre
public class BarrehauteT : MonoBehaviour
{
}
