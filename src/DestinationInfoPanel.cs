/*
 * Shows a guide's destination, last reached location and distance gauge, refreshing them every
 * frame while ActionsF.telephone.appel is non-empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class DestinationInfoPanel : MonoBehaviour {
    public Text categoryLocDest;
    public Text location;
    public Text destination;
    public Image jaugeDestination;

    
    void Update()
    {
        // With an empty appel nothing is written, so the panel keeps its last values.
        if (this.isActiveAndEnabled && ActionsF.telephone.appel != string.Empty)
        {
            FactoryGuide fGuideInstance = ActionsF.telephone.appelLG.factoryGuide;

            if (fGuideInstance.lg.objectif != null)
                destination.text = fGuideInstance.lg.objectif.nomTraduit;
            else
                destination.text = "???";

            if (fGuideInstance.lg.objectifLastReached != null)
                location.text = fGuideInstance.lg.objectifLastReached.nomTraduit;
            else
                location.text = "???";

            // Dividing by 100 scales the percentage onto fillAmount, which Unity clamps to 0–1.
            jaugeDestination.fillAmount = fGuideInstance.distancePercentageFromObjective / 100;
        }
    }

    private void Start()
    {
        // Starts hidden, and Update does not run until the object is activated again.
        this.gameObject.SetActive(false);
    }


}
