using System.Collections.Generic;
using UnityEngine.UI;

// vue de la fenetre de connexion web : ses boutons ouvrent les fenetres du réseau (kiwi, télé, satellite)
public class FConnexionWebPrefab : FContentPrefab
{
    public List<Button> buttons = new List<Button>();
    public List<Text> textButtons = new List<Text>();
}
